using System;

namespace DocumentFormat.OpenXml.Lite.Xml
{
    /// <summary>
    /// An extension of the Attribute class that changes the behavior of the serializer to consider the Property as a optional attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OptionalAttribute : Attribute
    {
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public OptionalAttribute()
        {
        }
    }
}
