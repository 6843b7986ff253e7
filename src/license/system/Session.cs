/*
 * Session ties a Mandate, a Credential and an Error to an IsValidated flag that starts false.
 * SessionStatic keeps only a name and refers to its mandate by MandateId Guid, not by object.
 */
using System;
using com.galnotia.sw.model.core.system;

namespace com.galnotia.sw.model.license.system
{
  public class Session : BaseClass
  {
    public Session()
    {
    }

    public bool IsValidated { get; set; } = false;
    public Mandate Mandate { get; set; }
    public Credential Credential { get; set; }
    public Error Error { get; set; }
  }

  public class SessionStatic : BaseClass
  {
    public SessionStatic()
    {
    }

    public string Name { get; set; }
    public Guid MandateId { get; set; }
  }
}
