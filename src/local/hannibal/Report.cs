/*
 * Hannibal report model. A Report holds its data and metadata, a ReportType defaulting to XML, and
 * a list of Repaction records, each carrying an action as a Type string plus a Data string. The
 * RepactionBase hierarchy gives typed forms of the same actions, and each subclass fixes Type to
 * one of the shared constants. ReportApi carries an Id, data and a list of these typed actions.
 */
using System;
using System.Collections.Generic;

namespace com.galnotia.sw.model.local.hannibal
{
  public class Repaction : BaseClass
  {
    public Repaction()
    {
    }

    public string Name { get; set; }
    public string Data { get; set; }
    public string Type { get; set; }
  }

  public abstract class RepactionBase
  {
    /// <summary>
    /// The eight constant strings equal the ItemActionType member names, so Enum.Parse on one of
    /// them yields the matching value; for example, "EMAIL" gives ItemActionType.EMAIL (16).
    /// </summary>
    public const string COPY_SFTP = "COPY_SFTP";
    public const string COPY_FTP = "COPY_FTP";
    public const string COPY_SMB = "COPY_SMB";
    public const string COPY_LOCAL = "COPY_LOCAL";
    public const string PRINT = "PRINT";
    public const string EMAIL = "EMAIL";
    public const string MORPHEUS = "MORPHEUS";
    public const string MORPHEUS_OFFLINE = "MORPHEUS_OFFLINE";

    protected RepactionBase()
    {
    }

    /// <summary>
    /// Type is abstract and getter-only, so each subclass decides it and no instance can change it.
    /// </summary>
    public abstract string Type { get; }
  }

  public class RepactionCopyLocal : RepactionBase
  {
    /// <summary>
    /// The getter returns the constant on every read, so every RepactionCopyLocal reports
    /// "COPY_LOCAL".
    /// </summary>
    public override string Type { get => COPY_LOCAL; }

    public RepactionCopyLocal()
    {
    }

    /// <summary>
    /// CmdPre and CmdPost start as empty lists, so they can be enumerated without a null check.
    /// </summary>
    public IList<String> CmdPre { get; set; } = new List<String>();
    public IList<String> CmdPost { get; set; } = new List<String>();
    public string Path { get; set; }
    public string Filename { get; set; }
  }

  public class RepactionEmail : RepactionBase
  {
    public override string Type { get => EMAIL; }

    public RepactionEmail()
    {
    }

    public IList<String> MailTo { get; set; } = new List<String>();
    public string Host { get; set; }
    /// <summary>
    /// Port defaults to 25, and subject, body and Filename have fixed text defaults.
    /// NeedAuthentication defaults to false, and UserId and Password start null.
    /// </summary>
    public int Port { get; set; } = 25;
    public bool NeedAuthentication { get; set; }
    public string UserId { get; set; }
    public string Password { get; set; }
    public string MailFrom { get; set; }
    public string MailSubject { get; set; } = "Hannibal reporting";
    public string MailBody { get; set; } = "Thank you from Hannibal.";
    public IList<String> MailCc { get; set; } = new List<String>();
    public IList<String> MailBcc { get; set; } = new List<String>();
    public string Filename { get; set; } = "hannibal.pdf";
  }

  public class RepactionMorpheus : RepactionBase
  {
    public override string Type { get => MORPHEUS; }

    public RepactionMorpheus()
    {
    }

    public string BreadCrumb { get; set; }
    public string Name { get; set; }
    public string Filename { get; set; }
    public Guid DoxTemplateId { get; set; }
    /// <summary>
    /// These Indexs use the morpheus Index type, keyed by Guid with an IndexValueType, whereas
    /// RepactionMorpheusOffline holds core ItemIndex entries.
    /// </summary>
    public IList<com.galnotia.sw.model.local.morpheus.Index> Indexs { get; set; } = new List<com.galnotia.sw.model.local.morpheus.Index>();
  }

  public class RepactionMorpheusOffline : RepactionBase
  {
    public override string Type { get => MORPHEUS_OFFLINE; }

    public RepactionMorpheusOffline()
    {
    }

    public bool DeleteAfterScan { get; set; }
    public string BreadCrumb { get; set; }
    public string Name { get; set; }
    public string Filename { get; set; }
    public Guid DoxTemplateId { get; set; }
    /// <summary>
    /// QrX and QrY are floats defaulting to 50, while QrSize is a double defaulting to 80.
    /// </summary>
    public float QrX { get; set; } = 50;
    public float QrY { get; set; } = 50;
    public double QrSize { get; set; } = 80;
    public IList<com.galnotia.sw.model.core.system.ItemIndex> Indexs { get; set; } = new List<com.galnotia.sw.model.core.system.ItemIndex>();
  }

  public class Report : BaseClass
  {
    public Report()
    {
    }

    public string Name { get; set; }
    public string Data { get; set; }
    /// <summary>
    /// Repactions starts empty and HasSaved starts false, so a new Report is an unsaved XML report
    /// with no actions.
    /// </summary>
    public IList<Repaction> Repactions { get; set; } = new List<Repaction>();
    public bool HasSaved { get; set; } = false;
    public ReportType ReportType { get; set; } = ReportType.XML;
    public string XmlData { get; set; }
    public string Author { get; set; }
    public string Notes { get; set; }
    public string Version { get; set; }
  }

  public class ReportAction : com.galnotia.sw.model.core.system.ItemAction
  {
    public ReportAction()
    {
    }
  }

  public class ReportApi
  {
    public ReportApi()
    {
    }

    /// <summary>
    /// ReportApi does not inherit BaseClass, so this Id is not generated and stays Guid.Empty until
    /// set.
    /// </summary>
    public Guid Id { get; set; }
    public string Data { get; set; }
    /// <summary>
    /// The list is typed as the abstract base, so one list can mix instances of all four
    /// subclasses.
    /// </summary>
    public List<RepactionBase> RepActions { get; set; } = new List<RepactionBase>();
  }

  public class ReportApiHelper : BaseClass
  {
    public ReportApiHelper()
    {
    }

    public string Data { get; set; }
  }

  public enum ReportType : int
  {
    /// <summary>
    /// Because XML is explicitly 0, it is also the enum's default value.
    /// </summary>
    XML = 0,
    OBJECT = 1,
    ADO = 2
  }
}
