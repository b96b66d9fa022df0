// Stand-in for the host accounting program, which is not part of this repository: journals, their
// entries and ledger entries. An entry or a ledger entry adds itself to the one it is made for.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Draravo
{
    public class Journal
    {
        public IDraravoAPI _api;

        public string Id { get; set; }
        public string Name { get; set; }
        public List<JournalEntry> JournalEntries { get; } = new List<JournalEntry>();
    }

    public class JournalEntry
    {
        public JournalEntry(Journal journal, int id, DateTime journalDate)
        {
            Journal = journal;
            Id = id;
            JournalDate = journalDate;
            EntryDate = journalDate;
            journal.JournalEntries.Add(this);
        }

        public Journal Journal { get; }
        public int Id { get; }
        public string Serie => Journal.Id;
        /// <summary>The start of the fiscal year that holds the journal date.</summary>
        public DateTime Rekar => Journal._api.PrimaryFiscalYear.Holding(JournalDate).Start;
        public string Text { get; set; }
        public DateTime JournalDate { get; }
        public DateTime EntryDate { get; set; }
        public string EntryBy { get; set; }
        public bool Locked { get; set; }
        public DateTime LockedDate { get; set; }
        public string LockedBy { get; set; }
        public List<JournalEntry> CorrectedBy { get; } = new List<JournalEntry>();
        public List<Document> Documents { get; } = new List<Document>();
        public List<LedgerEntry> LedgerEntries { get; } = new List<LedgerEntry>();
        public bool HasDifferentLedgerDates => LedgerEntries.Any(e => e.Bokdatum != JournalDate);
    }

    public class LedgerEntry
    {
        private DateTime? bokdatum;
        private DateTime? entryDate;

        public LedgerEntry(JournalEntry journalEntry, Account account, decimal belopp)
        {
            JournalEntry = journalEntry;
            Account = account;
            Belopp = belopp;
            journalEntry.LedgerEntries.Add(this);
        }

        public JournalEntry JournalEntry { get; }
        public Account Account { get; }
        public decimal Belopp { get; }
        /// <summary>The journal entry's date unless set.</summary>
        public DateTime Bokdatum { get => bokdatum ?? JournalEntry.JournalDate; set => bokdatum = value; }
        public string Kstnr { get; set; }
        public string Projnr { get; set; }
        public int? Anknr { get; set; }
        public decimal? Vbelopp { get; set; }
        public string Valuta { get; set; }
        /// <summary>The journal entry's entry date unless set.</summary>
        public DateTime EntryDate { get => entryDate ?? JournalEntry.EntryDate; set => entryDate = value; }
        public string EntryBy { get; set; }
        public bool DifferingEntryDate => EntryDate != JournalEntry.EntryDate;
        public bool Locked { get; set; }
        public DateTime LockedDate { get; set; }
        public string LockedBy { get; set; }
        public bool Overstrike { get; set; }
        public DateTime OverstrikeDate { get; set; }
        public string OverstrikeBy { get; set; }
    }
}
