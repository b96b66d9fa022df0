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
    public class SupplierInvoicesType : BaseSubdividedAccountType {
        
        private SupplierInvoiceType[] supplierInvoiceField;

        /// <summary>
        /// Utan mappning
        /// </summary>
        public SupplierInvoicesType() { }

        /// <summary>
        /// Mappa AccountPayable till öppen post typ för leverantörsreskontra
        /// </summary>
        /// <param name="r"></param>
        public SupplierInvoicesType(Draravo.AccountsPayable r) {
            this.primaryAccountId = r.Id;
            this.name = r.Name;

            foreach (SupplierInvoice i in r) {
                this.AddItem(new SupplierInvoiceType(i));
            }
        }

        /// <remarks/>
        public void AddItem(SupplierInvoiceType item) {
            if (this.SupplierInvoice == null) {
                this.SupplierInvoice = new SupplierInvoiceType[1];
            } else {
                SupplierInvoiceType[] items = new SupplierInvoiceType[this.SupplierInvoice.GetUpperBound(0) + 2];
                this.SupplierInvoice.CopyTo(items, 0);
                this.SupplierInvoice = items;
            }

            this.SupplierInvoice[this.SupplierInvoice.GetUpperBound(0)] = item;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupplierInvoice")]
        public SupplierInvoiceType[] SupplierInvoice {
            get {
                return this.supplierInvoiceField;
            }
            set {
                this.supplierInvoiceField = value;
            }
        }
    }
}
