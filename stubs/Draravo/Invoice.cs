// Stand-in for the host accounting program, which is not part of this repository: the customer and
// supplier ledgers, their invoices and their counterparts.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Draravo
{
    public class DualAmount
    {
        public DualAmount(decimal amount, decimal amountInCurrency)
        {
            Amount = amount;
            AmountInCurrency = amountInCurrency;
        }

        public decimal Amount { get; }
        public decimal AmountInCurrency { get; }
    }

    public abstract class Invoice
    {
        public int Id { get; set; }
        public string InvoiceNumber { get; set; }
        public string OcrNumber { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime Date { get; set; }
        public decimal OriginalAmount { get; set; }
        public string Currency { get; set; }
        public decimal OriginalAmountInCurrency { get; set; }
        public Account Account { get; set; }
        public IDraravoAPI Context { get; set; }
        /// <summary>The day the invoice was paid; null while it is open.</summary>
        public DateTime? PaidDate { get; set; }

        /// <summary>What is open at the start of the primary fiscal year.</summary>
        public DualAmount OpeningBalance()
        {
            return OpenOn(Context.PrimaryFiscalYear.Start);
        }

        /// <summary>What is open at the end of the primary fiscal year.</summary>
        public DualAmount ClosingBalance()
        {
            return OpenOn(Context.PrimaryFiscalYear.End.AddDays(1));
        }

        // Open when dated before the day and not paid before it.
        private DualAmount OpenOn(DateTime day)
        {
            bool open = Date < day && !(PaidDate < day);
            return open ? new DualAmount(OriginalAmount, OriginalAmountInCurrency) : new DualAmount(0, 0);
        }
    }

    public class CustomerInvoice : Invoice
    {
        public Customer Customer { get; set; }
    }

    public class SupplierInvoice : Invoice
    {
        public Supplier Supplier { get; set; }
    }

    public class AccountsReceivable : List<CustomerInvoice>
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class AccountsPayable : List<SupplierInvoice>
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public abstract class Counterpart
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public OrganizationId OrganizationId { get; set; } = new OrganizationId("");
    }

    public class Customer : Counterpart
    {
    }

    public class Supplier : Counterpart
    {
        public string Bankgironummer { get; set; }
        public string Plusgironummer { get; set; }
        public string BIC { get; set; }
        public string IBAN { get; set; }
    }

    /// <summary>A Swedish organisation number, NNNNNN-NNNN, the last digit a Luhn check digit.</summary>
    public class OrganizationId
    {
        private readonly string text;

        public OrganizationId(string text)
        {
            this.text = text ?? "";
        }

        public bool Valid
        {
            get
            {
                if (!Regex.IsMatch(text, @"^\d{6}-?\d{4}$"))
                    return false;
                string digits = text.Replace("-", "");
                int sum = 0;
                for (int i = 0; i < 9; i++)
                {
                    int p = (digits[i] - '0') * (i % 2 == 0 ? 2 : 1);
                    sum += p / 10 + p % 10;
                }
                return (10 - sum % 10) % 10 == digits[9] - '0';
            }
        }

        public override string ToString()
        {
            return Valid ? text.Replace("-", "").Insert(6, "-") : text;
        }
    }
}
