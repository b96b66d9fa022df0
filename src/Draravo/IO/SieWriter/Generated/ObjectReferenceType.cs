using Draravo;

namespace Draravo.IO.SieWriter.Generated
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sie.se/sie5")]
    public class ObjectReferenceType {
        
        private string dimIdField;
        
        private string objectIdField;

        /// <summary>
        /// Default konstruktor
        /// </summary>
        public ObjectReferenceType() { }

        /// <summary>
        /// Mappa en Dim-id till ett SIE-värde och associera med något id.
        /// </summary>
        /// <param name="dim"></param>
        /// <param name="id"></param>
        public ObjectReferenceType(Specpaket.DIM dim, string id) {
            if (dim == Draravo.Specpaket.DIM.KOSTNADSSTALLE) {
                this.dimId = "1";
            } else if (dim == Draravo.Specpaket.DIM.PROJEKT) {
                this.dimId = "6";
            }

            this.objectId = id;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string dimId {
            get {
                return this.dimIdField;
            }
            set {
                this.dimIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string objectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
    }
}
