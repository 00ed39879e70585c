/*
 * AutoNumberedBullet is a bullet that numbers its paragraphs with a chosen scheme and an optional
 * starting number. It is one ITextBullet choice, alongside CharacterBullet and NoBullet.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// Auto-Numbered Text Bullet
    /// </summary>
    [XmlRoot("buAutoNum", Namespace = Constants.DrawingMlNamespace)]
    public class AutoNumberedBullet : XmlSerializable, ITextBullet
    {
        /// <summary>
        /// Numbering Scheme Type
        /// </summary>
        [XmlAttribute("type", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TextAutonumberScheme Type
        {
            // The type is a non-nullable enum and is required. If it is never set, it holds the
            // enum's first member rather than null.
            get;
            set;
        }

        /// <summary>
        /// Start At Value
        /// </summary>
        [XmlAttribute("startAt", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? StartAt
        {
            // When null, no start value is given. Any int is accepted here, including 0 and
            // negative numbers.
            get;
            set;
        }
    }
}
