/*
 * Wraps a single value as the text of an element and converts it in both directions by the type of
 * T. A value whose type derives from XmlSerializable is instead a nested child element: it is
 * written under the name and namespace of that type's XmlRoot attribute, and read by handing the
 * first child element to a new instance. Bool, DateTime and Base64Binary have their own rules;
 * other types go through Convert with the invariant culture, so numbers read and write the same
 * under any locale.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.Core.Shared
{
    /// <summary>
    /// An element that holds only a simple value as its text (for example &lt;Pages&gt;2&lt;/Pages&gt; or &lt;vt:lpstr&gt;Title&lt;/vt:lpstr&gt;).
    /// </summary>
    /// <typeparam name="T">Type of the value.</typeparam>
    public class SimpleElement<T> : XmlSerializable
    {
        private T value;

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        [XmlText]
        public T Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public SimpleElement()
        {
        }

        /// <summary>
        /// Constructor that allows a simple assignment.
        /// </summary>
        /// <param name="value">Value.</param>
        public SimpleElement(T value)
        {
            this.Value = value;
        }

        /// <inheritdoc />
        public override void ReadXml(XmlReader reader)
        {
            // ReadSubtree keeps reading inside this element, so the caller's reader is not run
            // past its end; the first Read moves onto the element itself.
            XmlReader r = reader.ReadSubtree();
            r.Read();

            if (typeof(XmlSerializable).IsAssignableFrom(typeof(T)))
            {
                T element = (T)Activator.CreateInstance(typeof(T));
                // Skips whitespace and text up to the first child element; an element with no
                // child leaves Value at its default.
                while (r.Read() && r.NodeType != XmlNodeType.Element)
                {
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    (element as XmlSerializable).ReadXml(r);
                    this.Value = element;
                }

                return;
            }

            string text = r.ReadElementContentAsString();

            if (typeof(T) == typeof(bool))
            {
                // After trimming, "1" or any casing of "true" gives true; everything else,
                // including "0" and empty text, gives false.
                this.Value = (T)(object)(text.Trim() == "1" || text.Trim().ToLowerInvariant() == "true");
            }
            else if (typeof(T) == typeof(DateTime))
            {
                // A time without a zone is taken as UTC, and the result always has Kind Utc, so a
                // value ending in Z reads back unchanged.
                this.Value = (T)(object)DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
            }
            else if (typeof(T) == typeof(Base64Binary))
            {
                this.Value = (T)(object)new Base64Binary(text.Trim());
            }
            else
            {
                // Text that does not fit T, such as "abc" for int, throws here.
                this.Value = (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
            }
        }

        /// <inheritdoc />
        public override void WriteXml(XmlWriter writer)
        {
            object val = this.Value;

            if (val == null)
            {
                // A null value writes no content.
                return;
            }

            if (val is XmlSerializable)
            {
                // The value's type must carry an XmlRoot attribute; without one, the index throws.
                XmlRootAttribute root = (XmlRootAttribute)val.GetType().GetCustomAttributes(typeof(XmlRootAttribute), false)[0];
                writer.WriteStartElement(root.ElementName, root.Namespace);
                (val as XmlSerializable).WriteXml(writer);
                writer.WriteEndElement();
            }
            else if (val is bool)
            {
                writer.WriteString((bool)val ? "true" : "false");
            }
            else if (val is DateTime)
            {
                // Converted to UTC with whole seconds: 03:04:05.75 UTC is written ending in
                // T03:04:05Z, so a fraction of a second is lost on a round trip.
                writer.WriteString(((DateTime)val).ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture));
            }
            else
            {
                writer.WriteString(Convert.ToString(val, CultureInfo.InvariantCulture));
            }
        }
    }
}
