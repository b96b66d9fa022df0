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
    public class SupplierType {
        
        private string idField;
        
        private string nameField;
        
        private string organizationIdField;
        
        private string vatNrField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string zipcodeField;
        
        private string cityField;
        
        private string countryField;
        
        private string bgAccountField;
        
        private string pgAccountField;
        
        private string bICField;
        
        private string iBANField;

        public SupplierType() { }

        public SupplierType(Draravo.Supplier supplier) {
            this.id = supplier.Id;
            this.name = supplier.Name;
            this.address1 = supplier.Address1;
            this.address2 = supplier.Address2;
            this.zipcode = supplier.ZipCode;
            this.city = supplier.City;
            this.country = supplier.Country;
            if (supplier.OrganizationId.Valid) {
                this.organizationId = supplier.OrganizationId.ToString();
            }
            this.BgAccount = supplier.Bankgironummer;
            this.PgAccount = supplier.Plusgironummer;
            this.BIC = supplier.BIC;
            this.IBAN = supplier.IBAN;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string organizationId {
            get {
                return this.organizationIdField;
            }
            set {
                this.organizationIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vatNr {
            get {
                return this.vatNrField;
            }
            set {
                this.vatNrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zipcode {
            get {
                return this.zipcodeField;
            }
            set {
                this.zipcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BgAccount {
            get {
                return this.bgAccountField;
            }
            set {
                this.bgAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PgAccount {
            get {
                return this.pgAccountField;
            }
            set {
                this.pgAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BIC {
            get {
                return this.bICField;
            }
            set {
                this.bICField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }
    }
}
