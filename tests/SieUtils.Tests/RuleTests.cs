/*
 * Tests how single books objects turn into generated SIE types without a full export. This covers
 * accounts becoming balances and budgets; journal entries becoming types with ledger dates, locks
 * and corrections; and ledger entries, invoices, customers, suppliers and the file info. Items and
 * Balances flatten a type's parallel Items and ItemsElementName arrays into strings such as
 * "ClosingBalance 2026-12 30 1:10", so whole lists can be compared at once. A few tests run an
 * export through Books, and one checks SignXml's argument checks.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;
using Draravo;
using Draravo.IO.SieWriter.Generated;
using SieWriter;
using Xunit;
using static Draravo.PotensDatabase;
using static SieUtils.Tests.Books;

namespace SieUtils.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// 2026-03-02 lies inside the primary 2026 year of every Books instance.
        /// </summary>
        private static readonly DateTime March = new DateTime(2026, 3, 2);

        private static string Amount(string month, decimal amount, ObjectReferenceType[] refs)
        {
            // A null reference array adds no suffix. Month 2026-12, amount 30 and a reference to
            // object 10 in dimension 1 give "2026-12 30 1:10".
            return month + " " + amount + string.Concat((refs ?? new ObjectReferenceType[0]).Select(r => " " + r.dimId + ":" + r.objectId));
        }

        /// <summary>Each item of an account as "Element month amount dimId:objectId".</summary>
        private static string[] Items(Draravo.Account account)
        {
            var a = new AccountType(account);
            // The two arrays are parallel: ItemsElementName[i] names item i. Budgets keep their
            // references in Items and balances keep theirs in ObjectReference, hence the two
            // branches. A null Items gives an empty result.
            return (a.Items ?? new object[0]).Select((item, i) => a.ItemsElementName[i] + " " + (item is BudgetType b
                ? Amount(b.month, b.amount, b.Items)
                : Amount(((BaseBalanceType)item).month, ((BaseBalanceType)item).amount, ((BaseBalanceType)item).ObjectReference))).ToArray();
        }

        /// <summary>Each balance of an invoice as "Element month amount", with "currency amount" when foreign.</summary>
        private static string[] Balances(SubdividedAccountObjectType invoice)
        {
            // Only the first Balances element is read. A null Items means the invoice has no
            // balances, and the result is empty.
            BalancesType b = invoice.Balances[0];
            return (b.Items ?? new BaseBalanceType[0]).Select((item, i) => b.ItemsElementName[i] + " " + item.month + " " + item.amount
                + string.Concat((item.ForeignCurrencyAmount ?? new ForeignCurrencyAmountType[0]).Select(f => " " + f.currency + " " + f.amount))).ToArray();
        }

        [Fact]
        public void AccountsMapTheirTypeAndListNonZeroBalancesByYear()
        {
            var books = new Books();
            Draravo.Account asset = books.Account("1930", TYPE.TILLGANG), liability = books.Account("2081", TYPE.EGETKAPITAL);
            Draravo.Account income = books.Account("3001", TYPE.INKOMST), cost = books.Account("5010", TYPE.UTGIFT);
            Draravo.Account idle = books.Account("1910", TYPE.TILLGANG);
            // Entry 1 falls in the closed 2025 year and entry 2 in 2026. So the asset gets +100
            // then +30, income -100, cost +30 and the liability -60.
            books.Entry(1, new DateTime(2025, 6, 1), asset, 100, income, -100);
            books.Entry(2, March, asset, 30, cost, 30, liability, -60);

            Assert.Equal(new[] { "asset", "liability", "income", "cost" },
                new[] { asset, liability, income, cost }.Select(a => new AccountType(a).type.ToString()));
            // This is a balance-sheet account. 2025 closes at 100, that carries into 2026 as an
            // opening balance of 100, and 2026 closes at 100 + 30 = 130.
            Assert.Equal(new[] { "ClosingBalance 2025-12 100", "OpeningBalance 2026-01 100", "ClosingBalance 2026-12 130" }, Items(asset));
            // Result accounts are not carried forward. Income keeps only its 2025 closing balance
            // and has no 2026 opening or closing, since nothing was booked in 2026.
            Assert.Equal(new[] { "ClosingBalance 2025-12 -100" }, Items(income));
            // Cost has no activity in 2025, so only its 2026 closing balance of 30 appears. A year
            // with a zero balance is left out.
            Assert.Equal(new[] { "ClosingBalance 2026-12 30" }, Items(cost));
            // An account with no entries has no items at all.
            Assert.Empty(Items(idle));

            // Without a previous year there is no 2025 closing balance and therefore no 2026
            // opening balance.
            var firstYear = new Books(previousYear: false);
            Draravo.Account bank = firstYear.Account("1930", TYPE.TILLGANG);
            firstYear.Entry(1, March, bank, 50);
            Assert.Equal(new[] { "ClosingBalance 2026-12 50" }, Items(bank));
        }

        [Fact]
        public void CostUnitsAndProjectsGetReferencedBalancesAndOnlyResultAccountsGetBudgets()
        {
            var books = new Books();
            books.Api.CostUnits.Add(new CostUnit { Id = "10", Name = "Shop" });
            books.Api.Projects.Add(new Project { Id = "P1", Name = "Fair" });
            Draravo.Account bank = books.Account("1930", TYPE.TILLGANG), rent = books.Account("5010", TYPE.UTGIFT);
            // Rent's 30 is tagged with cost unit 10, and the bank's -30 with project P1.
            JournalEntry entry = books.Entry(1, March, rent, 30, bank, -30);
            entry.LedgerEntries[0].Kstnr = "10";
            entry.LedgerEntries[1].Projnr = "P1";
            // Both accounts get the same three budget rows: one tagged with cost unit and project,
            // one untagged, and one in 2025, outside the primary year.
            foreach (Draravo.Account a in new[] { bank, rent })
            {
                a.BudgetRows.Add(new BudgetRow { Month = new DateTime(2026, 2, 1), Amount = 500, Kstnr = "10", Projnr = "P1" });
                a.BudgetRows.Add(new BudgetRow { Month = new DateTime(2026, 5, 1), Amount = 200 });
                a.BudgetRows.Add(new BudgetRow { Month = new DateTime(2025, 6, 1), Amount = 999 });
            }

            // The asset account gets no budgets. Its untagged total is followed by a P1 project
            // balance, and it has no cost-unit balance because its line carries no cost unit.
            Assert.Equal(new[] { "ClosingBalance 2026-12 -30", "ClosingBalance 2026-12 -30 6:P1" }, Items(bank));
            // Rent lists its untagged closing balance and both 2026 budgets; the 999 row from 2025
            // is dropped. Then come the cost-unit 10 balance and the budget tagged with that unit.
            // The row tagged with both cost unit and project is expected under cost unit 10 only,
            // and no project-referenced budget appears.
            Assert.Equal(new[]
            {
                "ClosingBalance 2026-12 30", "Budget 2026-02 500", "Budget 2026-05 200",
                "ClosingBalance 2026-12 30 1:10", "Budget 2026-02 500 1:10",
            }, Items(rent));
        }

        [Fact]
        public void JournalEntriesKeepTheirYearsLedgerEntriesWithLedgerDateAndLocksWhereTheyDiffer()
        {
            var books = new Books();
            Draravo.Account bank = books.Account("1930", TYPE.TILLGANG), sales = books.Account("3001", TYPE.INKOMST);
            // Entry 1 keeps every ledger date equal to its journal date and is locked at the entry
            // level.
            JournalEntry same = books.Entry(1, March, bank, 10, sales, -10);
            same.Locked = true;
            same.LockedBy = "Anna";
            same.LedgerEntries[0].Locked = true;
            // Entry 2 is locked too, but its first ledger entry gets its own date and its own
            // lock.
            JournalEntry differing = books.Entry(2, March, bank, 20, sales, -20);
            differing.Locked = true;
            differing.LedgerEntries[0].Bokdatum = new DateTime(2026, 3, 5);
            differing.LedgerEntries[0].Locked = true;
            differing.LedgerEntries[0].LockedBy = "Bo";
            // Entry 3's sales line is dated 2027-01-02, past the 2026 year that holds the entry's
            // journal date.
            JournalEntry yearEnd = books.Entry(3, new DateTime(2026, 12, 30), bank, 5, sales, -5);
            yearEnd.LedgerEntries[1].Bokdatum = new DateTime(2027, 1, 2);

            // The assertions index the converted entries in the order they were created.
            JournalEntryType[] entries = new JournalType(books.Journal, false).JournalEntry;

            Assert.Equal("Anna", entries[0].LockingInfo.by);
            // With matching dates, the ledger entries carry neither a ledger date nor a lock, even
            // though the first is marked locked in the books.
            Assert.All(entries[0].LedgerEntry, e => Assert.False(e.ledgerDateSpecified || e.LockingInfo != null));
            // Because entry 2 has differing ledger dates, its entry-level lock is not written, and
            // locks are expected on the ledger entries instead.
            Assert.Null(entries[1].LockingInfo);
            // Only the ledger entry whose date differs gets ledgerDate, together with its own
            // lock. The other ledger entry carries neither.
            Assert.Equal(new[] { true, false }, entries[1].LedgerEntry.Select(e => e.ledgerDateSpecified));
            Assert.Equal(new DateTime(2026, 3, 5), entries[1].LedgerEntry[0].ledgerDate);
            Assert.Equal("Bo", entries[1].LedgerEntry[0].LockingInfo.Single().by);
            Assert.Null(entries[1].LedgerEntry[1].LockingInfo);
            // The 3001 line dated in 2027 is left out, so the entry keeps only ledger entries
            // inside its own fiscal year.
            Assert.Equal(new[] { "1930" }, entries[2].LedgerEntry.Select(e => e.accountId));
        }

        [Fact]
        public void CorrectedByNamesTheFiscalYearOnlyWhenItDiffers()
        {
            var books = new Books();
            Draravo.Account bank = books.Account("1930", TYPE.TILLGANG);
            JournalEntry earlier = books.Entry(1, new DateTime(2025, 11, 1), bank, 10);
            JournalEntry sameYear = books.Entry(2, March, bank, 10);
            JournalEntry correction = books.Entry(3, new DateTime(2026, 4, 1), bank, -10);
            // Entry 3 corrects both an entry from 2025 and one from 2026.
            earlier.CorrectedBy.Add(correction);
            sameYear.CorrectedBy.Add(correction);

            CorrectedByType other = new JournalEntryType(earlier, false).CorrectedBy.Single();
            CorrectedByType same = new JournalEntryType(sameYear, false).CorrectedBy.Single();

            // Across years, the reference names journal A, entry 3, and 2026-01, the start month
            // of the year holding the correction, as Rekar gives it.
            Assert.Equal(new[] { "A", "3", "2026-01" }, new[] { other.journalId, other.journalEntryId, other.fiscalYearId });
            // When the correction falls in the same year, the fiscal year id is left out.
            Assert.Null(same.fiscalYearId);
        }

        [Fact]
        public void ExportLeavesOutEmptyJournalsAndWritesAttachmentsOnlyWhenAsked()
        {
            var books = new Books();
            // Journal B gets no entries and is expected to be missing from the export.
            books.AddJournal("B");
            JournalEntry entry = books.Entry(1, March, books.Account("1930", TYPE.TILLGANG), 10);
            var receipt = new Document { Id = 4, FileName = "receipt.txt", Contents = new byte[] { 1, 2, 3 } };
            entry.Documents.Add(receipt);
            // The document is added both to the entry and to the API's list of documents.
            books.Api.Documents.Add(receipt);

            XDocument with = books.Export(attachments: true);
            XDocument without = books.Export(attachments: false);

            Assert.Equal(new[] { "A" }, Ids(with, "Journal"));
            Assert.Equal(new[] { "4" }, Ids(with, "VoucherReference", "documentId"));
            // Only the export with attachments embeds the document's contents.
            Assert.Equal("AQID", with.Descendants(Ns + "EmbeddedFile").Single().Value);
            Assert.Empty(Ids(without, "VoucherReference", "documentId"));
            // Without attachments, the whole Documents element is absent rather than empty.
            Assert.Null(without.Root.Element(Ns + "Documents"));
        }

        [Fact]
        public void LedgerEntriesCarryForeignAmountsReferencesEntryInfoAndOverstrikesOnlyWhenSet()
        {
            var books = new Books();
            Draravo.Account bank = books.Account("1930", TYPE.TILLGANG);
            // Five ledger entries of 1 to 5 go on one account. The first gets every optional
            // field, the second none, and the last three each lack one part of a foreign amount.
            JournalEntry entry = books.Entry(1, March, bank, 1, bank, 2, bank, 3, bank, 4, bank, 5);
            Draravo.LedgerEntry full = entry.LedgerEntries[0], plain = entry.LedgerEntries[1];
            full.Vbelopp = 10;
            full.Valuta = "EURO";
            full.Anknr = 42;
            // The journal entry's own entry date is its journal date, 2026-03-02. Setting a
            // different one here is expected to produce EntryInfo.
            full.EntryDate = new DateTime(2026, 3, 9);
            full.EntryBy = "Bo";
            full.Overstrike = true;
            full.OverstrikeDate = new DateTime(2026, 3, 10);
            full.OverstrikeBy = "Cecilia";
            // These are an amount with no currency, an amount with an empty currency, and a
            // currency with no amount. Each is expected to give no foreign amount.
            entry.LedgerEntries[2].Vbelopp = 10;
            entry.LedgerEntries[3].Vbelopp = 10;
            entry.LedgerEntries[3].Valuta = "";
            entry.LedgerEntries[4].Valuta = "EUR";

            var x = new Draravo.SieTyper.LedgerEntryType(full);
            // The currency was set as EURO and is expected to come out as EUR.
            Assert.Equal("EUR 10", x.ForeignCurrencyAmount.Single().currency + " " + x.ForeignCurrencyAmount[0].amount);
            // Anknr becomes a reference to a subdivided account object, with the number as its
            // object id.
            Assert.Equal("42", x.SubdividedAccountObjectReference.Single().objectId);
            Assert.Equal(new DateTime(2026, 3, 9), x.EntryInfo.Single().date);
            Assert.Equal("Bo", x.EntryInfo[0].by);
            // Both sides format the date with the same current culture, so the comparison holds
            // whatever culture runs the test.
            Assert.Equal("Cecilia " + new DateTime(2026, 3, 10), x.Overstrike.Single().by + " " + x.Overstrike[0].date);

            var y = new Draravo.SieTyper.LedgerEntryType(plain);
            Assert.True(y.ForeignCurrencyAmount == null && y.SubdividedAccountObjectReference == null && y.EntryInfo == null && y.Overstrike == null);
            Assert.All(entry.LedgerEntries.Skip(2), e => Assert.Null(new Draravo.SieTyper.LedgerEntryType(e).ForeignCurrencyAmount));
        }

        [Fact]
        public void InvoicesListOpenBalancesDueDatesAndForeignAmounts()
        {
            var books = new Books();
            Draravo.Account receivables = books.Account("1510", TYPE.TILLGANG), payables = books.Account("2440", TYPE.EGETKAPITAL);
            CustomerInvoice paid = books.Invoice(new CustomerInvoice { Customer = new Customer() }, receivables, March, 100);
            // Dated and paid within 2026, this invoice is open at neither year boundary, so it has
            // no balances. It also has no due date.
            paid.PaidDate = new DateTime(2026, 4, 1);
            // Dated in 2025 and never paid, this invoice is open at both the start and the end of
            // 2026.
            CustomerInvoice open = books.Invoice(new CustomerInvoice { Customer = new Customer(), DueDate = March, Currency = "EUR", OriginalAmountInCurrency = 9 },
                receivables, new DateTime(2025, 11, 1), 100);

            Assert.Empty(Balances(new CustomerInvoiceType(paid)));
            Assert.False(new CustomerInvoiceType(paid).dueDateSpecified);
            var x = new CustomerInvoiceType(open);
            // The customer invoice's balances carry no foreign amount, though its original amount
            // does.
            Assert.Equal(new[] { "OpeningBalance 2026-01 100", "ClosingBalance 2026-12 100" }, Balances(x));
            Assert.True(x.dueDateSpecified);
            Assert.Equal("EUR 9", x.OriginalAmount.ForeignCurrencyAmount.currency + " " + x.OriginalAmount.ForeignCurrencyAmount.amount);

            SupplierInvoice foreign = books.Invoice(new SupplierInvoice { Supplier = new Supplier(), Currency = "USD", OriginalAmountInCurrency = 12 },
                payables, new DateTime(2025, 11, 1), 120);
            var y = new SupplierInvoiceType(foreign);
            // The supplier invoice's balances repeat the foreign amount: 12 USD beside 120.
            Assert.Equal(new[] { "OpeningBalance 2026-01 120 USD 12", "ClosingBalance 2026-12 120 USD 12" }, Balances(y));
            Assert.Equal("USD 12", y.OriginalAmount.ForeignCurrencyAmount.currency + " " + y.OriginalAmount.ForeignCurrencyAmount.amount);
            // Without an invoice number, the id 7 set by Books.Invoice is used. An empty number
            // falls back to it too, and a set number replaces it.
            Assert.Equal("7", y.invoiceNumber);
            foreign.InvoiceNumber = "";
            Assert.Equal("7", new SupplierInvoiceType(foreign).invoiceNumber);
            foreign.InvoiceNumber = "F-1";
            Assert.Equal("F-1", new SupplierInvoiceType(foreign).invoiceNumber);
        }

        [Fact]
        public void CustomersAndSuppliersGetAnOrganizationIdOnlyWhenItIsValid()
        {
            var valid = new OrganizationId("5560360793");
            // This id differs from the valid one only in its last digit and is expected to be
            // rejected.
            var invalid = new OrganizationId("5560360794");

            // A valid id is written with a hyphen after the sixth digit. An invalid id is left out
            // rather than written as given.
            Assert.Equal("556036-0793", new CustomerType(new Customer { OrganizationId = valid }).organizationId);
            Assert.Null(new CustomerType(new Customer { OrganizationId = invalid }).organizationId);
            Assert.Equal("556036-0793", new SupplierType(new Supplier { OrganizationId = valid }).organizationId);
            Assert.Null(new SupplierType(new Supplier { OrganizationId = invalid }).organizationId);
        }

        [Fact]
        public void SignXmlRefusesANullDocumentAndACertificateWithoutPrivateKey()
        {
            var bytes = new byte[4096];
            // Loads the certificate kept as a manifest resource of the assembly that holds
            // SignXML.
            int length = typeof(XmlDSIG.SignXML).Assembly.GetManifestResourceStream("SieUtils.ee.p12").Read(bytes, 0, bytes.Length);
            var cert = new X509Certificate2(bytes.Take(length).ToArray(), "<certificate-password>");
            var doc = new XmlDocument();
            doc.LoadXml("<sie />");

            Assert.Equal("xmlDoc", Assert.Throws<ArgumentException>(() => XmlDSIG.SignXML.SignXml(null, cert)).Message);
            // Rebuilding the certificate from RawData keeps only its public part, so it has no
            // private key. The exception messages are expected to be exactly these words.
            Assert.Equal("Key", Assert.Throws<ArgumentException>(() => XmlDSIG.SignXML.SignXml(doc, new X509Certificate2(cert.RawData))).Message);
        }

        [Fact]
        public void ExportRunsWithoutCallbacks()
        {
            var books = new Books();

            Assert.NotNull(books.Export().Root.Element(Ns + "FileInfo"));
            // SetCallback with null for both delegates must still let the export run and write
            // FileInfo.
            Assert.NotNull(books.Export(setCallback: w => w.SetCallback(null, null)).Root.Element(Ns + "FileInfo"));
        }

        [Fact]
        public void FileInfoListsThePreviousYearFirstAndMarksOnlyThePrimaryOne()
        {
            var books = new Books();
            var lastCovered = new DateTime(2026, 6, 30);

            // FileInfoType is built straight from the API with the current time, a user name and a
            // last covered date.
            var info = new FileInfoType(books.Api, DateTime.Now, "Anna", lastCovered);

            // Fiscal years are listed by start month, previous year first.
            Assert.Equal(new[] { "2025-01", "2026-01" }, info.FiscalYears.Select(y => y.start));
            Assert.Equal(new[] { false, true }, info.FiscalYears.Select(y => y.primary));
            Assert.Equal(new[] { true, false }, info.FiscalYears.Select(y => y.closed));
            // Only the primary year gets a last covered date.
            Assert.Equal(new[] { false, true }, info.FiscalYears.Select(y => y.lastCoveredDateSpecified));
            Assert.Equal(lastCovered, info.FiscalYears[1].lastCoveredDate);
            // Books sets no currency anywhere, yet SEK is expected.
            Assert.Equal("SEK", info.AccountingCurrency.currency);
        }
    }
}
