// Stand-in of the vendor's online service: the state that only a test's own calls set (paying accounts, invoices, latest firmware, an unreachable sign-in).
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace Dranovio.Data.Subscription
{
    /// <summary>For tests only. With no call here the service refuses sign-in and its firmware and invoice queries fail as an unreachable service does.</summary>
    public static class ServiceStandIn
    {
        internal class Account
        {
            public string PasswordHash;
            public DateTime? Expiry;
            public FmInvoice[] Invoices;
        }

        private static readonly object sync = new object();
        private static readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        private static string firmwareT4, firmwareT2;
        internal static volatile bool signInUnreachable;

        /// <summary>Marks the account (username and plain password) as paying until expiry.</summary>
        public static void SetPaying(string username, string password, DateTime expiry)
        {
            lock (sync)
                Get(username, password).Expiry = expiry;
        }

        /// <summary>Gives the account (username and plain password) these invoices.</summary>
        public static void SetInvoices(string username, string password, params FmInvoice[] invoices)
        {
            lock (sync)
                Get(username, password).Invoices = invoices;
        }

        /// <summary>Sets the latest firmware versions ("NNNNN.M").</summary>
        public static void SetFirmware(string t4, string t2)
        {
            lock (sync)
            {
                firmwareT4 = t4;
                firmwareT2 = t2;
            }
        }

        /// <summary>Makes the sign-in and subscription check fail as an unreachable service does (until Reset).</summary>
        public static void SetSignInUnreachable()
        {
            signInUnreachable = true;
        }

        /// <summary>Forgets every test call.</summary>
        public static void Reset()
        {
            lock (sync)
            {
                accounts.Clear();
                firmwareT4 = firmwareT2 = null;
                signInUnreachable = false;
            }
        }

        private static Account Get(string username, string password)
        {
            Account account;
            if (!accounts.TryGetValue(username, out account) || account.PasswordHash != Hash(password))
                accounts[username] = account = new Account { PasswordHash = Hash(password) };
            return account;
        }

        /// <summary>The account whose username and MD5-hashed password the user carries, or null.</summary>
        internal static Account Find(FmUser user)
        {
            Account account;
            lock (sync)
                if (user != null && user.Username != null && accounts.TryGetValue(user.Username, out account)
                    && string.Equals(account.PasswordHash, user.Password, StringComparison.OrdinalIgnoreCase))
                    return account;
            return null;
        }

        internal static string Firmware(bool t4)
        {
            string version;
            lock (sync)
                version = t4 ? firmwareT4 : firmwareT2;
            if (version == null)
                throw Unreachable();
            return version;
        }

        internal static WebException Unreachable()
        {
            return new WebException("Unable to connect to the remote server", WebExceptionStatus.ConnectFailure);
        }

        private static string Hash(string text)
        {
            using (var md5 = MD5.Create())
            {
                var hash = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)))
                    hash.Append(b.ToString("x2"));
                return hash.ToString();
            }
        }
    }
}
