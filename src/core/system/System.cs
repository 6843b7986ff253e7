/*
 * Core shared types: CacheGlobal gathers a list of Session objects and a core service Config, and
 * the other classes are plain records for countries, errors, languages, an encryption key and SMTP
 * settings. The item model describes document indexing. An ItemIndexTemplate defines one index
 * field by type, description and mandatory flag. ItemIndex extends it with the entered value in
 * raw and typed slots. ItemInput groups a file's names, breadcrumb, type id, indexes and requested
 * actions.
 */
using System;
using System.Collections.Generic;
using com.galnotia.sw.model.license.system;

namespace com.galnotia.sw.model.core.system
{
  public class CacheGlobal : BaseClass
  {
    public CacheGlobal()
    {
    }

    /// <summary>
    /// This namespace declares no Session, so the name resolves to the license.system Session
    /// through the using directive.
    /// </summary>
    public IList<Session> Sessions { get; set; } = new List<Session>();
    public com.galnotia.sw.model.core.svc.Config Config { get; set; } = new com.galnotia.sw.model.core.svc.Config();
  }

  public class Country : BaseClass
  {
    public Country()
    {
      try
      {
      }
      catch (Exception)
      {
      }
      finally
      {
      }
    }

    public string Name { get; set; }
    public string Alpha2Code { get; set; }
  }

  public class Error : BaseClass
  {
    public Error()
    {
    }

    public string Message { get; set; }
    public string StackTrace { get; set; }
  }

  public class ItemAction : BaseClass
  {
    public ItemAction()
    {
    }

    public string ActionData { get; set; }
    public ItemActionType ActionType { get; set; }
  }

  public class ItemIndex : ItemIndexTemplate
  {
    public ItemIndex()
    {
    }

    public string Value { get; set; }
    /// <summary>
    /// Value, ValueString, ValueDouble and ValueDateTime are independent properties; nothing here
    /// keeps them consistent with each other or with ItemIndexType.
    /// </summary>
    public string ValueString { get; set; }
    public double ValueDouble { get; set; }
    public long ValueDateTime { get; set; }
  }

  public class ItemIndexTemplate : BaseClass
  {
    public ItemIndexTemplate()
    {
    }

    /// <summary>
    /// A new template is a non-mandatory STRING field whose description is empty rather than null.
    /// </summary>
    public ItemIndexType ItemIndexType { get; set; } = ItemIndexType.STRING;
    public string Description { get; set; } = string.Empty;
    public bool IsMandatory { get; set; } = false;
  }

  public class ItemInput : BaseClass
  {
    public ItemInput()
    {
    }

    public string FileName { get; set; }
    public string DisplayName { get; set; }
    public string Description { get; set; }
    public string BreadCrumb { get; set; }
    public Guid DoxTypeId { get; set; }
    /// <summary>
    /// ItemIndexs and ActionTypes have no initializer and stay null until assigned.
    /// </summary>
    public IList<ItemIndex> ItemIndexs { get; set; }
    public IList<ItemActionType> ActionTypes { get; set; }
  }

  public class Language : BaseClass
  {
    public Language()
    {
      try
      {
      }
      catch (Exception)
      {
      }
      finally
      {
      }
    }

    public string Name { get; set; }
    public string CultureName { get; set; }
    public string CultureCode { get; set; }
    public string Culture3Code { get; set; }
  }

  public class Security : BaseClass
  {
    public Security()
    {
    }

    public string EncryptionKey { get; set; }
  }

  public class SmtpClient
  {
    public SmtpClient()
    {
    }

    public string SentFrom { get; set; }
    public string Host { get; set; }
    /// <summary>
    /// Port is a string here, unlike the int ports in the service configs, so it needs parsing
    /// before numeric use.
    /// </summary>
    public string Port { get; set; }
    public bool HasAuthentification { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
  }

  /// <summary>
  /// Each member is a single bit (1, 2, 4 … 128), but the enum has no [Flags] attribute, so
  /// ToString of a combination such as COPY_LOCAL | EMAIL (17) yields "17" rather than the names.
  /// </summary>
  public enum ItemActionType : int
  {
    COPY_LOCAL = 1 << 0,
    COPY_FTP = 1 << 1,
    COPY_SFTP = 1 << 2,
    COPY_SMB = 1 << 3,
    EMAIL = 1 << 4,
    PRINT = 1 << 5,
    MORPHEUS = 1 << 6,
    MORPHEUS_OFFLINE = 1 << 7
  }

  /// <summary>
  /// These bit values (1, 2, 4) differ from IndexValueType (0, 1, 2) in the morpheus namespace, so
  /// a plain int cast maps STRING (1) to NUMBER.
  /// </summary>
  public enum ItemIndexType : int
  {
    STRING = 1 << 0,
    NUMBER = 1 << 1,
    DATETIME = 1 << 2
  }
}
