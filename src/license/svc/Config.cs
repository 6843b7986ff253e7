/*
 * License service settings: the core Svc plus a datastore connection. The constructor stamps a
 * fixed ClassId, replacing the Guid.Empty that the base constructor set.
 */
using System;
using com.galnotia.sw.model.core.data;

namespace com.galnotia.sw.model.license.svc
{
  public class Config : com.galnotia.sw.model.core.svc.Svc
  {
    public Config()
    {
      try
      {
        ClassId = new Guid("{F30E424B-AEC5-4EA6-8C80-BB4B54963BFC}");
      }
      catch (Exception)
      {
      }
      finally
      {
      }
    }

    public DatastoreConnection DatastoreConnection { get; set; }
  }
}
