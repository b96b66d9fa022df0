// Stand-in for the host accounting program, which is not part of this repository: the API that it
// hands to SieUtils, with only the members that SieUtils calls, filled with data by the caller.
using System.Collections.Generic;

namespace Draravo
{
    public interface IDraravoAPI
    {
        List<Account> Accounts { get; }
        List<CostUnit> CostUnits { get; }
        List<Project> Projects { get; }
        List<Journal> Journals { get; }
        List<AccountsReceivable> CustomerInvoices { get; }
        List<AccountsPayable> SupplierInvoices { get; }
        List<Customer> Customers { get; }
        List<Supplier> Suppliers { get; }
        List<Document> Documents { get; }
        SoftwareProduct SoftwareProduct { get; }
        Company Company { get; }
        FiscalYear PrimaryFiscalYear { get; }
    }

    public class DraravoAPI : IDraravoAPI
    {
        public List<Account> Accounts { get; } = new List<Account>();
        public List<CostUnit> CostUnits { get; } = new List<CostUnit>();
        public List<Project> Projects { get; } = new List<Project>();
        public List<Journal> Journals { get; } = new List<Journal>();
        public List<AccountsReceivable> CustomerInvoices { get; } = new List<AccountsReceivable>();
        public List<AccountsPayable> SupplierInvoices { get; } = new List<AccountsPayable>();
        public List<Customer> Customers { get; } = new List<Customer>();
        public List<Supplier> Suppliers { get; } = new List<Supplier>();
        public List<Document> Documents { get; } = new List<Document>();
        public SoftwareProduct SoftwareProduct { get; set; }
        public Company Company { get; set; }
        public FiscalYear PrimaryFiscalYear { get; set; }
    }

    public class SoftwareProduct
    {
        public string Name { get; set; }
        public string Version { get; set; }
    }

    public class Company
    {
        public string Name { get; set; }
        public OrganizationId OrganizationId { get; set; } = new OrganizationId("");
    }

    public class Document
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public byte[] Contents { get; set; }
    }
}
