using System;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Helper
{
    /// <summary>
    /// Reflection helpers used by the serializer to map enums to XML strings and to test type
    /// ancestry.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Gets the description of an enum.
        /// </summary>
        /// <param name="_enum">Enum.</param>
        /// <returns>Description.</returns>
        public static string GetDescription(this Enum _enum)
        {
            // A Description attribute takes priority over an XmlEnum name. With neither, the
            // member name itself is used.
            FieldInfo field = _enum.GetType().GetField(_enum.ToString());
            DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes.Length > 0)
            {
                return attributes[0].Description;
            }
            else
            {
                XmlEnumAttribute[] xmlEnums = (XmlEnumAttribute[])field.GetCustomAttributes(typeof(XmlEnumAttribute), false);

                if (xmlEnums.Length > 0)
                {
                    return xmlEnums[0].Name;
                }

                return _enum.ToString();
            }
        }

        /// <summary>
        /// Determine whether a type is inherited by another.
        /// </summary>
        /// <param name="_type">Instance type.</param>
        /// <param name="parent">Parent type.</param>
        /// <returns>
        /// True if _type has the parent type, false if not.
        /// </returns>
        public static bool IsInheritedFrom(this Type _type, Type parent)
        {
            // For an interface parent, an open generic also matches. For example, List<int> counts
            // as inherited from IList<>.
            if (parent.IsInterface)
            {
                return _type.GetInterfaces().Any(i => i == parent || (i.IsGenericType && i.GetGenericTypeDefinition() == parent));
            }

            while (_type != null)
            {
                // The walk stops at object, so passing typeof(object) as parent returns false.
                if (_type == typeof(object))
                {
                    break;
                }

                // Each type in the chain is compared by its generic definition, and the starting
                // type itself is included. So XmlList<int> matches typeof(XmlList<>).
                Type definition = _type.IsGenericType ? _type.GetGenericTypeDefinition() : _type;

                // Found the type
                if (parent == definition)
                {
                    return true;
                }

                _type = _type.BaseType;
            }

            return false;
        }

        /// <summary>
        /// Gets the enumeration value whose description is the given string.
        /// </summary>
        /// <param name="description">Description.</param>
        /// <param name="t">Enum type.</param>
        /// <returns>Enum, or null if no value has that description.</returns>
        public static Enum GetEnumeration(this string description, Type t)
        {
            return Helpers.GetEnumeration(description, t);
        }
    }
}
