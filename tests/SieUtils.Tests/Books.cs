/*
 * Builds small sets of books for the tests. Each set has a primary fiscal year 2026, optionally
 * preceded by a closed 2025, plus a company and journal A. Helpers add journals, accounts, journal
 * entries and invoices to the same API object, and each one registers what it makes on Api so that
 * later conversion or export sees it. Export writes the books to a temporary file and parses it
 * back. Ids then pulls attribute values out of the parsed SIE 5 XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Draravo;

namespace SieUtils.Tests
{
    /// <summary>A company in the host stand-in: fiscal year 2026, with 2025 before it unless left out.</summary>
    internal class Books
    {
        /// <summary>
        /// This is the namespace of every SIE 5 element. Ids and the tests prefix element names
        /// with it, since unqualified names would match nothing in the exported file.
        /// </summary>
        public static readonly XNamespace Ns = "http://www.sie.se/sie5";
        public readonly DraravoAPI Api;
        public readonly Journal Journal;

        public Books(bool previousYear = true)
        {
            // The 2025 year is marked closed and handed to 2026 as its predecessor. With
            // previousYear false, the primary year has no predecessor, which the tests use for a
            // company's first year.
            var previous = previousYear ? new FiscalYear(new DateTime(2025, 1, 1), new DateTime(2025, 12, 31)) { Closed = true } : null;
            Api = new DraravoAPI
            {
                PrimaryFiscalYear = new FiscalYear(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), previous),
                SoftwareProduct = new SoftwareProduct { Name = "Host", Version = "1" },
                Company = new Company { Name = "Test AB", OrganizationId = new OrganizationId("5560360793") },
            };
            Journal = AddJournal("A");
        }

        public Journal AddJournal(string id)
        {
            // Setting _api lets entries reach the primary fiscal year through Rekar. Adding the
            // journal to Api.Journals is what makes the export see it.
            var journal = new Journal { _api = Api, Id = id, Name = "Journal " + id };
            Api.Journals.Add(journal);
            return journal;
        }

        public Account Account(string id, PotensDatabase.TYPE type)
        {
            var account = new Account { _api = Api, Id = id, Name = "Account " + id, Type = type };
            // The export test expects accounts in the order they are added here, for example 1930,
            // 3001, 2440.
            Api.Accounts.Add(account);
            return account;
        }

        /// <summary>A journal entry in the journal A with one ledger entry for each account and amount.</summary>
        public JournalEntry Entry(int id, DateTime date, params object[] accountsAndAmounts)
        {
            var entry = new JournalEntry(Journal, id, date) { Text = "Entry " + id, EntryBy = "Anna" };
            // Arguments come in pairs of Account and amount, so Entry(1, d, bank, 100, sales,
            // -100) makes two ledger entries of 100 and -100. An odd count fails at i + 1.
            // Convert.ToDecimal lets int literals through. Each LedgerEntry adds itself to the
            // entry, so the new object is not kept.
            for (int i = 0; i < accountsAndAmounts.Length; i += 2)
                new LedgerEntry(entry, (Account)accountsAndAmounts[i], Convert.ToDecimal(accountsAndAmounts[i + 1]));
            return entry;
        }

        public T Invoice<T>(T invoice, Account account, DateTime date, decimal amount) where T : Invoice
        {
            // Every invoice gets id 7, which the tests expect both as its exported id and as the
            // fallback invoice number.
            invoice.Id = 7;
            invoice.Account = account;
            invoice.Context = Api;
            invoice.Date = date;
            invoice.OriginalAmount = amount;
            return invoice;
        }

        /// <summary>Exports the books with DoExport and loads the file, whitespace kept.</summary>
        public XDocument Export(bool attachments = true, Action<SieUtils.SieWriter> setCallback = null)
        {
            string path = Path.GetTempFileName();
            try
            {
                var writer = new SieUtils.SieWriter(path);
                // The callback runs before DoExport, so anything it registers on the writer is in
                // place while the export runs.
                setCallback?.Invoke(writer);
                writer.DoExport(Api, "Anna", new DateTime(2026, 6, 30), attachments);
                return XDocument.Load(path, LoadOptions.PreserveWhitespace);
            }
            finally
            {
                // The temporary file is removed even when the export or the load throws.
                File.Delete(path);
            }
        }

        /// <summary>The attribute of each such element that has it, wrapper elements left out.</summary>
        public static string[] Ids(XContainer x, string element, string attribute = "id")
        {
            // Descendants walks the whole tree in document order, so the ids come back in file
            // order whatever the nesting.
            return x.Descendants(Ns + element).Select(e => (string)e.Attribute(attribute)).Where(id => id != null).ToArray();
        }
    }
}
