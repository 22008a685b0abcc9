using System;
using System.Text;
using System.Security.Cryptography;

namespace ZaldaRel
{
    /// <summary>
    /// Класс для первоначальной логической и (2 ур.) авторизации.
    /// </summary>
    public class Authorization
    {
        private const string StaticSalt = "ARM$.";

        /// <summary>
        /// Функция получения хеша пароля по алгоритму MD5 с солью.
        /// </summary>
        /// <param name="text">Пароль для хеширования.</param>
        protected internal static Guid GetHashMd5(string text)
        {
            // UTF-16 bytes are hashed, so another encoding changes every hash.
            byte[] bytes = Encoding.Unicode.GetBytes(text);
            using MD5CryptoServiceProvider cryptoServiceProvider = new MD5CryptoServiceProvider();
            byte[] hashBytes = cryptoServiceProvider.ComputeHash(bytes);

            string hash = String.Empty;

            //переход от byte[] к String в16ой системе счисления.
            foreach (byte b in hashBytes)
                hash += string.Format("{0:x2}", b);

            // 16 hash bytes give 32 hex digits, which the Guid string parser accepts. Building the
            // Guid from the bytes directly would reorder the first fields and produce different
            // values.
            return new Guid(hash);
        }

        /// <summary>
        /// Функция получения хеша пароля по алгоритму MD5 с солью.
        /// </summary>
        public static Guid MakePwd(string password)
        {
            return GetHashMd5(password + StaticSalt);
        }

        /// <summary>
        /// Функция получения хеша пароля по алгоритму MD5 с солью.
        /// </summary>
        public static Guid MakePwd(string password, string salt)
        {
            // The salt is lowercased, so salt case never affects the hash.
            return GetHashMd5(password + StaticSalt + salt.ToLower());
        }
    }
}
