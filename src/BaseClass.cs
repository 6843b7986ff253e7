/*
 * Defines the shared record shape that most model types in these files inherit: a Guid identity,
 * parent and class links, tick timestamps for creation, last access and deletion, matching user
 * ids, and ordering fields. The constructor gives each new instance a fresh random Id and stamps
 * ObjectCreated with the current UTC time. Every other link starts as Guid.Empty and every other
 * counter as zero, so an empty or zero value means "not set yet".
 */
using System;

namespace com.galnotia.sw.model
{
  public class BaseClass : IBaseClass
  {
    public BaseClass()
    {
      try
      {
        // NewGuid makes each instance's Id unique; a subclass constructor such as Morpheus's runs
        // after this one and can overwrite it.
        Id = System.Guid.NewGuid();
        ClassId = System.Guid.Empty;
        IdParent = System.Guid.Empty;
        // UTC ticks are 100-nanosecond units, so dividing the difference between two ObjectCreated
        // values by 10,000,000 gives seconds.
        ObjectCreated = DateTime.UtcNow.Ticks;
        ObjectLastAccess = 0;
        ObjectDeleted = 0;
        UserIdCreated = System.Guid.Empty;
        UserIdLastAccess = System.Guid.Empty;
        UserIdDeleted = System.Guid.Empty;
        Index = 0;
        Level = 0;
        UserIdInUse = System.Guid.Empty;
      }
      catch (Exception)
      {
      }
      finally
      {
      }
    }

    public System.Guid Id { get; set; }
    public System.Guid ClassId { get; set; }
    public System.Guid IdParent { get; set; }
    public long ObjectCreated { get; set; }
    public long ObjectLastAccess { get; set; }
    public long ObjectDeleted { get; set; }
    public System.Guid UserIdCreated { get; set; }
    public System.Guid UserIdLastAccess { get; set; }
    public System.Guid UserIdDeleted { get; set; }
    public long Index { get; set; }
    public long Level { get; set; }
    public System.Guid UserIdInUse { get; set; }
  }

  public interface IBaseClass
  {
    System.Guid Id { get; set; }
    System.Guid ClassId { get; set; }
    System.Guid IdParent { get; set; }
    long ObjectCreated { get; set; }
    long ObjectLastAccess { get; set; }
    long ObjectDeleted { get; set; }
    System.Guid UserIdCreated { get; set; }
    System.Guid UserIdLastAccess { get; set; }
    System.Guid UserIdDeleted { get; set; }
    long Index { get; set; }
    long Level { get; set; }
    System.Guid UserIdInUse { get; set; }
  }
}
