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
	public partial class CustomerInvoiceType 
		: SubdividedAccountObjectType
	{

		private string customerIdField;

		private string invoiceNumberField;

		private string ocrNumberField;

		private System.DateTime dueDateField;

		private bool dueDateFieldSpecified;

		public CustomerInvoiceType()
		{
		}

		public CustomerInvoiceType(Draravo.CustomerInvoice i)
		{
			 id = i.Id.ToString();
			 customerId = i.Customer.Id;
			 invoiceNumber = i.InvoiceNumber;
			 ocrNumber = i.OcrNumber;
			 if (i.DueDate != null) 
			 {
				 dueDate = (DateTime)i.DueDate;
				 dueDateSpecified = true;
			 }

			OriginalAmountType amount = new OriginalAmountType();
			amount.amount = i.OriginalAmount;
			amount.date = i.Date;
			OriginalAmount = amount;

			if (i.Currency != null)
			{
				ForeignCurrencyAmountType c = new ForeignCurrencyAmountType();
				c.amount = i.OriginalAmountInCurrency; 
				c.currency = i.Currency;
				amount.ForeignCurrencyAmount = c;
			}

			BalancesType b = new BalancesType();
			b.accountId = i.Account.Id;

			var fy = i.Context.PrimaryFiscalYear;

			BaseBalanceType openingBalance = new BaseBalanceType();
			openingBalance.amount = i.OpeningBalance().Amount;
			openingBalance.month = fy.Start.ToString("yyyy-MM");
			if (openingBalance.amount != 0)
				b.AddItem(ItemsChoiceType4.OpeningBalance, openingBalance);
			
			BaseBalanceType closingBalance = new BaseBalanceType();
			closingBalance.amount = i.ClosingBalance().Amount;
			closingBalance.month = fy.End.ToString("yyyy-MM");
			if (closingBalance.amount != 0)
				b.AddItem(ItemsChoiceType4.ClosingBalance, closingBalance);

			AddBalances(b);
		}

		/// <remarks/>
		public void AddBalances(BalancesType item)
		{
			if (Balances == null)
			{
				Balances = new BalancesType[] { item };
			}
			else
			{
				BalancesType[] a = new BalancesType[Balances.GetUpperBound(0) + 2];
				Balances.CopyTo(a, 0);
				Balances = a;
			}

			Balances[Balances.GetUpperBound(0)] = item;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string customerId
		{
			get
			{
				return this.customerIdField;
			}
			set
			{
				this.customerIdField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string invoiceNumber
		{
			get
			{
				return this.invoiceNumberField;
			}
			set
			{
				this.invoiceNumberField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ocrNumber
		{
			get
			{
				return this.ocrNumberField;
			}
			set
			{
				this.ocrNumberField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
		public System.DateTime dueDate
		{
			get
			{
				return this.dueDateField;
			}
			set
			{
				this.dueDateField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool dueDateSpecified
		{
			get
			{
				return this.dueDateFieldSpecified;
			}
			set
			{
				this.dueDateFieldSpecified = value;
			}
		}


	}
}
