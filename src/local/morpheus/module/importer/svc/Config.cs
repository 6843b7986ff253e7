/*
 * Importer service settings: the core Svc plus an upload directory, a core connection string, a
 * public directory name and a session id that starts as Guid.Empty.
 */
using System;

namespace com.galnotia.sw.model.local.morpheus.module.importer.svc
{
  public class Config : com.galnotia.sw.model.core.svc.Svc
  {
    public Config()
    {
    }

    public string MorpheusUploadDirectory { get; set; }
    public string MorpheusCoreConnectionString { get; set; }
    public string MorpheusPublicDirectoryName { get; set; }
    public Guid MorpheusSessionId { get; set; }
  }
}
