/*
 * License-service state: a session list, the license Config and a current Session, all created on
 * construction, so none starts null.
 */
using System.Collections.Generic;
using com.galnotia.sw.model.license.svc;

namespace com.galnotia.sw.model.license.system
{
  public class CacheGlobal : BaseClass
  {
    public CacheGlobal()
    {
    }

    public IList<Session> Sessions { get; set; } = new List<Session>();
    public Config Config { get; set; } = new Config();
    public Session Session { get; set; } = new Session();
  }
}
