// Stand-in of the vendor's online sign-in and billing service (not reachable here): licence, activation, registration and sign-in always refuse; billing knows no payment.
using System;
using System.Linq;

namespace Dranovio.Data.Subscription
{
    /// <summary>Subscription, activation and firmware service.</summary>
    public class RalveLiaClient : IDisposable
    {
        /// <summary>Registration: always refused. Returns null and leaves the refusal in response.</summary>
        public FmCustomer AddSubscriptionProduct(ref string response, FmCustomer customer, int productIndex, bool flag)
        {
            response = "The subscription service refused the registration.";
            return null;
        }

        /// <summary>No activation code is valid.</summary>
        public bool DranovioActivation(string code)
        {
            return false;
        }

        /// <summary>Sign-in and subscription check: status 0 with the expiry only for an account a test marked as paying, else 1 (sign-in refused).</summary>
        public FmSubscription CheckSubscription(FmUser user)
        {
            if (ServiceStandIn.signInUnreachable)
                throw ServiceStandIn.Unreachable();
            var account = ServiceStandIn.Find(user);
            if (account == null || account.Expiry == null)
                return new FmSubscription { CheckStatus = 1, Instructions = "Sign-in refused." };
            return new FmSubscription
            {
                CheckStatus = 0,
                Expiry = account.Expiry.Value,
                Invoices = (account.Invoices ?? new FmInvoice[0]).Count(item => item.Amount + item.Vat > item.Paid + item.CreditNote)
            };
        }

        /// <summary>Latest T4 firmware, "NNNNN.M".</summary>
        public string DranovioFirmwareT4()
        {
            return ServiceStandIn.Firmware(true);
        }

        /// <summary>Latest T2 firmware, "NNNNN.M".</summary>
        public string DranovioFirmwareT2()
        {
            return ServiceStandIn.Firmware(false);
        }

        public void Dispose() { }
    }

    /// <summary>Billing service.</summary>
    public class FarmMattersClient : IDisposable
    {
        /// <summary>Payment link: none (null, "account not found").</summary>
        public string GetGoCardlessLink(FmUser user)
        {
            return null;
        }

        /// <summary>The account's invoices, only those a test gave it; otherwise the service is unreachable.</summary>
        public FmInvoices GetInvoices(FmUser user)
        {
            var account = ServiceStandIn.Find(user);
            if (account == null || account.Invoices == null)
                throw ServiceStandIn.Unreachable();
            return new FmInvoices { Invoices = account.Invoices.ToArray() };
        }

        public void Dispose() { }
    }
}
