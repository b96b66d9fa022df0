using SieWriter;
using System;
using Draravo;

namespace Draravo.IO.SieWriter.Generated
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sie.se/sie5")]
    public class SupplierInvoiceType : SubdividedAccountObjectType {
        
        private string supplierIdField;
        
        private string invoiceNumberField;
        
        private string ocrNumberField;
        
        private System.DateTime dueDateField;
        
        private bool dueDateFieldSpecified;

        /// <summary>
        /// Default konstruktor
        /// </summary>
        public SupplierInvoiceType() { }

        /// <summary>
        /// Sätt typ KonOpost till värdena i Edisons leverantörsfaktura
        /// </summary>
        /// <param name="i"></param>
        public SupplierInvoiceType(SupplierInvoice i) {
            this.id = i.Id.ToString();
            this.supplierId = i.Supplier.Id;
            if (i.InvoiceNumber == null || i.InvoiceNumber == "") {
                this.invoiceNumber = i.Id.ToString();
            } else {
                this.invoiceNumber = i.InvoiceNumber;
            }
            this.ocrNumber = i.OcrNumber;
            if (i.DueDate != null) {
                this.dueDate = (DateTime)i.DueDate;
                this.dueDateSpecified = true;
            }
            OriginalAmountType oa = new OriginalAmountType();
            oa.amount = i.OriginalAmount;
            oa.date = i.Date;
            this.OriginalAmount = oa;
            if (i.Currency != null) {
                ForeignCurrencyAmountType fca = new ForeignCurrencyAmountType();
                fca.amount = i.OriginalAmountInCurrency;
                fca.currency = i.Currency;
                oa.ForeignCurrencyAmount = fca;
            }

            BalancesType b = new BalancesType();
            b.accountId = i.Account.Id;

            FiscalYear fy = i.Context.PrimaryFiscalYear;

            DualAmount openingAmount = i.OpeningBalance();
            BaseBalanceType openingBalance = new BaseBalanceType();
            openingBalance.amount = openingAmount.Amount;
            openingBalance.month = fy.Start.ToString("yyyy-MM");
            if (openingBalance.amount != Decimal.Zero) {
                b.AddItem(ItemsChoiceType4.OpeningBalance, openingBalance);
                if (i.Currency != null) {
                    ForeignCurrencyAmountType f = new ForeignCurrencyAmountType();
                    f.amount = openingAmount.AmountInCurrency;
                    f.currency = i.Currency;
                    openingBalance.ForeignCurrencyAmount = new ForeignCurrencyAmountType[] { f };
                }
            }

            DualAmount closingAmount = i.ClosingBalance();
            BaseBalanceType closingBalance = new BaseBalanceType();
            closingBalance.amount = closingAmount.Amount;
            closingBalance.month = fy.End.ToString("yyyy-MM");
            if (closingBalance.amount != Decimal.Zero) {
                b.AddItem(ItemsChoiceType4.ClosingBalance, closingBalance);
                if (i.Currency != null) {
                    ForeignCurrencyAmountType f = new ForeignCurrencyAmountType();
                    f.amount = closingAmount.AmountInCurrency;
                    f.currency = i.Currency;
                    closingBalance.ForeignCurrencyAmount = new ForeignCurrencyAmountType[] { f };
                }
            }

            this.AddBalances(b);
        }

        /// <remarks/>
        public void AddBalances(BalancesType item) {
            if (this.Balances == null) {
                this.Balances = new BalancesType[1];
            } else {
                BalancesType[] items = new BalancesType[this.Balances.GetUpperBound(0) + 2];
                this.Balances.CopyTo(items, 0);
                this.Balances = items;
            }

            this.Balances[this.Balances.GetUpperBound(0)] = item;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string supplierId {
            get {
                return this.supplierIdField;
            }
            set {
                this.supplierIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string invoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ocrNumber {
            get {
                return this.ocrNumberField;
            }
            set {
                this.ocrNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime dueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dueDateSpecified {
            get {
                return this.dueDateFieldSpecified;
            }
            set {
                this.dueDateFieldSpecified = value;
            }
        }
    }
}
