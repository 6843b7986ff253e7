/*
 * Defines xUnit facts that build model objects and check their starting state, their fixed Ids and
 * defaults, and how they hold or point to each other. Several types share a name across
 * namespaces, such as CacheGlobal, Config and Application, so full names choose the one meant.
 * Each test builds its own objects, and no state is shared between tests.
 */
using System;
using com.galnotia.sw.model.core.data;
using com.galnotia.sw.model.core.system;
using com.galnotia.sw.model.local.hannibal;
using com.galnotia.sw.model.local.jasmin;
using com.galnotia.sw.model.local.morpheus;
using Xunit;

namespace com.galnotia.sw.model.tests
{
  public class ModelTests
  {
    [Fact]
    public void IdentityAndAuditStamp()
    {
      // The two tick readings bracket the two constructions, so the ObjectCreated stamp, in UTC
      // ticks, must fall between them.
      long before = DateTime.UtcNow.Ticks;
      // Dox and Report are both used through IBaseClass, so these checks cover their shared base
      // members.
      IBaseClass first = new Dox();
      IBaseClass second = new Report();
      long after = DateTime.UtcNow.Ticks;
      Assert.NotEqual(Guid.Empty, first.Id);
      // Each new object gets its own Id. Compare the Morpheus test, where the Id is fixed.
      Assert.NotEqual(first.Id, second.Id);
      Assert.InRange(first.ObjectCreated, before, after);
      Assert.Equal(Guid.Empty, first.ClassId);
      Assert.Equal(Guid.Empty, first.IdParent);
      Assert.Equal(Guid.Empty, first.UserIdCreated);
      Assert.Equal(Guid.Empty, first.UserIdLastAccess);
      Assert.Equal(Guid.Empty, first.UserIdDeleted);
      Assert.Equal(Guid.Empty, first.UserIdInUse);
      // A single sum covers the four stamp and position values of a new object.
      Assert.Equal(0, first.ObjectLastAccess + first.ObjectDeleted + first.Index + first.Level);
    }

    [Fact]
    public void CoreCacheHoldsSessionsAndConfig()
    {
      com.galnotia.sw.model.core.system.CacheGlobal cache = new com.galnotia.sw.model.core.system.CacheGlobal();
      Assert.Empty(cache.Sessions);
      // The core cache's Sessions list takes a license Session.
      cache.Sessions.Add(new com.galnotia.sw.model.license.system.Session());
      Assert.Single(cache.Sessions);
      Assert.Equal(0, cache.Config.MorpheusFileCounter);
      Assert.Equal(1000, cache.Config.MorpheusFileMax);
      Assert.NotEqual(Guid.Empty, cache.Config.MorpheusDirectoryId);
      // A second Config gets a different directory Id, so the Id is made per instance.
      Assert.NotEqual(cache.Config.MorpheusDirectoryId, new com.galnotia.sw.model.core.svc.Config().MorpheusDirectoryId);
      // The final assertion relies on svc and cache.Config being the same object, so a change
      // through the base type shows up on the cache.
      com.galnotia.sw.model.core.svc.Svc svc = cache.Config;
      svc.SmtpClient = new SmtpClient { Host = "localhost" };
      Assert.Equal("localhost", cache.Config.SmtpClient.Host);
    }

