using System;
using System.Xml.Serialization;
using Draravo.SieTyper;

namespace SieWriter
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class JournalType
	{
		public JournalType()
		{
		}

		public JournalType(Draravo.Journal j, bool attachments)
		{
			id = j.Id.ToString();
			name = j.Name;

			foreach (Draravo.JournalEntry p in j.JournalEntries)
			{
				var item = new JournalEntryType(p, attachments);

				// kolla att alla enteries hamnar i samma räkenskapsår enligt LedgerDate
				foreach (Draravo.LedgerEntry e in p.LedgerEntries)
				{
					if (j._api.PrimaryFiscalYear.IsWithin(e.Bokdatum))

						item.AddLedgerEntry(new LedgerEntryType(e));
				}
				AddJournalEntry(item);
			}
		}

		private JournalEntryType[] journalEntryField;

		private string idField;

		private string nameField;

		/// <remarks/>
		public void AddJournalEntry(JournalEntryType item)
		{
			if (JournalEntry == null)
			{
				JournalEntry = new JournalEntryType[] { item };
			}
			else
			{
				JournalEntryType[] a = new JournalEntryType[JournalEntry.GetUpperBound(0) + 2];
				JournalEntry.CopyTo(a, 0);
				JournalEntry = a;
			}

			JournalEntry[JournalEntry.GetUpperBound(0)] = item;
		}


		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("JournalEntry")]
		public JournalEntryType[] JournalEntry
		{
			get
			{
				return this.journalEntryField;
			}
			set
			{
				this.journalEntryField = value;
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
	}
}
