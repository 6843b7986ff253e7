/*
 * License-side account records. Credential holds login fields, notes, an IsActive flag that starts
 * false and a MandantIds Guid list that starts empty. Mandate pairs a name and description with
 * one datastore and one filestore connection, both null until set.
 */
using System;
using System.Collections.Generic;
using com.galnotia.sw.model.core.data;

namespace com.galnotia.sw.model.license.system
{
  public class Credential : BaseClass
  {
    public Credential()
    {
    }

    public string Username { get; set; }
    public string Password { get; set; }
    public string Notes { get; set; }
    public IList<Guid> MandantIds { get; set; } = new List<Guid>();
    public bool IsActive { get; set; } = false;
  }

  public class Mandate : BaseClass
  {
    public Mandate()
    {
    }

    public string Name { get; set; }
    public string Description { get; set; }
    public DatastoreConnection DatastoreConnection { get; set; }
    public FilestoreConnection FilestoreConnection { get; set; }
  }
}