    [Fact]
    public void LicenseCacheHoldsConfigAndUnvalidatedSession()
    {
      // A standalone Config and the one created by the cache carry the same fixed ClassId.
      Guid classId = new Guid("F30E424B-AEC5-4EA6-8C80-BB4B54963BFC");
      com.galnotia.sw.model.license.system.CacheGlobal cache = new com.galnotia.sw.model.license.system.CacheGlobal();
      Assert.Equal(classId, cache.Config.ClassId);
      Assert.Equal(classId, new com.galnotia.sw.model.license.svc.Config().ClassId);
      // The license cache has both a single Session, which starts unvalidated, and a Sessions
      // list, which starts empty.
      Assert.False(cache.Session.IsValidated);
      Assert.Empty(cache.Sessions);
      com.galnotia.sw.model.license.system.Credential credential = new com.galnotia.sw.model.license.system.Credential();
      Assert.False(credential.IsActive);
      Assert.Empty(credential.MandantIds);
      // The mandate carries both a datastore and a filestore connection. Both are read back
      // through the cache below.
      com.galnotia.sw.model.license.system.Mandate mandate = new com.galnotia.sw.model.license.system.Mandate { DatastoreConnection = new DatastoreConnection { DatastoreType = DatastoreType.Oracle11 }, FilestoreConnection = new FilestoreConnection { FilestoreType = FilestoreType.LOCAL } };
      credential.MandantIds.Add(mandate.Id);
      // An Error can be attached to a session, and its Message is read back through the cache's
      // list.
      com.galnotia.sw.model.license.system.Session session = new com.galnotia.sw.model.license.system.Session { Mandate = mandate, Credential = credential, Error = new Error { Message = "denied" } };
      cache.Sessions.Add(session);
      Assert.Equal(DatastoreType.Oracle11, cache.Sessions[0].Mandate.DatastoreConnection.DatastoreType);
      Assert.Equal(FilestoreType.LOCAL, cache.Sessions[0].Mandate.FilestoreConnection.FilestoreType);
      Assert.Equal(mandate.Id, cache.Sessions[0].Credential.MandantIds[0]);
      Assert.Equal("denied", cache.Sessions[0].Error.Message);
    }

    [Fact]
    public void ClientCacheIsReadyToUse()
    {
      // The client cache creates its ClientConnection and Session itself, so ConnectionString can
      // be written at once and the session already has an Id.
      com.galnotia.sw.model.client.system.CacheGlobal cache = new com.galnotia.sw.model.client.system.CacheGlobal();
      cache.ClientConnection.ConnectionString = "http://localhost";
      Assert.Equal("http://localhost", cache.ClientConnection.ConnectionString);
      Assert.NotEqual(Guid.Empty, cache.Session.Id);
    }

    [Fact]
    public void MorpheusDocumentsStartReadyToFill()
    {
      Guid systemId = new Guid("12016BD1-2E88-4D2A-BB8E-317385C98CF0");
      Assert.Equal(systemId, Morpheus.SystemId);
      // Every Morpheus instance takes the fixed SystemId as its Id, instead of a fresh Guid.
      Assert.Equal(systemId, new Morpheus().Id);
      Directory directory = new Directory();
      Dox dox = new Dox { DirectoryId = directory.Id };
      directory.DoxIds.Add(dox.Id);
      dox.ItemIndexs.Add(new ItemIndex { Value = "ACME" });
      Assert.Equal(dox.Id, directory.DoxIds[0]);
      Assert.Equal("ACME", dox.ItemIndexs[0].Value);
      // These collection properties start empty, not null, so callers can add to them at once.
      Assert.Empty(new DoxQueued().ItemIndexs);
      Assert.Empty(new DoxAttribute().DoxHistoryEvents);
      Assert.Empty(new DoxType().ItemIndexTemplates);
      ItemIndexTemplate template = new ItemIndexTemplate();
      // A new template defaults to STRING, an empty Description and not mandatory.
      Assert.Equal(ItemIndexType.STRING, template.ItemIndexType);
      Assert.Equal(string.Empty, template.Description);
      Assert.False(template.IsMandatory);
      // DoxHistoryEventType values combine with bitwise OR. HasFlag and the comma-joined ToString
      // text rely on the enum being formatted as flags.
      DoxHistoryEventType seen = DoxHistoryEventType.Print | DoxHistoryEventType.Email;
      Assert.True(seen.HasFlag(DoxHistoryEventType.Email));
      Assert.False(seen.HasFlag(DoxHistoryEventType.Export));
      Assert.Equal("Print, Email", seen.ToString());
    }

