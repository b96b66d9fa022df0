using Draravo.SieTyper;
using SieWriter;

namespace Draravo.IO.SieWriter.Generated
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sie.se/sie5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sie.se/sie5", IsNullable=false)]
    public class SieEntry {
        
        private FileInfoTypeEntry fileInfoField;
        
        private AccountTypeEntry[] accountsField;
        
        private DimensionTypeEntry[] dimensionsField;
        
        private CustomerInvoicesTypeEntry[] customerInvoicesField;
        
        private SupplierInvoicesTypeEntry[] supplierInvoicesField;
        
        private FixedAssetsTypeEntry[] fixedAssetsField;
        
        private GeneralSubdividedAccountTypeEntry[] generalSubdividedAccountField;
        
        private CustomerType[] customersField;
        
        private SupplierType[] suppliersField;
        
        private JournalTypeEntry[] journalField;
        
        private object[] documentsField;
        
        private SignatureType signatureField;

        [System.Xml.Serialization.XmlAttributeAttribute("schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.sie.se/sie5 http://www.sie.se/sie5.xsd";

        /// <remarks/>
        public void AddAccount(AccountTypeEntry item) {
            if (this.Accounts == null) {
                this.Accounts = new AccountTypeEntry[1];
            } else {
                AccountTypeEntry[] items = new AccountTypeEntry[this.Accounts.GetUpperBound(0) + 2];
                this.Accounts.CopyTo(items, 0);
                this.Accounts = items;
            }

            this.Accounts[this.Accounts.GetUpperBound(0)] = item;
        }

        /// <remarks/>
        public void AddCustomerInvoices(CustomerInvoicesTypeEntry item) {
            if (this.CustomerInvoices == null) {
                this.CustomerInvoices = new CustomerInvoicesTypeEntry[1];
            } else {
                CustomerInvoicesTypeEntry[] items = new CustomerInvoicesTypeEntry[this.CustomerInvoices.GetUpperBound(0) + 2];
                this.CustomerInvoices.CopyTo(items, 0);
                this.CustomerInvoices = items;
            }

            this.CustomerInvoices[this.CustomerInvoices.GetUpperBound(0)] = item;
        }

        /// <remarks/>
        public void AddSupplierInvoices(SupplierInvoicesTypeEntry item) {
            if (this.SupplierInvoices == null) {
                this.SupplierInvoices = new SupplierInvoicesTypeEntry[1];
            } else {
                SupplierInvoicesTypeEntry[] items = new SupplierInvoicesTypeEntry[this.SupplierInvoices.GetUpperBound(0) + 2];
                this.SupplierInvoices.CopyTo(items, 0);
                this.SupplierInvoices = items;
            }

            this.SupplierInvoices[this.SupplierInvoices.GetUpperBound(0)] = item;
        }

        /// <remarks/>
        public void AddDimension(DimensionTypeEntry item) {
            if (this.Dimensions == null) {
                this.Dimensions = new DimensionTypeEntry[1];
            } else {
                DimensionTypeEntry[] items = new DimensionTypeEntry[this.Dimensions.GetUpperBound(0) + 2];
                this.Dimensions.CopyTo(items, 0);
                this.Dimensions = items;
            }

            this.Dimensions[this.Dimensions.GetUpperBound(0)] = item;
        }

        /// <remarks/>
        public void AddCustomer(CustomerType item) {
            if (this.Customers == null) {
                this.Customers = new CustomerType[1];
            } else {
                CustomerType[] items = new CustomerType[this.Customers.GetUpperBound(0) + 2];
                this.Customers.CopyTo(items, 0);
                this.Customers = items;
            }

            this.Customers[this.Customers.GetUpperBound(0)] = item;
        }

        /// <remarks/>
        public void AddSupplier(SupplierType item) {
            if (this.Suppliers == null) {
                this.Suppliers = new SupplierType[1];
            } else {
                SupplierType[] items = new SupplierType[this.Suppliers.GetUpperBound(0) + 2];
                this.Suppliers.CopyTo(items, 0);
                this.Suppliers = items;
            }

            this.Suppliers[this.Suppliers.GetUpperBound(0)] = item;
        }

        /// <remarks/>
        public void AddJournal(JournalTypeEntry item) {
            if (this.Journal == null) {
                this.Journal = new JournalTypeEntry[1];
            } else {
                JournalTypeEntry[] items = new JournalTypeEntry[this.Journal.GetUpperBound(0) + 2];
                this.Journal.CopyTo(items, 0);
                this.Journal = items;
            }

            this.Journal[this.Journal.GetUpperBound(0)] = item;
        }
        
        /// <remarks/>
        public void AddDocument(object item) {
            if (this.Documents == null) {
                this.Documents = new object[1];
            } else {
                object[] items = new object[this.Documents.GetUpperBound(0) + 2];
                this.Documents.CopyTo(items, 0);
                this.Documents = items;
            }

            this.Documents[this.Documents.GetUpperBound(0)] = item;
        }

        /// <remarks/>
        public FileInfoTypeEntry FileInfo {
            get {
                return this.fileInfoField;
            }
            set {
                this.fileInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Account", IsNullable=false)]
        public AccountTypeEntry[] Accounts {
            get {
                return this.accountsField;
            }
            set {
                this.accountsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Dimension", IsNullable=false)]
        public DimensionTypeEntry[] Dimensions {
            get {
                return this.dimensionsField;
            }
            set {
                this.dimensionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerInvoices")]
        public CustomerInvoicesTypeEntry[] CustomerInvoices {
            get {
                return this.customerInvoicesField;
            }
            set {
                this.customerInvoicesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupplierInvoices")]
        public SupplierInvoicesTypeEntry[] SupplierInvoices {
            get {
                return this.supplierInvoicesField;
            }
            set {
                this.supplierInvoicesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FixedAssets")]
        public FixedAssetsTypeEntry[] FixedAssets {
            get {
                return this.fixedAssetsField;
            }
            set {
                this.fixedAssetsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GeneralSubdividedAccount")]
        public GeneralSubdividedAccountTypeEntry[] GeneralSubdividedAccount {
            get {
                return this.generalSubdividedAccountField;
            }
            set {
                this.generalSubdividedAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Customer", IsNullable=false)]
        public CustomerType[] Customers {
            get {
                return this.customersField;
            }
            set {
                this.customersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Supplier", IsNullable=false)]
        public SupplierType[] Suppliers {
            get {
                return this.suppliersField;
            }
            set {
                this.suppliersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Journal")]
        public JournalTypeEntry[] Journal {
            get {
                return this.journalField;
            }
            set {
                this.journalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EmbeddedFile", typeof(EmbeddedFileType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FileReference", typeof(FileReferenceType), IsNullable=false)]
        public object[] Documents {
            get {
                return this.documentsField;
            }
            set {
                this.documentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
    }
}
