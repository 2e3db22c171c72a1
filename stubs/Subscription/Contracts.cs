// Stand-in of the vendor's online sign-in and billing service: its contract types, plain data only.
using System;

namespace Dranovio.Data.Subscription
{
    /// <summary>Answer of the subscription check: 0 OK, 1 login required, 2 and 3 service problem (see Instructions).</summary>
    public class FmSubscription
    {
        public int CheckStatus { get; set; }
        public DateTime Expiry { get; set; }
        public int Company { get; set; }
        public int Support { get; set; }
        public int Product { get; set; }
        /// <summary>Number of outstanding invoices.</summary>
        public int Invoices { get; set; }
        public string Instructions { get; set; }
    }

    /// <summary>Who asks: username, MD5 hash of the password, software version and machine name.</summary>
    public class FmUser
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Version { get; set; }
        public string ComputerName { get; set; }
    }

    public class FmCustomer
    {
        public string HoldingNumber { get; set; }
        public string TradingTitle { get; set; }
        public string Surname { get; set; }
        public string ContactName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string Postcode { get; set; }
        public string Telephone { get; set; }
        public string Email { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public enum InvoiceType { Invoice = 0, SubscriptionInvoice = 1 }

    public class FmInvoice
    {
        public int InvoiceId { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        /// <summary>Multi-line address of the customer.</summary>
        public string Address { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public decimal Vat { get; set; }
        public decimal Paid { get; set; }
        public decimal CreditNote { get; set; }
        public InvoiceType InvoiceType { get; set; }
        public FmCharge[] Charges { get; set; } = new FmCharge[0];
    }

    public class FmInvoices
    {
        public FmInvoice[] Invoices { get; set; } = new FmInvoice[0];
    }

    public class FmCharge
    {
        public decimal Amount { get; set; }
        /// <summary>A percentage, e.g. 20.</summary>
        public decimal VatRate { get; set; }
        public DateTime DueDate { get; set; }
    }
}
