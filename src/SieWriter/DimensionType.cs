using System;
using System.Xml.Serialization;

namespace SieWriter
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class DimensionType
	{
		private ObjectType1[] objectField;
		private string idField;
		private string nameField;

		public DimensionType()
		{
		}

		public DimensionType(int _id, string _name)
		{
			id = _id.ToString();
			name = _name;
		}


		/// <remarks/>
		public void AddObject(ObjectType1 item)
		{
			if (Object == null)
			{
				Object = new ObjectType1[] { item };
			}
			else
			{
				ObjectType1[] a = new ObjectType1[Object.GetUpperBound(0) + 2];
				Object.CopyTo(a, 0);
				Object = a;
			}
			Object[Object.GetUpperBound(0)] = item;
		}


		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Object")]
		public ObjectType1[] Object
		{
			get
			{
				return this.objectField;
			}
			set
			{
				this.objectField = value;
			}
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
		public string name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}
	}
}
