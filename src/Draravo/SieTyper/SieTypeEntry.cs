using Draravo.IO.SieWriter.Generated;
using SieWriter;

#pragma warning disable 1591

namespace Draravo.SieTyper {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://www.sie.se/sie5")]
    public class JournalTypeEntry {
        
        private JournalEntryTypeEntry[] journalEntryField;
        
        private string idField;
        
        public void AddJournalEntry(JournalEntryTypeEntry item) {
            if (this.JournalEntry == null) this.JournalEntry = new JournalEntryTypeEntry[1]; else
            {
                var a = new JournalEntryTypeEntry[this.JournalEntry.GetUpperBound(0) + 2];
                this.JournalEntry.CopyTo(a, 0);
                this.JournalEntry = a;
            }
            this.JournalEntry[this.JournalEntry.GetUpperBound(0)] = item;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JournalEntry")]
        public JournalEntryTypeEntry[] JournalEntry {
            get {
                return this.journalEntryField;
            }
            set {
                this.journalEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
 
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://www.sie.se/sie5")]
    public class JournalEntryTypeEntry {
        
        private OriginalEntryInfoType originalEntryInfoField;

        private LedgerEntryTypeEntry[] ledgerEntryField;
        
        private VoucherReferenceType[] voucherReferenceField;
        
        private string idField;
        
        private System.DateTime journalDateField;
        
        private string textField;
        
        private string referenceIdField;
        
        public JournalEntryTypeEntry() {
        }

        public JournalEntryTypeEntry(System.DateTime date)
        {
            this.journalDate = date;
        }
        
        public void AddLedgerEntry(LedgerEntryTypeEntry item) {
            if (this.LedgerEntry == null) this.LedgerEntry = new LedgerEntryTypeEntry[1]; 
            else
            { var a = new LedgerEntryTypeEntry[this.LedgerEntry.GetUpperBound(0) + 2];
              this.LedgerEntry.CopyTo(a, 0);
              this.LedgerEntry = a;
            }
            this.LedgerEntry[this.LedgerEntry.GetUpperBound(0)] = item;
        }

        public void AddVoucherReference(VoucherReferenceType item)
        {
            if (this.VoucherReference == null) this.VoucherReference = new VoucherReferenceType[1];
            else
            {
                var a = new VoucherReferenceType[this.VoucherReference.GetUpperBound(0) + 2];
                this.VoucherReference.CopyTo(a, 0);
                this.VoucherReference = a;
            }
            this.VoucherReference[this.VoucherReference.GetUpperBound(0)] = item;
        }

        public OriginalEntryInfoType OriginalEntryInfo {
            get {
                return this.originalEntryInfoField;
            }
            set {
                this.originalEntryInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LedgerEntry")]
        public LedgerEntryTypeEntry[] LedgerEntry {
            get {
                return this.ledgerEntryField;
            }
            set {
                this.ledgerEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VoucherReference")]
        public VoucherReferenceType[] VoucherReference {
            get {
                return this.voucherReferenceField;
            }
            set {
                this.voucherReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime journalDate {
            get {
                return this.journalDateField;
            }
            set {
                this.journalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenceId {
            get {
                return this.referenceIdField;
            }
            set {
                this.referenceIdField = value;
            }
        }

    }
    
    public class EntryInfoTypeEntry
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://www.sie.se/sie5")]
    public class OriginalEntryInfoType {
        
        private System.DateTime dateField;
        
        private string byField;

        public OriginalEntryInfoType()
        {
        }

        public OriginalEntryInfoType(System.DateTime date, string by)
        {
            this.date = date;
            this.by = by;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string by {
            get {
                return this.byField;
            }
            set {
                this.byField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://www.sie.se/sie5")]
    public class LedgerEntryType {
        
        private ForeignCurrencyAmountType[] foreignCurrencyAmountField;
        
        private ObjectReferenceType[] objectReferenceField;
        
        private SubdividedAccountObjectReferenceType[] subdividedAccountObjectReferenceField;
        
        private EntryInfoType[] entryInfoField;
        
        private OverstrikeType[] overstrikeField;
        
        private LockingInfoType[] lockingInfoField;
        
        private string accountIdField;
        
        private decimal amountField;
        
        private decimal quantityField;
        
        private bool quantityFieldSpecified;
        
        private string textField;
        
        private System.DateTime ledgerDateField;
        
        private bool ledgerDateFieldSpecified;

        public LedgerEntryType()
        {
        }

        public LedgerEntryType(Draravo.LedgerEntry le)
        {
            this.accountId = le.Account.Id;
            this.amount = le.Belopp;

            // Add ledgerdate if it exists with a different date than JournalEntry.Date
            if (le.Bokdatum != le.JournalEntry.JournalDate)
            {
                this.ledgerDate = le.Bokdatum;
                this.ledgerDateSpecified = true;
            }

            // Add lock info if the entry is locked and the journal has differing ledger dates
            if (le.JournalEntry.HasDifferentLedgerDates && le.Locked)
            {
                var li = new LockingInfoType();
                li.date = le.LockedDate;
                li.by = le.LockedBy;
                this.AddLockInfo(li);
            }

            if (le.Kstnr != null)
            {
                var orTypePlats = new ObjectReferenceType(Draravo.Specpaket.DIM.KOSTNADSSTALLE, le.Kstnr);
                this.AddObjectReference(orTypePlats);
            }
            if (le.Projnr != null)
            {
                var orTypeProj = new ObjectReferenceType(Draravo.Specpaket.DIM.PROJEKT, le.Projnr);
                this.AddObjectReference(orTypeProj);
            }

            if (le.Anknr.HasValue)
            {
                var sr = new SubdividedAccountObjectReferenceType();
                sr.objectId = le.Anknr.Value.ToString();
                this.AddSubdividedAccountObjectReference(sr);
            }

            if (le.Vbelopp.HasValue && le.Valuta != "" && le.Valuta != null )
            {
                var fca = new ForeignCurrencyAmountType();
                fca.amount = le.Vbelopp.Value; 
                fca.currency = le.Valuta.Substring(0, 3);
                this.AddForeignCurrencyAmount(fca);
            }

            if (le.DifferingEntryDate)
            {
                var ei = new EntryInfoType();
                ei.date = le.EntryDate;
                ei.by = le.EntryBy;
                this.AddEntryInfo(ei);
            }
            if (le.Overstrike)
            {
                var os = new OverstrikeType();
                os.date = le.OverstrikeDate;
                os.by = le.OverstrikeBy;
                this.AddOverstrike(os);

            }
        }

        public void AddEntryInfo(EntryInfoType item)
        {
            if (this.EntryInfo == null) this.EntryInfo = new EntryInfoType[1]; else
            {
                var a = new EntryInfoType[this.EntryInfo.GetUpperBound(0) + 2];
                this.EntryInfo.CopyTo(a, 0);
                this.EntryInfo = a;
            }
            this.EntryInfo[this.EntryInfo.GetUpperBound(0)] = item;
        }

        public void AddLockInfo(LockingInfoType item)
        {
            if (this.LockingInfo == null) this.LockingInfo = new LockingInfoType[1];
            else
            {
                var a = new LockingInfoType[this.LockingInfo.GetUpperBound(0) + 2];
                this.LockingInfo.CopyTo(a, 0);
                this.LockingInfo = a;
            }
            this.LockingInfo[this.LockingInfo.GetUpperBound(0)] = item;
        }

        public void AddOverstrike(OverstrikeType item)
        {
            if (this.Overstrike == null) this.Overstrike = new OverstrikeType[1]; else
            {
                var a = new OverstrikeType[this.Overstrike.GetUpperBound(0) + 2];
                this.Overstrike.CopyTo(a, 0);
                this.Overstrike = a;
            }
            this.Overstrike[this.Overstrike.GetUpperBound(0)] = item;
        }

        public void AddObjectReference(ObjectReferenceType item)
        {
            if (this.ObjectReference == null) this.ObjectReference = new ObjectReferenceType[1];
            else
            {
                var a = new ObjectReferenceType[this.ObjectReference.GetUpperBound(0) + 2];
                this.ObjectReference.CopyTo(a, 0);
                this.ObjectReference = a;
            }
            this.ObjectReference[this.ObjectReference.GetUpperBound(0)] = item;
        }

        public void AddSubdividedAccountObjectReference(SubdividedAccountObjectReferenceType item)
        {
            if (this.SubdividedAccountObjectReference == null) this.SubdividedAccountObjectReference = new SubdividedAccountObjectReferenceType[1];
            else
            {
                var a = new SubdividedAccountObjectReferenceType[this.SubdividedAccountObjectReference.GetUpperBound(0) + 2];
                this.SubdividedAccountObjectReference.CopyTo(a, 0);
                this.SubdividedAccountObjectReference = a;
            }
            this.SubdividedAccountObjectReference[this.SubdividedAccountObjectReference.GetUpperBound(0)] = item;
        }

        public void AddForeignCurrencyAmount(ForeignCurrencyAmountType item)
        {
            if (this.ForeignCurrencyAmount == null) this.ForeignCurrencyAmount = new ForeignCurrencyAmountType[1]; else
            {
                var a = new ForeignCurrencyAmountType[this.ForeignCurrencyAmount.GetUpperBound(0) + 2];
                this.ForeignCurrencyAmount.CopyTo(a, 0);
                this.ForeignCurrencyAmount = a;
            }
            this.ForeignCurrencyAmount[this.ForeignCurrencyAmount.GetUpperBound(0)] = item;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ForeignCurrencyAmount")]
        public ForeignCurrencyAmountType[] ForeignCurrencyAmount {
            get {
                return this.foreignCurrencyAmountField;
            }
            set {
                this.foreignCurrencyAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObjectReference")]
        public ObjectReferenceType[] ObjectReference {
            get {
                return this.objectReferenceField;
            }
            set {
                this.objectReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SubdividedAccountObjectReference")]
        public SubdividedAccountObjectReferenceType[] SubdividedAccountObjectReference {
            get {
                return this.subdividedAccountObjectReferenceField;
            }
            set {
                this.subdividedAccountObjectReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EntryInfo")]
        public EntryInfoType[] EntryInfo {
            get {
                return this.entryInfoField;
            }
            set {
                this.entryInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Overstrike")]
        public OverstrikeType[] Overstrike {
            get {
                return this.overstrikeField;
            }
            set {
                this.overstrikeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LockingInfo")]
        public LockingInfoType[] LockingInfo {
            get {
                return this.lockingInfoField;
            }
            set {
                this.lockingInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ledgerDate {
            get {
                return this.ledgerDateField;
            }
            set {
                this.ledgerDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ledgerDateSpecified {
            get {
                return this.ledgerDateFieldSpecified;
            }
            set {
                this.ledgerDateFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://www.sie.se/sie5")]
    public class LedgerEntryTypeEntry {
        
        private ForeignCurrencyAmountType[] foreignCurrencyAmountField;
        
        private ObjectReferenceType[] objectReferenceField;
        
        private SubdividedAccountObjectReferenceType[] subdividedAccountObjectReferenceField;
        
        private string accountIdField;
        
        private decimal amountField;
        
        private decimal quantityField;
        
        private bool quantityFieldSpecified;
        
        private string textField;
        
        private System.DateTime ledgerDateField;
        
        private bool ledgerDateFieldSpecified;
        
        public LedgerEntryTypeEntry()
        { }

        public LedgerEntryTypeEntry(string account, decimal amount)
        {
            this.accountId = account;
            this.amount = amount;
        }
        
        public void AddObjectReference(ObjectReferenceType item) {
            if (this.ObjectReference == null) this.ObjectReference = new ObjectReferenceType[1]; else
            {
                var a = new ObjectReferenceType[this.ObjectReference.GetUpperBound(0) + 2];
                this.ObjectReference.CopyTo(a, 0);
                this.ObjectReference = a;
            }
            this.ObjectReference[this.ObjectReference.GetUpperBound(0)] = item;
        }
        
        public void AddSubdividedAccountObjectReference(SubdividedAccountObjectReferenceType item) {
            if (this.SubdividedAccountObjectReference == null) this.SubdividedAccountObjectReference = new SubdividedAccountObjectReferenceType[1]; else
            {
                var a = new SubdividedAccountObjectReferenceType[this.SubdividedAccountObjectReference.GetUpperBound(0) + 2];
                this.SubdividedAccountObjectReference.CopyTo(a, 0);
                this.SubdividedAccountObjectReference = a;
            }
            this.SubdividedAccountObjectReference[this.SubdividedAccountObjectReference.GetUpperBound(0)] = item;
        }
        
        public void AddForeignCurrencyAmount(ForeignCurrencyAmountType item) {
            if (this.ForeignCurrencyAmount == null) this.ForeignCurrencyAmount = new ForeignCurrencyAmountType[1]; else
            {
                var a = new ForeignCurrencyAmountType[this.ForeignCurrencyAmount.GetUpperBound(0) + 2];
                this.ForeignCurrencyAmount.CopyTo(a, 0);
                this.ForeignCurrencyAmount = a;
            }
            this.ForeignCurrencyAmount[this.ForeignCurrencyAmount.GetUpperBound(0)] = item;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ForeignCurrencyAmount")]
        public ForeignCurrencyAmountType[] ForeignCurrencyAmount {
            get {
                return this.foreignCurrencyAmountField;
            }
            set {
                this.foreignCurrencyAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObjectReference")]
        public ObjectReferenceType[] ObjectReference {
            get {
                return this.objectReferenceField;
            }
            set {
                this.objectReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SubdividedAccountObjectReference")]
        public SubdividedAccountObjectReferenceType[] SubdividedAccountObjectReference {
            get {
                return this.subdividedAccountObjectReferenceField;
            }
            set {
                this.subdividedAccountObjectReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ledgerDate {
            get {
                return this.ledgerDateField;
            }
            set {
                this.ledgerDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ledgerDateSpecified {
            get {
                return this.ledgerDateFieldSpecified;
            }
            set {
                this.ledgerDateFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sie.se/sie5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sie.se/sie5", IsNullable=false)]
    public class Sie {
        
        private FileInfoType fileInfoField;
        
        private AccountType[] accountsField;
        
        private DimensionType[] dimensionsField;
        
        private CustomerInvoicesType[] customerInvoicesField;
        
        private SupplierInvoicesType[] supplierInvoicesField;
        
        private FixedAssetsType[] fixedAssetsField;
        
        private GeneralSubdividedAccountType[] generalSubdividedAccountField;
        
        private CustomerType[] customersField;
        
        private SupplierType[] suppliersField;
        
        private AccountAggregationType[] accountAggregationsField;
        
        private JournalType[] journalField;
        
        private object[] documentsField;
        
        private SignatureType signatureField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.sie.se/sie5 http://www.sie.se/sie5.xsd";
        
        public Sie() {
        }
        
        public void AddAccount(AccountType item) {
            if (this.Accounts == null) this.Accounts = new AccountType[1]; else
            {
                var a = new AccountType[this.Accounts.GetUpperBound(0) + 2];
                this.Accounts.CopyTo(a, 0);
                this.Accounts = a;
            }
            this.Accounts[this.Accounts.GetUpperBound(0)] = item;
        }
        
        public void AddCustomerInvoices(CustomerInvoicesType item) {
            if (this.CustomerInvoices == null) this.CustomerInvoices = new CustomerInvoicesType[1]; else
            {
                var a = new CustomerInvoicesType[this.CustomerInvoices.GetUpperBound(0) + 2];
                this.CustomerInvoices.CopyTo(a, 0);
                this.CustomerInvoices = a;
            }
            this.CustomerInvoices[this.CustomerInvoices.GetUpperBound(0)] = item;
        }

        public void AddSupplierInvoices(SupplierInvoicesType item)
        {
            if (this.SupplierInvoices == null) this.SupplierInvoices = new SupplierInvoicesType[1]; else
            {
                var a = new SupplierInvoicesType[this.SupplierInvoices.GetUpperBound(0) + 2];
                this.SupplierInvoices.CopyTo(a, 0);
                this.SupplierInvoices = a;
            }
            this.SupplierInvoices[this.SupplierInvoices.GetUpperBound(0)] = item;
        }

        public void AddDimension(DimensionType item) {
            if (this.Dimensions == null) this.Dimensions = new DimensionType[1]; else
            {
                var a = new DimensionType[this.Dimensions.GetUpperBound(0) + 2];
                this.Dimensions.CopyTo(a, 0);
                this.Dimensions = a;
            }
            this.Dimensions[this.Dimensions.GetUpperBound(0)] = item;
        }
        
        public void AddCustomer(CustomerType item) {
            if (this.Customers == null) this.Customers = new CustomerType[1]; else
            {
                var a = new CustomerType[this.Customers.GetUpperBound(0) + 2];
                this.Customers.CopyTo(a, 0);
                this.Customers = a;
            }
            this.Customers[this.Customers.GetUpperBound(0)] = item;
        }
        
        public void AddSupplier(SupplierType item) {
            if (this.Suppliers == null) this.Suppliers = new SupplierType[1]; else
            {
                var a = new SupplierType[this.Suppliers.GetUpperBound(0) + 2];
                this.Suppliers.CopyTo(a, 0);
                this.Suppliers = a;
            }
            this.Suppliers[this.Suppliers.GetUpperBound(0)] = item;
        }
        
        public void AddJournal(JournalType item) {
            if (this.Journal == null) this.Journal = new JournalType[1]; else
            {
                var a = new JournalType[this.Journal.GetUpperBound(0) + 2];
                this.Journal.CopyTo(a, 0);
                this.Journal = a;
            }
            this.Journal[this.Journal.GetUpperBound(0)] = item;
        }
        
        public void AddDocument(object item) {
            if (this.Documents == null) this.Documents = new object[1]; else
            {
                var a = new object[this.Documents.GetUpperBound(0) + 2];
                this.Documents.CopyTo(a, 0);
                this.Documents = a;
            }
            this.Documents[this.Documents.GetUpperBound(0)] = item;
        }

        public FileInfoType FileInfo {
            get {
                return this.fileInfoField;
            }
            set {
                this.fileInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Account", IsNullable=false)]
        public AccountType[] Accounts {
            get {
                return this.accountsField;
            }
            set {
                this.accountsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Dimension", IsNullable=false)]
        public DimensionType[] Dimensions {
            get {
                return this.dimensionsField;
            }
            set {
                this.dimensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerInvoices")]
        public CustomerInvoicesType[] CustomerInvoices {
            get {
                return this.customerInvoicesField;
            }
            set {
                this.customerInvoicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SupplierInvoices")]
        public SupplierInvoicesType[] SupplierInvoices {
            get {
                return this.supplierInvoicesField;
            }
            set {
                this.supplierInvoicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FixedAssets")]
        public FixedAssetsType[] FixedAssets {
            get {
                return this.fixedAssetsField;
            }
            set {
                this.fixedAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GeneralSubdividedAccount")]
        public GeneralSubdividedAccountType[] GeneralSubdividedAccount {
            get {
                return this.generalSubdividedAccountField;
            }
            set {
                this.generalSubdividedAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Customer", IsNullable=false)]
        public CustomerType[] Customers {
            get {
                return this.customersField;
            }
            set {
                this.customersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Supplier", IsNullable=false)]
        public SupplierType[] Suppliers {
            get {
                return this.suppliersField;
            }
            set {
                this.suppliersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AccountAggregation", IsNullable=false)]
        public AccountAggregationType[] AccountAggregations {
            get {
                return this.accountAggregationsField;
            }
            set {
                this.accountAggregationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Journal")]
        public JournalType[] Journal {
            get {
                return this.journalField;
            }
            set {
                this.journalField = value;
            }
        }
        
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
#pragma warning restore 1591
