namespace Draravo.IO.SieWriter.Generated
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sie.se/sie5")]
    public class BudgetType {
        
        private ObjectReferenceType[] itemsField;
        
        private string monthField;
        
        private decimal amountField;
        
        private decimal quantityField;
        
        private bool quantityFieldSpecified;

        /// <remarks/>
        public void AddDimSpec(DimSpec dimspec) {
            if (dimspec == null) {
                return;
            }

            if (dimspec.Dim == Draravo.Specpaket.DIM.KOSTNADSSTALLE) {
                this.AddObjectReference(new ObjectReferenceType(dimspec.Dim, dimspec.Id));
            }
        }

        /// <remarks/>
        public void AddObjectReference(ObjectReferenceType item) {
            if (this.Items == null) {
                this.Items = new ObjectReferenceType[1];
            } else {
                ObjectReferenceType[] items = new ObjectReferenceType[this.Items.GetUpperBound(0) + 2];
                this.Items.CopyTo(items, 0);
                this.Items = items;
            }

            this.Items[this.Items.GetUpperBound(0)] = item;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectReference")]
        public ObjectReferenceType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYearMonth")]
        public string month {
            get {
                return this.monthField;
            }
            set {
                this.monthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
    }
}
