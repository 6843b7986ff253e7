/*
 * Builds a small set of license, Morpheus and Hannibal model objects, links them, and prints them
 * to the console. The objects are linked in two ways: some hold direct object references, and
 * others hold only Guid Ids. Most values printed are defaults that the constructors set, because
 * the code never assigns them. Nothing is saved or checked.
 */
using System;
using com.galnotia.sw.model.core.data;
using com.galnotia.sw.model.license.system;
using com.galnotia.sw.model.local.hannibal;
using com.galnotia.sw.model.local.morpheus;

namespace com.galnotia.sw.model.example
{
  public class Program
  {
    public static void Main()
    {
      // A license session for a mandate and a credential, put into the core cache.
      com.galnotia.sw.model.core.system.CacheGlobal cache = new com.galnotia.sw.model.core.system.CacheGlobal();
      Mandate mandate = new Mandate { Name = "Galnotia", DatastoreConnection = new DatastoreConnection { DatastoreType = DatastoreType.MongoDB, ConnectionString = "mongodb://localhost" } };
      Credential credential = new Credential { Username = "admin" };
      // The credential keeps only the mandate's Id, so this line must come after the mandate is
      // built.
      credential.MandantIds.Add(mandate.Id);
      Session session = new Session { Mandate = mandate, Credential = credential };
      cache.Sessions.Add(session);
      // The cache creates its Config itself. As the tests show, this prints a file counter of 0 of
      // 1000 and a non-empty directory Id.
      Console.WriteLine("cache " + cache.Id + ": " + cache.Sessions.Count + " session(s), Morpheus directory " + cache.Config.MorpheusDirectoryId + ", files " + cache.Config.MorpheusFileCounter + " of " + cache.Config.MorpheusFileMax);
      // IsValidated and IsActive are never assigned here, so their initial values are printed.
      Console.WriteLine("session " + session.Id + ": validated " + session.IsValidated + ", mandate " + mandate.Id + ", credential " + credential.Username + " active " + credential.IsActive + ", mandants " + credential.MandantIds.Count);

      // A Morpheus document filed into a directory with an index.
      Morpheus morpheus = new Morpheus();
      Directory directory = new Directory { Name = "Invoices" };
      // The directory and the dox refer to each other only by Id. Both sides are set by hand, here
      // and on the DoxIds line.
      Dox dox = new Dox { DisplayName = "Invoice 1", DirectoryId = directory.Id };
      dox.ItemIndexs.Add(new com.galnotia.sw.model.core.system.ItemIndex { Description = "Customer", Value = "ACME" });
      directory.DoxIds.Add(dox.Id);
      // SystemId is static, and the tests show that a new Morpheus takes it as its Id, so both
      // values printed are the same.
      Console.WriteLine("morpheus " + morpheus.Id + " (system " + Morpheus.SystemId + ")");
      // Only Description and Value were set, so ItemIndexType and IsMandatory show their defaults.
      Console.WriteLine("directory " + directory.Id + ": " + directory.DoxIds.Count + " dox; dox " + dox.Id + " in " + dox.DirectoryId + ", index " + dox.ItemIndexs[0].Description + " = " + dox.ItemIndexs[0].Value + " (" + dox.ItemIndexs[0].ItemIndexType + ", mandatory " + dox.ItemIndexs[0].IsMandatory + ")");

      // A Hannibal report with an e-mail action and an offline Morpheus action, handed on in a ReportApi.
      Report report = new Report { Name = "Monthly" };
      RepactionEmail email = new RepactionEmail { Host = "localhost" };
      email.MailTo.Add("office@galnotia.com");
      RepactionMorpheusOffline offline = new RepactionMorpheusOffline { Name = "Monthly", BreadCrumb = "/Invoices" };
      // The actions go into the ReportApi, not into report.Repactions. The report line below
      // therefore prints 0 repactions.
      ReportApi api = new ReportApi { Id = report.Id };
      api.RepActions.Add(email);
      api.RepActions.Add(offline);
      Console.WriteLine("report " + report.Id + ": " + report.ReportType + ", saved " + report.HasSaved + ", repactions " + report.Repactions.Count);
      // The tests show these defaults: port 25, a fixed subject and body, and the file name
      // "hannibal.pdf".
      Console.WriteLine("email " + email.Type + ": port " + email.Port + ", subject \"" + email.MailSubject + "\", body \"" + email.MailBody + "\", file " + email.Filename);
      // The tests show the QR defaults: 50, 50 and size 80.
      Console.WriteLine("offline " + offline.Type + ": QR at " + offline.QrX + ", " + offline.QrY + " size " + offline.QrSize);
      Console.WriteLine("report api " + api.Id + ": " + api.RepActions.Count + " action(s)");
    }
  }
}
