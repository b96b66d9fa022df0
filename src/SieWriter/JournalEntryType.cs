using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Draravo;
using Draravo.SieTyper;

namespace SieWriter
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class JournalEntryType
	{
		private EntryInfoType entryInfoField;

		private OriginalEntryInfoType originalEntryInfoField;

		private LedgerEntryType[] ledgerEntryField;

		private LockingInfoType lockingInfoField;

		private VoucherReferenceType[] voucherReferenceField;

		private CorrectedByType[] correctedByField;

		private string idField;

		private System.DateTime journalDateField;

		private string textField;

		private string referenceIdField;

		public JournalEntryType()
		{

		}
	
		public JournalEntryType(Draravo.JournalEntry je, bool attachments)
		{
			EntryInfo = new EntryInfoType(je);

			id = je.Id.ToString();
			
			text= je.Text;
			journalDate = je.JournalDate;

			foreach (JournalEntry cb in je.CorrectedBy)
			{
				AddCorrectedBy(new CorrectedByType(cb, je.Rekar.ToString()));
			}

			if (je.Locked && !je.HasDifferentLedgerDates)
				LockingInfo = new LockingInfoType(je);

			if (attachments)
				foreach (Document d in je.Documents)
				{
					AddVoucherReference(new VoucherReferenceType(d));
				}

		}

		/// <remarks/>
		public void AddLedgerEntry(LedgerEntryType item)
		{
			if (LedgerEntry == null)
			{
				LedgerEntry = new LedgerEntryType[] { item };
			}
			else
			{
				LedgerEntryType[] a = new LedgerEntryType[LedgerEntry.GetUpperBound(0) + 2];
				LedgerEntry.CopyTo(a, 0);
				LedgerEntry = a;
			}

			LedgerEntry[LedgerEntry.GetUpperBound(0)] = item;
		}

		/// <remarks/>
		public void AddCorrectedBy(CorrectedByType item)
		{
			if (CorrectedBy == null)
			{
				CorrectedBy = new CorrectedByType[] { item };
			}
			else
			{
				CorrectedByType[] a = new CorrectedByType[CorrectedBy.GetUpperBound(0) + 2];
				CorrectedBy.CopyTo(a, 0);
				CorrectedBy = a;
			}

			CorrectedBy[CorrectedBy.GetUpperBound(0)] = item;
		}

		/// <remarks/>
		public void AddVoucherReference(VoucherReferenceType item)
		{
			if (VoucherReference == null)
			{
				VoucherReference = new VoucherReferenceType[] { item };
			}
			else
			{
				VoucherReferenceType[] a = new VoucherReferenceType[VoucherReference.GetUpperBound(0) + 2];
				VoucherReference.CopyTo(a, 0);
				VoucherReference = a;
			}

			VoucherReference[VoucherReference.GetUpperBound(0)] = item;
		}


		/// <remarks/>
		public EntryInfoType EntryInfo
		{
			get
			{
				return this.entryInfoField;
			}
			set
			{
				this.entryInfoField = value;
			}
		}

		/// <remarks/>
		public OriginalEntryInfoType OriginalEntryInfo
		{
			get
			{
				return this.originalEntryInfoField;
			}
			set
			{
				this.originalEntryInfoField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("LedgerEntry")]
		public LedgerEntryType[] LedgerEntry
		{
			get
			{
				return this.ledgerEntryField;
			}
			set
			{
				this.ledgerEntryField = value;
			}
		}

		/// <remarks/>
		public LockingInfoType LockingInfo
		{
			get
			{
				return this.lockingInfoField;
			}
			set
			{
				this.lockingInfoField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("VoucherReference")]
		public VoucherReferenceType[] VoucherReference
		{
			get
			{
				return this.voucherReferenceField;
			}
			set
			{
				this.voucherReferenceField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("CorrectedBy")]
		public CorrectedByType[] CorrectedBy
		{
			get
			{
				return this.correctedByField;
			}
			set
			{
				this.correctedByField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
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
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
		public System.DateTime journalDate
		{
			get
			{
				return this.journalDateField;
			}
			set
			{
				this.journalDateField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string text
		{
			get
			{
				return this.textField;
			}
			set
			{
				this.textField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string referenceId
		{
			get
			{
				return this.referenceIdField;
			}
			set
			{
				this.referenceIdField = value;
			}
		}

	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class EntryInfoType
	{
		private DateTime dateField;
		private string byField;

		public EntryInfoType()
		{

		}

		public EntryInfoType(JournalEntry je)
		{
			date = je.EntryDate;
			if (je.EntryBy != null)
				by = je.EntryBy;
			else
				by = "?";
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
		public string by
		{
			get
			{
				return this.byField;
			}
			set
			{
				this.byField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class LockingInfoType
	{

		private System.DateTime dateField;
		private string byField;

		public LockingInfoType()
		{

		}

		public LockingInfoType(JournalEntry je)
		{
			date = je.LockedDate;
			by = je.LockedBy;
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
		public string by
		{
			get
			{
				return this.byField;
			}
			set
			{
				this.byField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class CorrectedByType
	{

		private string fiscalYearIdField;
		private string journalIdField;
		private string journalEntryIdField;

		public CorrectedByType()
		{
		}

		public CorrectedByType(JournalEntry cb, string rekar)
		{
			journalEntryId = cb.Id.ToString();
			journalId = cb.Serie.ToString();
			
			// rekar for cb is different from the journal entry it's corrected
			if (cb.Rekar.ToString() != rekar)
			{
				fiscalYearId = new Draravo.CommonTypes.Manad(cb.Rekar).StartDatum.ToString("yyyy-MM");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "gYearMonth")]
		public string fiscalYearId
		{
			get
			{
				return this.fiscalYearIdField;
			}
			set
			{
				this.fiscalYearIdField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string journalId
		{
			get
			{
				return this.journalIdField;
			}
			set
			{
				this.journalIdField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
		public string journalEntryId
		{
			get
			{
				return this.journalEntryIdField;
			}
			set
			{
				this.journalEntryIdField = value;
			}
		}

	}
}
