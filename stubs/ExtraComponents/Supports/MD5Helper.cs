// Stand-in for the ExtraComponents MD5 helper: lower-case hex MD5 of the UTF-8 bytes, as PostgreSQL md5() makes it.
using System.Security.Cryptography;
using System.Text;

namespace ExtraComponents.Supports
{
    public static class MD5Helper
    {
        public static string Encrypt(string text)
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                var sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
