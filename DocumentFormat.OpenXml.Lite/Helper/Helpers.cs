using System;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Helper
{
    /// <summary>
    /// Helpers.
    /// </summary>
    public class Helpers
    {
        /// <summary>
        /// Gets a generic enumeration from a description.
        /// </summary>
        /// <typeparam name="T">Enum type.</typeparam>
        /// <param name="description">Description.</param>
        /// <returns>Enum.</returns>
        public static T GetEnumeration<T>(string description) where T: struct, IConvertible
        {
            // The constraints still admit non-enum structs like int, so the enum check happens at
            // runtime.
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException("T must be an enum!");
            }
            
            // Values are scanned in value order; when descriptions repeat, the first match wins.
            foreach (T item in Enum.GetValues(typeof(T)))
            {
                if ((item as Enum).GetDescription() == description)
                {
                    return item;
                }
            }

            // No match yields the zero value, which cannot be told apart from a member defined as
            // 0.
            return default(T);
        }

        /// <summary>
        /// Gets a generic enumeration from a description.
        /// </summary>
        /// <param name="description">Description.</param>
        /// <param name="t">Enum type.</param>
        /// <returns>Enum.</returns>
        public static Enum GetEnumeration(string description, Type t)
        {
            if (!t.IsEnum)
            {
                throw new ArgumentException("T must be an enum!");
            }

            foreach (object item in Enum.GetValues(t))
            {
                if ((item as Enum).GetDescription() == description)
                {
                    return item as Enum;
                }
            }

            // No match returns null; callers must check before use.
            return null;
        }

        /// <summary>
        /// Check if a string is a valid hexadecimal value.
        /// </summary>
        /// <param name="value">Value to be tested.</param>
        /// <returns>True if it is, false if not.</returns>
        public static bool ParseHexadecimalValue(string value)
        {
            char[] allowedChars = new char[] {
                '0', '1', '2', '3', '4', '5', '6', '7', '8', '9',
                'a', 'b', 'c', 'd', 'e', 'f',
                'A', 'B', 'C', 'D', 'E', 'F'
            };

            // Null input throws here; an empty string counts as valid, while a 0x prefix, signs or
            // whitespace are rejected.
            char[] characters = value.ToCharArray();
            foreach (char ch in characters)
            {
                if (!allowedChars.Contains(ch))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
