/*
 * Client-side state: CacheGlobal bundles one ClientConnection and one Session, both created
 * eagerly so neither is null on a fresh cache. Credential and Mandate add login or naming fields
 * on top of the shared BaseClass identity.
 */
namespace com.galnotia.sw.model.client.system
{
  public class CacheGlobal
  {
    public CacheGlobal()
    {
    }

    public com.galnotia.sw.model.core.data.ClientConnection ClientConnection { get; set; } = new com.galnotia.sw.model.core.data.ClientConnection();
    public Session Session { get; set; } = new Session();
  }

  public class Credential : BaseClass
  {
    public Credential()
    {
    }

    public string Username { get; set; }
    public string Password { get; set; }
  }

  public class Mandate : BaseClass
  {
    public Mandate()
    {
    }

    public string Name { get; set; }
    public string Description { get; set; }
  }

  public class Session : BaseClass
  {
    public Session()
    {
    }
  }
}
