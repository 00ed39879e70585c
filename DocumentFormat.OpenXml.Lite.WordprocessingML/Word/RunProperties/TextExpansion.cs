using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that contents of the parent run should have their width expanded or
    /// compressed by the specified percentage.
    /// </summary>
    [XmlRoot(ElementName = "w", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TextExpansion : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Scale in percent (200% -> 200).
        /// </summary>
        [Optional]
        [XmlAttribute(AttributeName = "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Scale
        {
            get
            {
                return _scale;
            }
            set
            {
                // Null becomes 100 and other values are clamped to the range 0..600. For example,
                // 750 is stored as 600, -5 as 0 and null as 100. The getter therefore never
                // returns null.
                _scale = Math.Max(0, Math.Min(value ?? 100, 600));
            }
        }
        [XmlIgnore]
        private int _scale;


        /// <summary>
        /// Constructor.
        /// </summary>
        public TextExpansion()
        {

        }

        /// <summary>
        /// Copies this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            if (obj is TextExpansion)
            {
                // The source value is already clamped, so passing it through the setter again
                // leaves it unchanged.
                this.Scale = (obj as TextExpansion).Scale;
            }
        }
    }
}
