/*
 * Stateless helpers for strings, enums, exceptions and dates. ToEnum and ToXmlEnumName map enum
 * members to text and back, and they prefer a declared XmlEnum name. EnCrypt and DeCrypt turn a
 * string into Base64 AES cipher text and back with one fixed key and IV, so only DeCrypt with the
 * same two arrays reads EnCrypt's output. ResolveException flattens an exception chain into lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace ObroRio.Extensions
{
    public static class StringExtensions
    {
        // Key material for the stored FTP and shop passwords; the encryption only keeps them
        // from being stored as plain text.
        private static readonly byte[] CryptKey = Encoding.ASCII.GetBytes("ObroRio-Stored-Passwords-Key-256");
        /// <summary>
        /// CryptKey's 32 ASCII bytes give a 256-bit AES key. This IV must be 16 bytes, the AES
        /// block size, or CreateEncryptor and CreateDecryptor throw.
        /// </summary>
        private static readonly byte[] CryptIV = Encoding.ASCII.GetBytes("ObroRio-Init-Vec");

        /// <summary>
        /// Converts a member name, or the XmlEnum name of a member, to T; throws when none matches.
        /// </summary>
        public static T ToEnum<T>(this string value) where T : struct
        {
            // Null or blank input skips the search and throws below. Member names match ignoring
            // case, but XmlEnum names match only exactly, both after trimming. A field that
            // matches either way is returned as soon as it is reached.
            if (!Guard.CheckIsNullOrWhiteSpace(value))
            {
                foreach (var field in typeof(T).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                {
                    var xmlEnum = (XmlEnumAttribute)field.GetCustomAttributes(typeof(XmlEnumAttribute), false).FirstOrDefault();
                    if (String.Equals(field.Name, value.Trim(), StringComparison.OrdinalIgnoreCase) || (xmlEnum != null && xmlEnum.Name == value.Trim()))
                        return (T)field.GetValue(null);
                }
            }
            throw new ArgumentException(String.Format("'{0}' ist kein Wert von {1}.", value, typeof(T).Name));
        }

        public static string ToXmlEnumName(this Enum value)
        {
            // value must be one defined member: for a combination or an undefined number, ToString
            // gives no field name, GetField returns null and this line throws.
            var xmlEnum = (XmlEnumAttribute)value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(XmlEnumAttribute), false).FirstOrDefault();
            return xmlEnum != null ? xmlEnum.Name : value.ToString();
        }

        public static string EnCrypt(this string value)
        {
            if (value == null) return null;
            // Aes.Create defaults to CBC with PKCS7 padding, so the output is the UTF-8 length
            // rounded up to the next 16 bytes. For example, a 5-byte string gives 16 bytes, which
            // is 24 Base64 characters.
            using (var aes = Aes.Create())
            using (var encryptor = aes.CreateEncryptor(CryptKey, CryptIV))
            {
                byte[] plain = Encoding.UTF8.GetBytes(value);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string DeCrypt(this string value)
        {
            if (value == null) return null;
            using (var aes = Aes.Create())
            using (var decryptor = aes.CreateDecryptor(CryptKey, CryptIV))
            {
                byte[] cipher = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }

    public static class ExceptionExtensions
    {
        /// <summary>
        /// The messages of the exception and all its inner exceptions, one per line.
        /// </summary>
        public static string ResolveException(this Exception ex)
        {
            var sb = new StringBuilder();
            // The outer exception comes first, one line each as type name and message, such as
            // "IOException: disk full". TrimEnd drops the last line break, and a null ex gives an
            // empty string.
            for (Exception current = ex; current != null; current = current.InnerException)
                sb.AppendLine(current.GetType().Name + ": " + current.Message);
            return sb.ToString().TrimEnd();
        }
    }

    public static class DateTimeExtensions
    {
        public static bool IsEmptyDateTime(this DateTime value)
        {
            // default(DateTime) equals MinValue, so an unassigned DateTime also counts as empty.
            return value == DateTime.MinValue;
        }
    }
}
