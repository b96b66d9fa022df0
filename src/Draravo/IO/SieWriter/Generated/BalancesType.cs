namespace Draravo.IO.SieWriter.Generated
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sie.se/sie5")]
    public class BalancesType {

        private BaseBalanceType[] itemsField;
        
        private ItemsChoiceType4[] itemsElementNameField;
        
        private string accountIdField;

        /// <summary>
        /// Default konstruktor.
        /// </summary>
        public BalancesType() { }

        public BalancesType(Draravo.SupplierInvoice i) {

        }

        /// <remarks/>
        public void AddItem(ItemsChoiceType4 type, BaseBalanceType item) {
            if (this.Items == null) {
                this.Items = new BaseBalanceType[1];
                this.ItemsElementName = new ItemsChoiceType4[1];
            } else {
                BaseBalanceType[] items = new BaseBalanceType[this.Items.GetUpperBound(0) + 2];
                this.Items.CopyTo(items, 0);
                this.Items = items;
                ItemsChoiceType4[] types = new ItemsChoiceType4[this.ItemsElementName.GetUpperBound(0) + 2];
                this.ItemsElementName.CopyTo(types, 0);
                this.ItemsElementName = types;
            }

            this.Items[this.Items.GetUpperBound(0)] = item;
            this.ItemsElementName[this.ItemsElementName.GetUpperBound(0)] = type;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClosingBalance", typeof(BaseBalanceType))]
        [System.Xml.Serialization.XmlElementAttribute("OpeningBalance", typeof(BaseBalanceType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public BaseBalanceType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType4[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
    }
}
