/*
 * Generates nonces locally as hex text from the cryptographic random number generator.
 */
using System.Security.Cryptography;

namespace taldario.LicenseValidator.Tools
{
    internal class Nonce : INonce
    {
        public string GenerateRandomString()
        {
            return GenerateRandomString(32);
        }

        /// <summary>
        /// Length counts hex characters, so the default of 32 draws 16 random bytes.
        /// </summary>
        public string GenerateRandomString(int length)
        {
            return RandomNumberGenerator.GetHexString(length);
        }
    }
}
