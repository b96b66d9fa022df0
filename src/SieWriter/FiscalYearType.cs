using System;
using System.Xml.Serialization;
using Draravo;

namespace SieWriter
{
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class FiscalYearType
	{
		private string startField;

		private string endField;

		private bool primaryField;

		private bool closedField;

		private bool hasLedgerEntriesField;

		private bool hasLedgerEntriesFieldSpecified = false;

		private bool hasSubordinateAccountsField;

		private bool hasSubordinateAccountsFieldSpecified = false;

		private bool hasAttachedVoucherFilesField;

		private bool hasAttachedVoucherFilesFieldSpecified = false;
	
		private System.DateTime lastCoveredDateField;

		private bool lastCoveredDateFieldSpecified = false;

		public FiscalYearType(FiscalYear fy, bool primary, DateTime? lastCoveredDate)
		{
			start = fy.Start.ToString("yyyy-MM");
			end = fy.End.ToString("yyyy-MM");
			closed = fy.Closed;
			if (primary)
			{
				this.primary = true;
				if (lastCoveredDate != null)
				{
					this.lastCoveredDate = (DateTime)lastCoveredDate;
					lastCoveredDateSpecified = true;
				}
			}
		}

		public FiscalYearType()
		{
			primaryField = false;
			closedField = false;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "gYearMonth")]
		public string start
		{
			get
			{
				return this.startField;
			}
			set
			{
				this.startField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "gYearMonth")]
		public string end
		{
			get
			{
				return this.endField;
			}
			set
			{
				this.endField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool primary
		{
			get
			{
				return this.primaryField;
			}
			set
			{
				this.primaryField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool closed
		{
			get
			{
				return this.closedField;
			}
			set
			{
				this.closedField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool hasLedgerEntries
		{
			get
			{
				return this.hasLedgerEntriesField;
			}
			set
			{
				this.hasLedgerEntriesField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool hasLedgerEntriesSpecified
		{
			get
			{
				return this.hasLedgerEntriesFieldSpecified;
			}
			set
			{
				this.hasLedgerEntriesFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool hasSubordinateAccounts
		{
			get
			{
				return this.hasSubordinateAccountsField;
			}
			set
			{
				this.hasSubordinateAccountsField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool hasSubordinateAccountsSpecified
		{
			get
			{
				return this.hasSubordinateAccountsFieldSpecified;
			}
			set
			{
				this.hasSubordinateAccountsFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool hasAttachedVoucherFiles
		{
			get
			{
				return this.hasAttachedVoucherFilesField;
			}
			set
			{
				this.hasAttachedVoucherFilesField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool hasAttachedVoucherFilesSpecified
		{
			get
			{
				return this.hasAttachedVoucherFilesFieldSpecified;
			}
			set
			{
				this.hasAttachedVoucherFilesFieldSpecified = value;
			}
		}


		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
		public System.DateTime lastCoveredDate
		{
			get
			{
				return this.lastCoveredDateField;
			}
			set
			{
				this.lastCoveredDateField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool lastCoveredDateSpecified
		{
			get
			{
				return this.lastCoveredDateFieldSpecified;
			}
			set
			{
				this.lastCoveredDateFieldSpecified = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class FileInfoTypeEntry
	{
		private SoftwareProductType softwareProductField;
		private FileCreationType fileCreationField;
		private CompanyTypeEntry companyField;
		private FileInfoTypeEntryAccountingCurrency accountingCurrencyField;

		public FileInfoTypeEntry()
		{
			
		}

		public FileInfoTypeEntry(string by)
		{
			SoftwareProduct = new SoftwareProductType("Anonymous software Ltd", "0.0.007B"); 
			
			Company = new CompanyTypeEntry("007","555555-0000"); 

			FileCreation = new FileCreationType();
			FileCreation.time = DateTime.Now;
			FileCreation.by = by; 


		}

		/// <remarks/>
		public SoftwareProductType SoftwareProduct
		{
			get
			{
				return this.softwareProductField;
			}
			set
			{
				this.softwareProductField = value;
			}
		}

		/// <remarks/>
		public FileCreationType FileCreation
		{
			get
			{
				return this.fileCreationField;
			}
			set
			{
				this.fileCreationField = value;
			}
		}

		/// <remarks/>
		public CompanyTypeEntry Company
		{
			get
			{
				return this.companyField;
			}
			set
			{
				this.companyField = value;
			}
		}

		/// <remarks/>
		public FileInfoTypeEntryAccountingCurrency AccountingCurrency
		{
			get
			{
				return this.accountingCurrencyField;
			}
			set
			{
				this.accountingCurrencyField = value;
			}
		}
	}
}
