using System.Xml.Serialization;

namespace SieWriter
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class CustomerInvoicesType : BaseSubdividedAccountType
	{
		private CustomerInvoiceType[] customerInvoiceField;

		public CustomerInvoicesType()
		{
		}

		public CustomerInvoicesType(Draravo.AccountsReceivable r)
		{
			primaryAccountId = r.Id;
			name = r.Name;

			foreach (Draravo.CustomerInvoice i in r)
			{
				AddItem(new CustomerInvoiceType(i));
			}
		}

		/// <remarks/>
		public void AddItem(CustomerInvoiceType item)
		{
			if (CustomerInvoice == null)
			{
				CustomerInvoice = new CustomerInvoiceType[] { item };
			}
			else
			{
				CustomerInvoiceType[] a = new CustomerInvoiceType[CustomerInvoice.GetUpperBound(0) + 2];
				CustomerInvoice.CopyTo(a, 0);
				CustomerInvoice = a;
			}

			CustomerInvoice[CustomerInvoice.GetUpperBound(0)] = item;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("CustomerInvoice")]
		public CustomerInvoiceType[] CustomerInvoice
		{
			get
			{
				return this.customerInvoiceField;
			}
			set
			{
				this.customerInvoiceField = value;
			}
		}
	}
}
