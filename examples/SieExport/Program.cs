/*
 * Builds a small company in memory, with two fiscal years, six accounts, a cost unit, a project,
 * three journal entries, a receipt, a customer, a supplier and one open invoice each, then passes
 * the filled API to SieUtils.SieWriter, which exports it to the path given as the only argument.
 * Accounts and invoices are linked back to the API first, because their balance methods reach the
 * fiscal year and journals through that link.
 */
using System;
using System.Text;
using Draravo;

namespace SieExport
{
    /// <summary>
    /// Does the host program's part: fills the stand-in API with a small company and exports it
    /// to the signed SIE 5 file named by the first argument.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any argument count other than one prints usage and exits with code 2; success
            // returns 0.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: SieExport.exe <file.sie>");
                return 2;
            }

            // Linked as PreviousYear of the primary year so that FiscalYear.Holding can find dates
            // in it, such as the capital entry below.
            var previous = new FiscalYear(new DateTime(2025, 1, 1), new DateTime(2025, 12, 31)) { Closed = true };
            var api = new DraravoAPI
            {
                PrimaryFiscalYear = new FiscalYear(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), previous),
                SoftwareProduct = new SoftwareProduct { Name = "Example host", Version = "1.0" },
                Company = new Company { Name = "Exempel AB", OrganizationId = new OrganizationId("556036-0793") },
            };

            Account bank = AddAccount(api, "1930", "Företagskonto", PotensDatabase.TYPE.TILLGANG);
            Account receivables = AddAccount(api, "1510", "Kundfordringar", PotensDatabase.TYPE.TILLGANG);
            Account payables = AddAccount(api, "2440", "Leverantörsskulder", PotensDatabase.TYPE.EGETKAPITAL);
            Account equity = AddAccount(api, "2081", "Aktiekapital", PotensDatabase.TYPE.EGETKAPITAL);
            Account sales = AddAccount(api, "3001", "Försäljning", PotensDatabase.TYPE.INKOMST);
            Account rent = AddAccount(api, "5010", "Lokalhyra", PotensDatabase.TYPE.UTGIFT);
            rent.BudgetRows.Add(new BudgetRow { Month = new DateTime(2026, 3, 1), Amount = 8000, Kstnr = "10" });

            api.CostUnits.Add(new CostUnit { Id = "10", Name = "Butik" });
            api.Projects.Add(new Project { Id = "P1", Name = "Mässa" });

            var journal = new Journal { _api = api, Id = "A", Name = "Verifikationer" };
            api.Journals.Add(journal);
            // Dated in the previous year, so with the shown Account code the bank's opening
            // balance for the primary year is 50000 and equity's is -50000, because balance
            // accounts sum every earlier entry.
            var capital = new JournalEntry(journal, 1, new DateTime(2025, 1, 2)) { Text = "Insatt aktiekapital", EntryBy = "Anna" };
            new LedgerEntry(capital, bank, 50000);
            new LedgerEntry(capital, equity, -50000);
            var sale = new JournalEntry(journal, 2, new DateTime(2026, 3, 10)) { Text = "Försäljning", EntryBy = "Anna", Locked = true, LockedDate = new DateTime(2026, 4, 1), LockedBy = "Anna" };
            new LedgerEntry(sale, receivables, 12500);
            // Only this line carries dimensions, so the sales account's closing balance is -12500
            // with DimSpec(KOSTNADSSTALLE, "10") and 0 for any other cost unit.
            new LedgerEntry(sale, sales, -12500) { Kstnr = "10", Projnr = "P1" };
            var rentPaid = new JournalEntry(journal, 3, new DateTime(2026, 3, 31)) { Text = "Hyra mars", EntryBy = "Anna" };
            new LedgerEntry(rentPaid, rent, 8000) { Kstnr = "10" };
            new LedgerEntry(rentPaid, payables, -8000);
            // Id must be positive, because EmbeddedFileType and VoucherReferenceType write it as
            // an XML positiveInteger.
            var receipt = new Document { Id = 1, FileName = "hyra-mars.txt", Contents = Encoding.UTF8.GetBytes("Hyra mars 8000 kr") };
            rentPaid.Documents.Add(receipt);
            api.Documents.Add(receipt);

            // OrganizationId.ToString inserts the hyphen when the Luhn check passes, so 5566778899
            // gives 556677-8899; the company's 556036-0793 also passes and keeps its form.
            var customer = new Customer { Id = "K1", Name = "Kund AB", City = "Lund", OrganizationId = new OrganizationId("5566778899") };
            api.Customers.Add(customer);
            var supplier = new Supplier { Id = "L1", Name = "Hyresvärd AB", City = "Malmö", Bankgironummer = "123-4567" };
            api.Suppliers.Add(supplier);
            api.CustomerInvoices.Add(new AccountsReceivable { Id = "1510", Name = "Kundreskontra" });
            // Context must be set, because Invoice balances read Context.PrimaryFiscalYear; with
            // PaidDate unset and the invoice dated inside the year, OpeningBalance is 0 and
            // ClosingBalance is 12500.
            api.CustomerInvoices[0].Add(new CustomerInvoice
            {
                Id = 1001, Customer = customer, Account = receivables, Context = api, InvoiceNumber = "1001",
                Date = new DateTime(2026, 3, 10), DueDate = new DateTime(2026, 4, 9), OriginalAmount = 12500,
            });
            api.SupplierInvoices.Add(new AccountsPayable { Id = "2440", Name = "Leverantörsreskontra" });
            api.SupplierInvoices[0].Add(new SupplierInvoice
            {
                Id = 2001, Supplier = supplier, Account = payables, Context = api, InvoiceNumber = "H-03",
                Date = new DateTime(2026, 3, 31), OriginalAmount = 8000,
            });

            var writer = new SieUtils.SieWriter(args[0]);
            // The first callback prints text and the second prints a number followed by a percent
            // sign.
            writer.SetCallback(text => Console.WriteLine(text), progress => Console.WriteLine("{0} %", progress));
            writer.DoExport(api, "Anna", new DateTime(2026, 12, 31));
            Console.WriteLine("Wrote " + args[0]);
            return 0;
        }

        /// <summary>
        /// Sets _api before registering, because OpeningBalance and ClosingBalance read the primary
        /// fiscal year and the journals through it.
        /// </summary>
        private static Account AddAccount(DraravoAPI api, string id, string name, PotensDatabase.TYPE type)
        {
            var account = new Account { _api = api, Id = id, Name = name, Type = type };
            api.Accounts.Add(account);
            return account;
        }
    }
}
