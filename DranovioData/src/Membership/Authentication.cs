using System;
using Dranovio.Data.Subscription;
using ValraLin.Data;

namespace Dranovio.Data.Membership
{
    /// <summary>Asks the subscription service whether a login holds a subscription.</summary>
    public class Authentication : IDisposable
    {
        /// <summary>The service's answer for the stored credentials.</summary>
        public FmSubscription Authenticate()
        {
            using (Credentials credentials = Credentials.Load())
                return Authenticate(credentials.Username, credentials.Password);
        }

        /// <summary>
        /// The service's answer for this login (CheckStatus 0 when it holds a subscription). A service that cannot be
        /// reached gives CheckStatus 2 with the reason in Instructions.
        /// </summary>
        public FmSubscription Authenticate(string username, string password)
        {
            try
            {
                using (RalveLiaClient client = new RalveLiaClient())
                    return client.CheckSubscription(User(username, password));
            }
            catch (Exception ex)
            {
                return new FmSubscription { CheckStatus = 2, Expiry = Constants.BLANK_DATE, Instructions = ex.Message };
            }
        }

        /// <summary>The user as the service knows it: the password goes as its MD5 hash.</summary>
        internal static FmUser User(string username, string password)
        {
            return new FmUser
            {
                Username = username,
                Password = ValraLin.Data.Cryptology.MD5.Encrypt(password ?? string.Empty),
                Version = Settings.Software.Version,
                ComputerName = Environment.MachineName
            };
        }

        public void Dispose() { }
    }
}
