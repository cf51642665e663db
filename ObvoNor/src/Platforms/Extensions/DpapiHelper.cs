/*
 * Wraps Windows DPAPI so that a string becomes Base64 cipher text bound to the current user
 * account, and can be turned back. Both methods pass the same fixed entropy bytes, so Decrypt only
 * recovers text produced by Encrypt under the same user and entropy.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ObvoNor.Modules.Platforms.Extensions
{
    public static class DpapiHelper
    {
        /// <summary>
        /// This is extra entropy given to both Protect and Unprotect. Changing it leaves any
        /// previously stored cipher text unreadable.
        /// </summary>
        private static readonly byte[] Entropy = Encoding.UTF8.GetBytes("Tsmaster@dpapi2025");

        public static string Encrypt(string plainText)
        {
            try
            {
                byte[] encryptedBytes = ProtectedData.Protect(
                    Encoding.UTF8.GetBytes(plainText),
                    Entropy,
                    DataProtectionScope.CurrentUser
                );
                return Convert.ToBase64String(encryptedBytes);
            }
            catch (Exception)
            {
                // Any failure returns an empty string instead of throwing, including a null input,
                // which makes UTF8.GetBytes throw. Callers therefore cannot tell a failure from an
                // empty result.
                return string.Empty;
            }
        }

        public static string Decrypt(string cipherText)
        {
            try
            {
                byte[] decryptedBytes = ProtectedData.Unprotect(
                    Convert.FromBase64String(cipherText),
                    Entropy,
                    DataProtectionScope.CurrentUser
                );
                return Encoding.UTF8.GetString(decryptedBytes);
            }
            catch (Exception)
            {
                // Invalid Base64, data from another user account or an entropy mismatch all end
                // here as an empty string.
                return string.Empty;
            }
        }
    }
}
