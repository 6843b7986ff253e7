/*
 * Directory lists document ids under a name and breadcrumb. DirectoryApiHelper carries source ids,
 * one destination and a DeleteAfterCopy flag, and has no BaseClass identity.
 */
using System;
using System.Collections.Generic;

namespace com.galnotia.sw.model.local.morpheus
{
  public class Directory : BaseClass
  {
    public Directory()
    {
    }

    public string Name { get; set; }
    public IList<Guid> DoxIds { get; set; } = new List<Guid>();
    public string BreadCrumb { get; set; }
  }

  public class DirectoryApiHelper
  {
    public DirectoryApiHelper()
    {
    }

    public IList<Guid> SourceIds { get; set; } = new List<Guid>();
    public Guid DestinationId { get; set; }
    public bool DeleteAfterCopy { get; set; }
  }
}
