using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SieWriter
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class FileInfoType
	{
		private SoftwareProductType softwareProductField;
		private FileCreationType fileCreationField;
		private CompanyType companyField;
		private FiscalYearType[] fiscalYearsField;
		private AccountingCurrencyType accountingCurrencyField;
	
		public FileInfoType()
		{

		}

		public FileInfoType(string by)
		{
			SoftwareProduct = new SoftwareProductType("Anonymous software Ltd", "0.0.007");

			FileCreation = new FileCreationType();
			FileCreation.time = DateTime.Now;
			FileCreation.by = by;


		}

		public FileInfoType(Draravo.IDraravoAPI api, DateTime time, string by, DateTime? lastCoveredDate)
		{
			SoftwareProduct = new SoftwareProductType(api.SoftwareProduct);

			FileCreation = new FileCreationType();
			FileCreation.time = time;
			FileCreation.by = by;

			Company = new CompanyType(api.Company);

			AccountingCurrency = new AccountingCurrencyType();
			AccountingCurrency.currency = "SEK";

			if (api.PrimaryFiscalYear.PreviousYear != null)
				AddFiscalYear(new FiscalYearType(api.PrimaryFiscalYear.PreviousYear, false, lastCoveredDate));


			AddFiscalYear(new FiscalYearType(api.PrimaryFiscalYear, true, lastCoveredDate));
		}

		/// <remarks/>
		public void AddFiscalYear(FiscalYearType item)
		{
			if (FiscalYears == null)
			{
				FiscalYears = new FiscalYearType[] { item };
			}
			else
			{
				FiscalYearType[] a = new FiscalYearType[FiscalYears.GetUpperBound(0) + 2];
				FiscalYears.CopyTo(a, 0);
				FiscalYears = a;
			}
			FiscalYears[FiscalYears.GetUpperBound(0)] = item;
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
		public CompanyType Company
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
		[System.Xml.Serialization.XmlArrayItemAttribute("FiscalYear", IsNullable = false)]
		public FiscalYearType[] FiscalYears
		{
			get
			{
				return this.fiscalYearsField;
			}
			set
			{
				this.fiscalYearsField = value;
			}
		}

		/// <remarks/>
		public AccountingCurrencyType AccountingCurrency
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