    [Fact]
    public void ImporterCacheHoldsItsConfig()
    {
      Guid sessionId = Guid.NewGuid();
      // SessionId and the config's MorpheusSessionId are set separately. The last assertion
      // matches only because both were given the same Guid.
      com.galnotia.sw.model.local.morpheus.module.importer.system.CacheGlobal cache = new com.galnotia.sw.model.local.morpheus.module.importer.system.CacheGlobal { SessionId = sessionId };
      cache.Config = new com.galnotia.sw.model.local.morpheus.module.importer.svc.Config { MorpheusUploadDirectory = "upload", MorpheusSessionId = sessionId, WebApiPort = 5000 };
      // The importer Config is an Svc, so WebApiPort is read through the base type.
      com.galnotia.sw.model.core.svc.Svc svc = cache.Config;
      Assert.Equal(5000, svc.WebApiPort);
      Assert.Equal("upload", cache.Config.MorpheusUploadDirectory);
      Assert.Equal(cache.SessionId, cache.Config.MorpheusSessionId);
    }

    [Fact]
    public void HannibalReportsAndTheirActions()
    {
      Report report = new Report();
      Assert.Equal(ReportType.XML, report.ReportType);
      Assert.False(report.HasSaved);
      Assert.Empty(report.Repactions);
      RepactionEmail email = new RepactionEmail();
      RepactionMorpheusOffline offline = new RepactionMorpheusOffline();
      // The actions and types arrays are parallel by index. Each action's Type string must name
      // the matching ItemActionType, or Enum.Parse throws.
      RepactionBase[] actions = { new RepactionCopyLocal(), email, new RepactionMorpheus(), offline };
      ItemActionType[] types = { ItemActionType.COPY_LOCAL, ItemActionType.EMAIL, ItemActionType.MORPHEUS, ItemActionType.MORPHEUS_OFFLINE };
      for (int i = 0; i < actions.Length; i++)
      {
        Assert.Equal(types[i], Enum.Parse<ItemActionType>(actions[i].Type));
      }
      Assert.Equal(25, email.Port);
      Assert.Equal("Hannibal reporting", email.MailSubject);
      Assert.Equal("Thank you from Hannibal.", email.MailBody);
      Assert.Equal("hannibal.pdf", email.Filename);
      Assert.Equal(50, offline.QrX);
      Assert.Equal(50, offline.QrY);
      Assert.Equal(80, offline.QrSize);
      // The ReportApi reuses the report's Id rather than keeping its own.
      ReportApi api = new ReportApi { Id = report.Id };
      api.RepActions.AddRange(actions);
      // The sequences are compared element by element, so AddRange must keep the order of the
      // actions.
      Assert.Equal(actions, api.RepActions);
    }

    [Fact]
    public void DesignersListTheirParts()
    {
      com.galnotia.sw.model.local.jasmin.Application jasmin = new com.galnotia.sw.model.local.jasmin.Application();
      // The Jasmin lists already exist after construction and take designer items with X and Y
      // positions.
      jasmin.ApplicationBusinessObjects.Add(new ApplicationBusinessObject { X = 1, Y = 2 });
      jasmin.ApplicationConnectors.Add(new ApplicationConnector());
      Assert.Single(jasmin.ApplicationBusinessObjects);
      Assert.Single(jasmin.ApplicationConnectors);
      UIDataType dataType = new UIDataType();
      Assert.Empty(dataType.DataTypePropertys);
      // Each DataTypeProperty names its base type, here Int32.
      dataType.DataTypePropertys.Add(new DataTypeProperty { BaseType = DataTypeBaseType.Int32 });
      Assert.Single(dataType.DataTypePropertys);
      Assert.Equal(ConnectorType.AggregationById, new BusinessObjectConnector { ConnectorType = ConnectorType.AggregationById }.ConnectorType);
      // The test supplies the Classes list itself instead of relying on the constructor to create
      // one.
      com.galnotia.sw.model.local.pangaea.Application pangaea = new com.galnotia.sw.model.local.pangaea.Application { Classes = new System.Collections.Generic.List<com.galnotia.sw.model.local.pangaea.Class>() };
      pangaea.Classes.Add(new com.galnotia.sw.model.local.pangaea.Class { Name = "Invoice", X = 10, Y = 20 });
      // The Pangaea class keeps the X and Y positions it was given.
      Assert.Equal(10, pangaea.Classes[0].X);
      Assert.Equal(20, pangaea.Classes[0].Y);
    }
  }
}
