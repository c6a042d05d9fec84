// Stand-in for the framework's sign-in signature helper (Fenlalio.CommonLibrary.MvcBase.Helpers.SignatureHelper):
// the hash a password is stored as (SHA-256 of its UTF-8 text).
using System.Security.Cryptography;
using System.Text;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static class SignatureHelper
    {
        /// <summary>The stored form of a password (null for none).</summary>
        public static byte[] PasswordHash(string password)
        {
            if (password == null)
                return null;
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(password));
            }
        }
    }
}
