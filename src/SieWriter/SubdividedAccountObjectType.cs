using System;
using System.Xml.Serialization;
using Draravo.IO.SieWriter.Generated;

namespace SieWriter
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class SubdividedAccountObjectType
	{
		private BalancesType[] balancesField;

		private OriginalAmountType originalAmountField;

		private string idField;

		public SubdividedAccountObjectType()
		{
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Balances")]
		public BalancesType[] Balances
		{
			get
			{
				return this.balancesField;
			}
			set
			{
				this.balancesField = value;
			}
		}

		/// <remarks/>
		public OriginalAmountType OriginalAmount
		{
			get
			{
				return this.originalAmountField;
			}
			set
			{
				this.originalAmountField = value;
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
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class BaseSubdividedAccountType
	{
		private string primaryAccountIdField;

		private string nameField;

		public BaseSubdividedAccountType()
		{
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string primaryAccountId
		{
			get
			{
				return this.primaryAccountIdField;
			}
			set
			{
				this.primaryAccountIdField = value;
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

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class OriginalAmountType
	{
		private ForeignCurrencyAmountType foreignCurrencyAmountField;

		private System.DateTime dateField;

		private decimal amountField;

		public OriginalAmountType()
		{
		}

		/// <remarks/>
		public ForeignCurrencyAmountType ForeignCurrencyAmount
		{
			get
			{
				return this.foreignCurrencyAmountField;
			}
			set
			{
				this.foreignCurrencyAmountField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
		public System.DateTime date
		{
			get
			{
				return this.dateField;
			}
			set
			{
				this.dateField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal amount
		{
			get
			{
				return this.amountField;
			}
			set
			{
				this.amountField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class ForeignCurrencyAmountType
	{
		private decimal amountField;

		private string currencyField;

		public ForeignCurrencyAmountType()
		{
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal amount
		{
			get
			{
				return this.amountField;
			}
			set
			{
				this.amountField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string currency
		{
			get
			{
				return this.currencyField;
			}
			set
			{
				this.currencyField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class SubdividedAccountObjectReferenceType
	{
		private string objectIdField;

		public SubdividedAccountObjectReferenceType()
		{
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string objectId
		{
			get
			{
				return this.objectIdField;
			}
			set
			{
				this.objectIdField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class OverstrikeType : LockingInfoType
	{
	}
}
