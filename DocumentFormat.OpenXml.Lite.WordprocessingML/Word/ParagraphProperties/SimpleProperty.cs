/*
 * Base for paragraph properties whose only data is an optional on/off 'val' attribute. Subclasses
 * need their own XmlRoot, or SchemaOrder ranks them last. Copy lets ParagraphProperty.AddProperty
 * overwrite an existing property of the same type in place.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>
    /// Paragraph property with an optional on/off value (w:val)
    /// </summary>
    public abstract class SimpleProperty : XmlSerializable, IParagraphPropElement, ICopyable
    {
        private ST_OnOff? onOff;

        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? Value
        {
            get => onOff;
            set => onOff = value;
        }

        /// <summary>
        /// Objects that are not a SimpleProperty are ignored. A null Value is copied too, which
        /// clears the earlier value.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is SimpleProperty)
            {
                Value = (obj as SimpleProperty).Value;
            }
        }
    }
}
