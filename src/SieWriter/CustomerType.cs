using System;
using System.Xml.Serialization;

namespace SieWriter
{
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class CustomerType 
	{

		private string idField;

		private string nameField;

		private string organizationIdField;

		private string vatNrField;

		private string address1Field;

		private string address2Field;

		private string zipcodeField;

		private string cityField;

		private string countryField;

		public CustomerType()
		{
		}

		public CustomerType(Draravo.Customer customer)
		{
			id = customer.Id;
			name = customer.Name;
			address1 = customer.Address1;
			address2 = customer.Address2;
			zipcode = customer.ZipCode;
			city = customer.City;
			country = customer.Country;

			if (customer.OrganizationId.Valid)
			{
				organizationId = customer.OrganizationId.ToString();
			}
			
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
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

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string organizationId
		{
			get
			{
				return this.organizationIdField;
			}
			set
			{
				this.organizationIdField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string vatNr
		{
			get
			{
				return this.vatNrField;
			}
			set
			{
				this.vatNrField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string address1
		{
			get
			{
				return this.address1Field;
			}
			set
			{
				this.address1Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string address2
		{
			get
			{
				return this.address2Field;
			}
			set
			{
				this.address2Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string zipcode
		{
			get
			{
				return this.zipcodeField;
			}
			set
			{
				this.zipcodeField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string city
		{
			get
			{
				return this.cityField;
			}
			set
			{
				this.cityField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string country
		{
			get
			{
				return this.countryField;
			}
			set
			{
				this.countryField = value;
			}
		}
	}
}
