/*
 * Tests the full export path and the pieces around it. A shared set of books is exported through
 * SieWriter; the signed file is then verified with SignedXml, and its ids, dimensions and progress
 * reports are checked. Other tests build one SIE type directly, sign a tiny document and tamper
 * with it, or serialize an entry file with XmlSerializer and check its root and contents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Draravo;
using Draravo.IO.SieWriter.Generated;
using Draravo.SieTyper;
using SieWriter;
using Xunit;
using static Draravo.PotensDatabase;
using static SieUtils.Tests.Books;

namespace SieUtils.Tests
{
    public class ExportTests
    {
        /// <summary>Books with a cost unit, a project, a customer and a supplier invoice paid during 2026.</summary>
        private static Books Company()
        {
            var books = new Books();
            Account bank = books.Account("1930", TYPE.TILLGANG), sales = books.Account("3001", TYPE.INKOMST);
            // Account 2440 is typed EGETKAPITAL, which maps to a liability, and serves as the
            // payables account.
            Account payables = books.Account("2440", TYPE.EGETKAPITAL);
            books.Api.CostUnits.Add(new CostUnit { Id = "10", Name = "Shop" });
            books.Api.Projects.Add(new Project { Id = "P1", Name = "Fair" });
            // LedgerEntries[1] is the -100 sales line. Tagging it puts cost unit 10 in use, while
            // project P1 is never used by any entry.
            books.Entry(1, new DateTime(2026, 3, 1), bank, 100, sales, -100).LedgerEntries[1].Kstnr = "10";
            books.Entry(2, new DateTime(2026, 5, 1), payables, 80, bank, -80);
            var customer = new Customer { Id = "K1", Name = "Customer AB" };
            var supplier = new Supplier { Id = "L1", Name = "Supplier AB" };
            books.Api.Customers.Add(customer);
            books.Api.Suppliers.Add(supplier);
            books.Api.CustomerInvoices.Add(new AccountsReceivable { Id = "1510", Name = "Receivables" });
            // This customer invoice sits in receivables list 1510 but is booked to the bank
            // account.
            books.Api.CustomerInvoices[0].Add(books.Invoice(new CustomerInvoice { Customer = customer }, bank, new DateTime(2026, 3, 1), 100));
            books.Api.SupplierInvoices.Add(new AccountsPayable { Id = "2440", Name = "Payables" });
            // Dated 2025-12-15 and paid 2026-05-01, this invoice is open when 2026 starts and
            // settled before 2026 ends.
            var paid = books.Invoice(new SupplierInvoice { Supplier = supplier }, payables, new DateTime(2025, 12, 15), 80);
            paid.PaidDate = new DateTime(2026, 5, 1);
            books.Api.SupplierInvoices[0].Add(paid);
            return books;
        }

        private static bool Verifies(XmlDocument doc)
        {
            var signed = new SignedXml(doc);
            // Takes the first Signature element in the XML-DSig namespace. A file without one
            // passes null to LoadXml, which throws rather than making the check return false.
            signed.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            return signed.CheckSignature();
        }

        [Fact]
        public void ExportWritesASignedFileWithTheBooksAndReportsProgress()
        {
            string path = Path.GetTempFileName();
            var texts = new List<string>();
            var progress = new List<ushort>();
            var writer = new SieUtils.SieWriter(path);
            writer.SetCallback(texts.Add, progress.Add);
            // No last covered date is passed here, unlike Books.Export, which passes 2026-06-30.
            writer.DoExport(Company().Api, "Anna", null);

            // Whitespace is kept as written because the signature's digest covers the exact text,
            // and reformatting it would make verification fail.
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(path);
            File.Delete(path);
            Assert.True(Verifies(doc));
            // The verified DOM is parsed again into LINQ to XML so that Ids can query it.
            XDocument x = XDocument.Parse(doc.OuterXml);
            Assert.Equal(new[] { "1930", "3001", "2440" }, Ids(x, "Account"));
            Assert.Equal(new[] { "1", "2" }, Ids(x, "JournalEntry"));
            Assert.Equal(new[] { "7" }, Ids(x, "CustomerInvoice"));
            Assert.Equal(new[] { "7" }, Ids(x, "SupplierInvoice"));
            Assert.Equal(new[] { "K1", "L1" }, Ids(x, "Customer").Concat(Ids(x, "Supplier")));
            // The export is expected to report nine steps, 10 up to 90 in steps of 10, with one
            // text message per step.
            Assert.Equal(new ushort[] { 10, 20, 30, 40, 50, 60, 70, 80, 90 }, progress);
            Assert.Equal(9, texts.Count);
        }

        [Fact]
        public void ExportFillsTheTwoDimensionsOnce()
        {
            XDocument x = Company().Export();

            // Dimension 1 carries cost units and 6 carries projects, matching the object
            // references in RuleTests. Each dimension is written once with its single object, even
            // though project P1 is used by no entry.
            Assert.Equal(new[] { "1", "6" }, Ids(x, "Dimension"));
            Assert.Equal(new[] { "10", "P1" }, x.Descendants(Ns + "Dimension").Select(d => (string)d.Element(Ns + "Object").Attribute("id")));
        }

        [Fact]
        public void APaidSupplierInvoiceHasNoClosingBalance()
        {
            // The type is built straight from the first invoice of the first payables list,
            // without running an export.
            var invoice = new SupplierInvoiceType(Company().Api.SupplierInvoices[0][0]);

            // ItemsElementName names each balance item. Only an opening balance is expected,
            // because the invoice was paid during 2026.
            Assert.Equal(new[] { ItemsChoiceType4.OpeningBalance }, invoice.Balances[0].ItemsElementName);
        }

        [Fact]
        public void SignedFileFailsVerificationOnceAValueChanges()
        {
            string path = Path.GetTempFileName();
            var source = new XmlDocument { PreserveWhitespace = true };
            source.LoadXml("<sie xmlns=\"http://www.sie.se/sie5\"><Account id=\"1930\" amount=\"100\" /></sie>");
            // Sign writes a signed copy of source to path.
            XmlDSIG.SignXML.Sign(source, path);

            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(path);
            File.Delete(path);
            Assert.True(Verifies(doc));
            // Changing one attribute value after signing makes the digest stop matching, so
            // verification must now fail.
            doc.DocumentElement.FirstChild.Attributes["amount"].Value = "101";
            Assert.False(Verifies(doc));
        }

        [Fact]
        public void EntryFileSerializesToASieEntryRoot()
        {
            // The entry file is built from the generated types alone, with no books or API behind
            // it.
            var entry = new SieEntry { FileInfo = new FileInfoTypeEntry("Anna") };
            var journal = new JournalTypeEntry { id = "A" };
            var journalEntry = new JournalEntryTypeEntry(new DateTime(2026, 3, 1)) { id = "1", text = "Sale" };
            journalEntry.AddLedgerEntry(new LedgerEntryTypeEntry("1930", 100));
            journalEntry.AddLedgerEntry(new LedgerEntryTypeEntry("3001", -100));
            journal.AddJournalEntry(journalEntry);
            entry.AddJournal(journal);

            var text = new StringBuilder();
            using (var writer = new StringWriter(text))
                new XmlSerializer(typeof(SieEntry)).Serialize(writer, entry);
            XDocument x = XDocument.Parse(text.ToString());

            Assert.Equal(Ns + "SieEntry", x.Root.Name);
            Assert.Equal("Anna", (string)x.Root.Element(Ns + "FileInfo").Element(Ns + "FileCreation").Attribute("by"));
            Assert.Equal(new[] { "A" }, Ids(x, "Journal"));
            // Ledger entries carry accountId rather than id, hence the explicit attribute name.
            Assert.Equal(new[] { "1930", "3001" }, Ids(x, "LedgerEntry", "accountId"));
        }
    }
}
