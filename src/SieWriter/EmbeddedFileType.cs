using System;
using System.Xml.Serialization;

namespace SieWriter
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class EmbeddedFileType
	{
		private string idField;

		private string fileNameField;

		private byte[] valueField;

		public EmbeddedFileType()
		{
		}

		public EmbeddedFileType(Draravo.Document d)
		{
			id = d.Id.ToString();
			fileName = d.FileName;
			Value = d.Contents;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
		public string id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string fileName
		{
			get
			{
				return this.fileNameField;
			}
			set
			{
				this.fileNameField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute(DataType = "base64Binary")]
		public byte[] Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class VoucherReferenceType
	{
		private string documentIdField;

		public VoucherReferenceType()
		{
		}

		public VoucherReferenceType(Draravo.Document d)
		{
			documentId = d.Id.ToString();
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
		public string documentId
		{
			get
			{
				return this.documentIdField;
			}
			set
			{
				this.documentIdField = value;
			}
		}
	}
}
