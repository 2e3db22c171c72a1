/*
 * Parameterless exception with no message, raised to signal a failed verification.
 */
using System;

namespace ValraLin.Backup.Exceptions
{
    public class VerifyException : Exception
    {
        public VerifyException()
        {

        }
    }
}
