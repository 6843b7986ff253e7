/*
 * Importer state: a Config that is null until assigned and a SessionId that starts as Guid.Empty.
 */
using System;
using com.galnotia.sw.model.local.morpheus.module.importer.svc;

namespace com.galnotia.sw.model.local.morpheus.module.importer.system
{
  public class CacheGlobal : BaseClass
  {
    public CacheGlobal()
    {
    }

    public Config Config { get; set; }
    public Guid SessionId { get; set; }
  }
}
