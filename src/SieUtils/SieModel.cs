using Draravo.IO.SieWriter.Generated;
using SieWriter;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace SieUtils
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sie.se/sie5")]
    [System.Xml.Serialization.XmlRootAttribute("sie", Namespace="http://www.sie.se/sie5", IsNullable=false)]
    public partial class Sie {
        
        private FileInfoType fileInfoField;
        
        private AccountType[] chartOfAccountsField;
        
        private DimensionType[] dimensionsField;

        private AccountAggregationType[] accountAggregationsField;

        private JournalType[] journalField;
        
        private CustomerInvoicesType[] customerInvoicesField;
        
        private SupplierInvoicesType[] supplierInvoicesField;
        
        private CustomerType[] customersField;
        
        private SupplierType[] suppliersField;
        
        private EmbeddedFileType[] documentsField;
        
        /// <remarks/>
        public FileInfoType FileInfo {
            get {
                return this.fileInfoField;
            }
            set {
                this.fileInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Account", IsNullable=false)]
        public AccountType[] ChartOfAccounts {
            get {
                return this.chartOfAccountsField;
            }
            set {
                this.chartOfAccountsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Dimension", IsNullable=false)]
        public DimensionType[] Dimensions {
            get {
                return this.dimensionsField;
            }
            set {
                this.dimensionsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("AccountAggregation", IsNullable=false)]
        public AccountAggregationType[] AccountAggregations {
            get
            {
                return this.accountAggregationsField;
            }
            set
            {
                this.accountAggregationsField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Journal", IsNullable=false)]
        public JournalType[] Journal {
            get {
                return this.journalField;
            }
            set {
                this.journalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Customer", IsNullable=false)]
        public CustomerInvoicesType[] CustomerInvoices {
            get {
                return this.customerInvoicesField;
            }
            set {
                this.customerInvoicesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Supplier", IsNullable=false)]
        public SupplierInvoicesType[] SupplierInvoices {
            get {
                return this.supplierInvoicesField;
            }
            set {
                this.supplierInvoicesField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("EmbeddedFile", IsNullable=false)]
        public EmbeddedFileType[] Documents {
            get {
                return this.documentsField;
            }
            set {
                this.documentsField = value;
            }
        }
        public Sie()
        {
            List<DimensionType> dims = new List<DimensionType>();

            //Add standard dimensions first in chart of accounts.
            dims.Add(new DimensionType(1, "Kostnadsställe"));
            dims.Add(new DimensionType(6, "Projekt"));

            dimensionsField = dims.ToArray();
        }
        public void AddDimension(object o)
        {
            List<DimensionType> dims;

            if (this.dimensionsField == null)
            {
                dims = new List<DimensionType>();
            }
            else
            {
                dims = new List<DimensionType>(this.dimensionsField);
            }

            dims.Add((DimensionType)o);
            this.dimensionsField = dims.ToArray();
        }
        public void AddAccount(object o)
        {
            List<AccountType> accounts;
            
            if(chartOfAccountsField == null)
            {
                accounts = new List<AccountType>();
            }
            else
            {
                accounts = new List<AccountType>(chartOfAccountsField);
            }

            accounts.Add((AccountType)o);
            chartOfAccountsField = accounts.ToArray();
        }
        public void AddJournal(object o)
        {
            List<JournalType> journalslist;
            JournalType j = (JournalType)o;

            if(journalField == null)
            {
                journalslist = new List<JournalType>();
            }
            else
            {
                journalslist = new List<JournalType>(journalField);
            }

            journalslist.Add(j);
            journalField = journalslist.ToArray();
        }

        public void AddCustomerInvoices(object o)
        {
            List<CustomerInvoicesType> arlist;
            CustomerInvoicesType c = (CustomerInvoicesType)o;

            if (customerInvoicesField == null)
            {
                arlist = new List<CustomerInvoicesType>();
            }
            else
            {
                arlist = new List<CustomerInvoicesType>(customerInvoicesField);
            }

            arlist.Add(c);
            customerInvoicesField = arlist.ToArray();
        }

        public void AddSupplierInvoices(object o)
        {
            List<SupplierInvoicesType> aplist;
            SupplierInvoicesType c = (SupplierInvoicesType)o;

            if (supplierInvoicesField == null)
            {
                aplist = new List<SupplierInvoicesType>();
            }
            else
            {
                aplist = new List<SupplierInvoicesType>(supplierInvoicesField);
            }

            aplist.Add(c);
            supplierInvoicesField = aplist.ToArray();
        }

        public void AddCustomer(object o)
        {
            List<CustomerType> customerslist;
            CustomerType c = (CustomerType)o;

            if (customersField == null)
            {
                customerslist = new List<CustomerType>();
            }
            else
            {
                customerslist = new List<CustomerType>(customersField);
            }

            customerslist.Add(c);
            customersField = customerslist.ToArray();
        }
        public void AddSupplier(object o)
        {
            List<SupplierType> supplierslist;
            SupplierType s = (SupplierType)o;

            if (suppliersField == null)
            {
                supplierslist = new List<SupplierType>();
            }
            else
            {
                supplierslist = new List<SupplierType>(suppliersField);
            }

            supplierslist.Add(s);
            suppliersField = supplierslist.ToArray();
        }

        public void AddDocument(object o)
        {
            List<EmbeddedFileType> documentslist;
            EmbeddedFileType d = (EmbeddedFileType)o;

            if(documentsField == null)
            {
                documentslist = new List<EmbeddedFileType>();
            }
            else
            {
                documentslist = new List<EmbeddedFileType>(documentsField);
            }
            documentslist.Add(d);
            documentsField = documentslist.ToArray();

        }
        public void AddAccountAggregation(object o)
        {
            List<AccountAggregationType> accountAggregationList;
            AccountAggregationType a = (AccountAggregationType)o;

            if (accountAggregationsField == null)
            {
                accountAggregationList= new List<AccountAggregationType>();
            }
            else
            {
                accountAggregationList= new List<AccountAggregationType>(accountAggregationsField);
            }

            accountAggregationList.Add(a);
            accountAggregationsField = accountAggregationList.ToArray();
 
        }

    }
}
