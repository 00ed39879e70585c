/*
 * CharacterBullet is a bullet drawn as a given character, stored in the char attribute.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// Character Bullet
    /// </summary>
    [XmlRoot("buChar", Namespace = Constants.DrawingMlNamespace)]
    public class CharacterBullet : XmlSerializable, ITextBullet
    {
        /// <summary>
        /// Bullet Character
        /// </summary>
        [XmlAttribute("char", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Character
        {
            // A string with no Optional mark. Its length is not checked, so null, empty or
            // multi-character values all pass through unchanged.
            get;
            set;
        }
    }
}
