// Stand-in for the host accounting program, which is not part of this repository: accounts,
// fiscal years and dimensions, with balances and budgets summed from the data the caller fills in.
using System;
using System.Collections.Generic;
using System.Linq;
using Draravo.CommonTypes;

namespace Draravo
{
    public static class PotensDatabase
    {
        public enum TYPE { TILLGANG, EGETKAPITAL, INKOMST, UTGIFT }
    }

    public static class Specpaket
    {
        public enum DIM { KOSTNADSSTALLE, PROJEKT }
    }

    public class DimSpec
    {
        public DimSpec(Specpaket.DIM dim, string id)
        {
            Dim = dim;
            Id = id;
        }

        public Specpaket.DIM Dim { get; }
        public string Id { get; }

        // A null DimSpec keeps everything; else the cost unit or project must be its Id.
        internal static bool Keeps(DimSpec spec, string kstnr, string projnr)
        {
            return spec == null || (spec.Dim == Specpaket.DIM.KOSTNADSSTALLE ? kstnr : projnr) == spec.Id;
        }
    }

    /// <summary>An object of a dimension: a cost unit or a project.</summary>
    public abstract class DimensionObject
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class CostUnit : DimensionObject
    {
    }

    public class Project : DimensionObject
    {
    }

    public class FiscalYear
    {
        public FiscalYear(DateTime start, DateTime end, FiscalYear previousYear = null)
        {
            Start = start;
            End = end;
            PreviousYear = previousYear;
        }

        public DateTime Start { get; }
        /// <summary>The last day of the year.</summary>
        public DateTime End { get; }
        public bool Closed { get; set; }
        public FiscalYear PreviousYear { get; }

        public bool IsWithin(DateTime date)
        {
            return date >= Start && date <= End;
        }

        // This year or the earlier one that holds the date; null when none does.
        internal FiscalYear Holding(DateTime date)
        {
            return IsWithin(date) ? this : PreviousYear?.Holding(date);
        }
    }

    public class BudgetRow
    {
        public DateTime Month { get; set; }
        public decimal Amount { get; set; }
        public string Kstnr { get; set; }
        public string Projnr { get; set; }
    }

    public class Account
    {
        public IDraravoAPI _api;

        public string Id { get; set; }
        public string Name { get; set; }
        public PotensDatabase.TYPE Type { get; set; }
        public List<BudgetRow> BudgetRows { get; } = new List<BudgetRow>();
        public IDraravoAPI Context => _api;

        public bool IsResultatkonto => Type == PotensDatabase.TYPE.INKOMST || Type == PotensDatabase.TYPE.UTGIFT;

        public decimal OpeningBalance(DimSpec dimspec)
        {
            return OpeningBalance(_api.PrimaryFiscalYear.Start, dimspec);
        }

        public decimal OpeningBalance(DateTime date, DimSpec dimspec)
        {
            return Sum(date, dimspec, e => e.Bokdatum < date);
        }

        public decimal ClosingBalance(DimSpec dimspec)
        {
            return ClosingBalance(_api.PrimaryFiscalYear.End, dimspec);
        }

        public decimal ClosingBalance(DateTime date, DimSpec dimspec)
        {
            return Sum(date, dimspec, e => e.Bokdatum <= date);
        }

        public decimal Budget(Manad month, DimSpec dimspec)
        {
            return BudgetRows.Where(b => new Manad(b.Month).StartDatum == month.StartDatum && DimSpec.Keeps(dimspec, b.Kstnr, b.Projnr))
                .Sum(b => b.Amount);
        }

        // A result account counts only the entries of the fiscal year that holds the date.
        private decimal Sum(DateTime date, DimSpec dimspec, Func<LedgerEntry, bool> dated)
        {
            FiscalYear year = _api.PrimaryFiscalYear.Holding(date);
            return _api.Journals.SelectMany(j => j.JournalEntries).SelectMany(je => je.LedgerEntries)
                .Where(e => e.Account == this && dated(e) && DimSpec.Keeps(dimspec, e.Kstnr, e.Projnr)
                    && (!IsResultatkonto || year != null && year.IsWithin(e.Bokdatum)))
                .Sum(e => e.Belopp);
        }
    }
}

namespace Draravo.CommonTypes
{
    public class Manad
    {
        public Manad(DateTime date)
        {
            StartDatum = new DateTime(date.Year, date.Month, 1);
        }

        public DateTime StartDatum { get; }
    }
}
