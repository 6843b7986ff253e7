/*
 * Jasmin modelling types. An Application records business objects with X and Y coordinates and
 * links between them. Each link names a source, a destination and the BusinessObjectConnector that
 * gives its kind. A BusinessObject's properties point by Guid to a BusinessObjectDataType. That
 * data type names a UIDataType built on a DataTypeBaseType plus named properties holding object
 * values. UseCase groups business objects by id.
 */
using System;
using System.Collections.Generic;

namespace com.galnotia.sw.model.local.jasmin
{
  public class Application : BaseClass
  {
    public Application()
    {
    }

    public string Name { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Both lists start empty. The application holds placements and links only; business object
    /// definitions are referenced through BusinessObjectId.
    /// </summary>
    public IList<ApplicationBusinessObject> ApplicationBusinessObjects { get; set; } = new List<ApplicationBusinessObject>();
    public IList<ApplicationConnector> ApplicationConnectors { get; set; } = new List<ApplicationConnector>();
  }

  public class ApplicationBusinessObject : BaseClass
  {
    public ApplicationBusinessObject()
    {
    }

    /// <summary>
    /// BusinessObjectId refers by Guid to a BusinessObject; X and Y are doubles with no range
    /// check.
    /// </summary>
    public Guid BusinessObjectId { get; set; }
    public double X { get; set; }
    public double Y { get; set; }
  }

  public class ApplicationConnector : BaseClass
  {
    public ApplicationConnector()
    {
    }

    /// <summary>
    /// SourceId, DestinationId and BusinessObjectConnectorId are plain Guids; nothing here checks
    /// that they match entries in the owning Application.
    /// </summary>
    public Guid SourceId { get; set; }
    public Guid DestinationId { get; set; }
    public Guid BusinessObjectConnectorId { get; set; }
  }

  public class BusinessObject : BaseClass
  {
    public BusinessObject()
    {
    }

    public string Name { get; set; }
    public string InternalName { get; set; }
    /// <summary>
    /// BusinessObjectPropertys has no initializer and is null on a new instance, unlike the lists
    /// in Application.
    /// </summary>
    public IList<BusinessObjectProperty> BusinessObjectPropertys { get; set; }
    public string Description { get; set; }
  }

  public class BusinessObjectConnector : BaseClass
  {
    public BusinessObjectConnector()
    {
    }

    /// <summary>
    /// ConnectorType reads as Inheritance (0) when not set.
    /// </summary>
    public ConnectorType ConnectorType { get; set; }
    public string Name { get; set; }
  }

  public class BusinessObjectDataType : BaseClass
  {
    public BusinessObjectDataType()
    {
    }

    public string Name { get; set; }
    public string Description { get; set; }
    public UIDataType UIType { get; set; }
  }

  public class BusinessObjectProperty : BaseClass
  {
    public BusinessObjectProperty()
    {
    }

    public string Name { get; set; }
    public string InternalName { get; set; }
    /// <summary>
    /// The data type is linked by Guid rather than by object, so resolving it requires looking up
    /// the BusinessObjectDataType separately.
    /// </summary>
    public Guid BusinessObjectDataTypeId { get; set; }
  }

  public class DataTypeDefinitionApplication : BaseClass
  {
    public DataTypeDefinitionApplication()
    {
    }

    public ProgrammingLanguage ProgrammingLanguage { get; set; }
    public string Data { get; set; }
  }

  public class DataTypeDefinitionDatabase : BaseClass
  {
    public DataTypeDefinitionDatabase()
    {
    }

    public string Data { get; set; }
  }

  public class DataTypeProperty : BaseClass
  {
    public DataTypeProperty()
    {
    }

    /// <summary>
    /// BaseType and ValueType share one enum. Value is typed object, so nothing here ties its
    /// runtime type to ValueType.
    /// </summary>
    public DataTypeBaseType BaseType { get; set; }
    public DataTypeBaseType ValueType { get; set; }
    public string Name { get; set; }
    public object Value { get; set; }
  }

  public class ProgrammingLanguage : BaseClass
  {
    public ProgrammingLanguage()
    {
    }

    public string Name { get; set; }
  }

  public class UIDataType : BaseClass
  {
    public UIDataType()
    {
    }

    public string Name { get; set; }
    public DataTypeBaseType BaseType { get; set; }
    /// <summary>
    /// Starts as an empty list, so a new UIDataType has no properties rather than null.
    /// </summary>
    public IList<DataTypeProperty> DataTypePropertys { get; set; } = new List<DataTypeProperty>();
  }

  public class UseCase : BaseClass
  {
    public UseCase()
    {
    }

    public string Name { get; set; }
    public string InternalName { get; set; }
    /// <summary>
    /// BusinessObjectIds has no initializer and is null until set; positions are kept separately in
    /// UseCaseBusinessObject.
    /// </summary>
    public IList<Guid> BusinessObjectIds { get; set; }
  }

  public class UseCaseBusinessObject : BaseClass
  {
    public UseCaseBusinessObject()
    {
    }

    public Guid BusinessObjectId { get; set; }
    public double X { get; set; }
    public double Y { get; set; }
  }

  public enum ConnectorType : int
  {
    Inheritance = 0,
    Aggregation = 1,
    AggregationById = 2
  }

  /// <summary>
  /// Members take implicit values 0 to 9, so Boolean is the default, and inserting a member shifts
  /// every later number.
  /// </summary>
  public enum DataTypeBaseType : int
  {
    Boolean,
    String,
    Decimal,
    Double,
    Float,
    Int32,
    Int64,
    UInt32,
    UInt64,
    ByteArray
  }
}
