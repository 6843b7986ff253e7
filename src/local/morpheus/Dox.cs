/*
 * Morpheus document model. A Dox stores file metadata, a DirectoryId, a DoxTypeId and filled
 * ItemIndex values. A DoxType lists the ItemIndexTemplates that describe the index fields for its
 * documents. DoxFile holds one document's raw bytes, and DoxAttribute adds a history of events and
 * full text. DoxQueued repeats a Dox's descriptive fields plus DeleteAfterScan, but has no
 * directory, path or size.
 */
using System;
using System.Collections.Generic;
using com.galnotia.sw.model.core.system;

namespace com.galnotia.sw.model.local.morpheus
{
  public class Dox : BaseClass
  {
    public Dox()
    {
    }

    /// <summary>
    /// Starts empty. Each entry is a core ItemIndex, so its template fields (type, mandatory flag)
    /// travel with its value.
    /// </summary>
    public IList<ItemIndex> ItemIndexs { get; set; } = new List<ItemIndex>();
    public string DisplayName { get; set; }
    public string Description { get; set; }
    public string FileName { get; set; }
    public string FileStorageDirectoryPath { get; set; }
    public Guid DirectoryId { get; set; }
    public long FileSize { get; set; }
    /// <summary>
    /// DoxTypeId links by Guid to a DoxType; nothing here checks ItemIndexs against that type's
    /// templates.
    /// </summary>
    public Guid DoxTypeId { get; set; }
    public string FileExtension { get; set; }
    public string BreadCrumb { get; set; }
  }

  public class DoxApiHelper : BaseClass
  {
    public DoxApiHelper()
    {
    }

    /// <summary>
    /// These DoxIds are strings, not the Guids used in Directory; DoxIds and ImagesBase64 start
    /// null.
    /// </summary>
    public IList<String> DoxIds { get; set; }
    public DoxQueued DoxQueued { get; set; }
    public IList<String> ImagesBase64 { get; set; }
  }

  public class DoxAttribute : BaseClass
  {
    public DoxAttribute()
    {
    }

    public Guid DoxId { get; set; }
    public IList<DoxHistoryEvent> DoxHistoryEvents { get; set; } = new List<DoxHistoryEvent>();
    public string FullText { get; set; }
  }

  public class DoxFile : BaseClass
  {
    public DoxFile()
    {
    }

    public string FileName { get; set; }
    public Guid DoxId { get; set; }
    /// <summary>
    /// Size is stored apart from Data, and nothing here keeps it equal to Data.Length.
    /// </summary>
    public long Size { get; set; }
    public string Ext { get; set; }
    public byte[] Data { get; set; }
  }

  public class DoxHistoryEvent : BaseClass
  {
    public DoxHistoryEvent()
    {
    }

    public DoxHistoryEventType Type { get; set; }
    public string CredentialUsername { get; set; }
    public string Description { get; set; }
  }

  /// <summary>
  /// DoxIndex inherits the whole ItemIndex chain, so it carries template fields, value fields and a
  /// DoxId naming its document.
  /// </summary>
  public class DoxIndex : ItemIndex
  {
    public DoxIndex()
    {
    }

    public Guid DoxId { get; set; }
  }

  public class DoxInput : ItemInput
  {
    public DoxInput()
    {
    }
  }

  public class DoxQueued : BaseClass
  {
    public DoxQueued()
    {
    }

    public IList<ItemIndex> ItemIndexs { get; set; } = new List<ItemIndex>();
    public bool DeleteAfterScan { get; set; }
    public string DisplayName { get; set; }
    public string Description { get; set; }
    public string FileName { get; set; }
    public Guid DoxTypeId { get; set; }
    public string FileExtension { get; set; }
    public string BreadCrumb { get; set; }
  }

  public class DoxType : BaseClass
  {
    public DoxType()
    {
    }

    public string Name { get; set; }
    public IList<ItemIndexTemplate> ItemIndexTemplates { get; set; } = new List<ItemIndexTemplate>();
  }

  public class Index : BaseClass
  {
    public Index()
    {
    }

    public Guid Key { get; set; }
    public string ValueDisplay { get; set; }
    public string ValueString { get; set; }
    public double ValueDouble { get; set; }
    public long ValueDateTime { get; set; }
    public IndexValueType Type { get; set; }
  }

  public class IndexHelper : BaseClass
  {
    public IndexHelper()
    {
    }

    public Guid Key { get; set; }
    public IndexValueType Type { get; set; }
  }

  /// <summary>
  /// With [Flags] and bit values, events combine; for example, Print | Email is 9 and prints as
  /// "Print, Email".
  /// </summary>
  [Flags]
  public enum DoxHistoryEventType : int
  {
    Print = 1 << 0,
    Export = 1 << 1,
    Display = 1 << 2,
    Email = 1 << 3
  }

  /// <summary>
  /// The names match core ItemIndexType but the numbers do not, so casting DATETIME (2) to the core
  /// enum gives NUMBER.
  /// </summary>
  public enum IndexValueType : int
  {
    STRING = 0,
    NUMBER = 1,
    DATETIME = 2
  }
}
