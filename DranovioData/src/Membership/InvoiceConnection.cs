using System;
using Dranovio.Data.Subscription;

namespace Dranovio.Data.Membership
{
    /// <summary>The account's invoices, fetched from the billing service with the stored credentials.</summary>
    public class InvoiceConnection : IDisposable
    {
        /// <summary>Null until LoadInvoices succeeds.</summary>
        public FmInvoices Invoices { get; private set; }

        /// <summary>Fetches the invoices; a service failure is thrown to the caller.</summary>
        public void LoadInvoices()
        {
            FmUser user;
            using (Credentials credentials = Credentials.Load())
                user = Authentication.User(credentials.Username, credentials.Password);

            using (FarmMattersClient client = new FarmMattersClient())
                Invoices = client.GetInvoices(user);
        }

        public void Dispose() { }
    }
}
