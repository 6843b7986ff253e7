/*
 * Service configuration. Svc holds what a hosted service is configured with: name and description,
 * restart delay, account, web API endpoint and file server path, a SignalR namespace, a
 * WebApiAssemblies string list, an SMTP client and a license token. Config extends Svc with the
 * license API endpoint and Morpheus storage settings.
 */
using System;
using System.Collections.Generic;

namespace com.galnotia.sw.model.core.svc
{
  public class Config : Svc
  {
    public Config()
    {
    }

    public string ApiLicenseProtocol { get; set; }
    public string ApiLicenseHost { get; set; }
    public int ApiLicensePort { get; set; }
    public string ApiLicenseHubName { get; set; }
    /// <summary>
    /// Defaults for a new Config are a counter of 0 and a limit of 1000.
    /// </summary>
    public long MorpheusFileCounter { get; set; } = 0;
    public long MorpheusFileMax { get; set; } = 1000;
    public string MorpheusConnectionString { get; set; }
    /// <summary>
    /// Each new Config gets its own random MorpheusDirectoryId unless an assigned value replaces
    /// it.
    /// </summary>
    public Guid MorpheusDirectoryId { get; set; } = System.Guid.NewGuid();
  }

  public class Svc : BaseClass
  {
    public Svc()
    {
    }

    public string SvcName { get; set; }
    public string SvcDescription { get; set; }
    public string SvcDisplayName { get; set; }
    public int SvcRestartDelay { get; set; }
    public string SvcUsername { get; set; }
    public string SvcPassword { get; set; }
    public string WebApiProtocol { get; set; }
    public string WebApiHost { get; set; }
    public int WebApiPort { get; set; }
    public string WebApiFileServerPath { get; set; }
    public string WebApiFileServerDefaultFileNames { get; set; }
    public string WebApiSignalRNamespace { get; set; }
    /// <summary>
    /// WebApiAssemblies and SmtpClient have no initializer, so both are null on a new instance.
    /// </summary>
    public IList<String> WebApiAssemblies { get; set; }
    public com.galnotia.sw.model.core.system.SmtpClient SmtpClient { get; set; }
    public Guid ApiLicenseToken { get; set; }
  }
}
