/*
 * Provides one-way hashing through the ASP.NET forms-authentication helper and reversible DES
 * encryption with a key and IV fixed as Base64 constants. The hash methods use no instance state.
 * The DES pair shares the provider built in the constructor and decodes the same constants on
 * every call, so text encrypted by any instance decrypts with any other. DESEncrypt turns UTF-8
 * text into Base64 ciphertext, and DESDecrypt reverses exactly that chain.
 */
using System;
using System.Text;
using System.Web.Security;
using System.Security.Cryptography;
using System.IO;
namespace NorneZa.Tool.Security
{
    /// <summary>
    /// 哈希与DES加解密工具类。
    /// </summary>
    public class Security
    {
        /// <summary>
        /// Both constants are decoded with Convert.FromBase64String on each call; DES needs an
        /// 8-byte key and an 8-byte IV, so any replacement must decode to that length.
        /// </summary>
        private const string CIV = "CAcGBQQDAgE=";
        private const string CKEY = "AQIDBAUGBwg=";
        private SymmetricAlgorithm mCSP;
        public Security()
        {
            mCSP = new DESCryptoServiceProvider();
        }

        /// <summary>
        /// 对字符串进行MD5加密。
        /// </summary>
        /// <param name="_string">待加密字符串。</param>
        /// <returns>加密后字符串。</returns>
        public string MD5Encode(string _string)
        {
            string password = "";
            if (_string == null || _string.Length <= 0)
            {
                // Null and empty input give null rather than a hash, so callers must check the
                // result.
                return null;
            }
            // The digest comes back as a hexadecimal string.
            password = FormsAuthentication.HashPasswordForStoringInConfigFile(_string, "MD5");
            return password;
        }

        /// <summary>
        /// 对字符串进行SHA1加密。
        /// </summary>
        /// <param name="_string">待加密字符串。</param>
        /// <returns>加密后字符串。</returns>
        public string SHA1Encode(string _string)
        {
            string password = "";
            if (_string == null || _string.Length <= 0)
            {
                return null;
            }
            password = FormsAuthentication.HashPasswordForStoringInConfigFile(_string, "SHA1");
            return password;
        }

        /// <summary>
        /// 对字符串进行DES加密。
        /// </summary>
        /// <param name="Value">待加密字符串。</param>
        /// <returns>加密后字符串。</returns>
        public string DESEncrypt(string Value)
        {
            ICryptoTransform DESEncrypt = mCSP.CreateEncryptor(Convert.FromBase64String(CKEY), Convert.FromBase64String(CIV));
            MemoryStream mStream;
            CryptoStream cStream;
            byte[] inBy = Encoding.UTF8.GetBytes(Value);
            mStream = new MemoryStream();
            cStream = new CryptoStream(mStream, DESEncrypt, CryptoStreamMode.Write);
            cStream.Write(inBy, 0, inBy.Length);
            // FlushFinalBlock writes the padded last block; without it the output would lack its
            // final block and could not be decrypted.
            cStream.FlushFinalBlock();
            cStream.Close();
            return Convert.ToBase64String(mStream.ToArray());
        }

        /// <summary>
        /// 对字符串进行DES解密。
        /// </summary>
        /// <param name="Value">待解密字符串。</param>
        /// <returns>解密后字符串。</returns>
        public string DESDecrypt(string Value)
        {
            ICryptoTransform DESDecrypt = mCSP.CreateDecryptor(Convert.FromBase64String(CKEY), Convert.FromBase64String(CIV));
            MemoryStream mStream;
            CryptoStream cStream;
            // Input must be Base64 text as DESEncrypt produces it. Bad Base64 throws
            // FormatException, and ciphertext made with another key usually fails the padding
            // check with a CryptographicException at FlushFinalBlock.
            byte[] inBy = Convert.FromBase64String(Value);
            mStream = new MemoryStream();
            cStream = new CryptoStream(mStream, DESDecrypt, CryptoStreamMode.Write);
            cStream.Write(inBy, 0, inBy.Length);
            cStream.FlushFinalBlock();
            cStream.Close();
            return Encoding.UTF8.GetString(mStream.ToArray());
        }

    }
}
