/*
 * Describes how storage is reached. ClientConnection carries only a connection string, while
 * DatastoreConnection and FilestoreConnection also inherit BaseClass identity and pair the string
 * with an enum naming the backend kind. Both enums count from zero, so an unset DatastoreType
 * reads as MongoDB and an unset FilestoreType reads as SMB.
 */
using System;

namespace com.galnotia.sw.model.core.data
{
  public class ClientConnection
  {
    public ClientConnection()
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

    public string ConnectionString { get; set; }
  }

  public class DatastoreConnection : BaseClass
  {
    public DatastoreConnection()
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

    public DatastoreType DatastoreType { get; set; }
    public string ConnectionString { get; set; }
  }

  public class FilestoreConnection : BaseClass
  {
    public FilestoreConnection()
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

    public FilestoreType FilestoreType { get; set; }
    public string ConnectionString { get; set; }
  }

  public enum DatastoreType : int
  {
    MongoDB,
    Oracle11,
    FileStore
  }

  public enum FilestoreType : int
  {
    SMB,
    FTP,
    SFTP,
    LOCAL
  }
}
