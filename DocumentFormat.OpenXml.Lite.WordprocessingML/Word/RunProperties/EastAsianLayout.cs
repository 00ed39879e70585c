using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies the layout of East Asian text in a run
    /// </summary>
    [XmlRoot(ElementName = "eastAsianLayout", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class EastAsianLayout : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// An identifier for a set of characters to which the eastAsianLayout element
        /// applies.
        /// </summary>
        [XmlAttribute(AttributeName = "id", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int Id { get; set; }

        /// <summary>
        /// Specifies that the EastAsianLayout should combine the text displayed in the run
        /// into a single line.
        /// </summary>
        [Optional]
        [XmlAttribute(AttributeName = "combine", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_OnOff? TwoLinesInOne { get; set; }

        /// <summary>
        /// Specifies the brackets that should be drawn around the text contained in this
        /// layout run if the text is combined in one line of text.
        /// </summary>
        [Optional]
        [XmlAttribute(AttributeName = "combineBrackets", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_CombineBrackets? CombineBrackets { get; set; }

        /// <summary>
        /// Specifies that the content within the run should be displayed as horizontal
        /// text within a vertical line.
        /// </summary>
        [XmlAttribute(AttributeName = "vert", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? HorizontalInVertical { get; set; }

        /// <summary>
        /// Specifies if the rotated text within the run should be compressed to fit the
        /// line height if it will not fit as is.
        /// </summary>
        [XmlAttribute(AttributeName = "vertCompress", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? CompressRotatedTextToLineHeight { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public EastAsianLayout()
        {

        }

        /// <summary>
        /// Copies this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            // A null or foreign argument leaves every property unchanged instead of throwing.
            if (obj is EastAsianLayout)
            {
                // Id is a plain int, so a source that never set it still copies 0 over the current
                // value.
                this.Id = (obj as EastAsianLayout).Id;
                // Nullable values copy as they are. A null in the source clears the value here, so
                // this is a full replacement, not a merge.
                this.TwoLinesInOne = (obj as EastAsianLayout).TwoLinesInOne;
                // CombineBrackets only applies when the text is combined into one line, so it and
                // TwoLinesInOne always come from the same source.
                this.CombineBrackets = (obj as EastAsianLayout).CombineBrackets;
                this.HorizontalInVertical = (obj as EastAsianLayout).HorizontalInVertical;
                // Keep these five assignments in step with the property list. A property added to
                // the class but not copied here is silently lost.
                this.CompressRotatedTextToLineHeight = (obj as EastAsianLayout).CompressRotatedTextToLineHeight;
            }
        }
    }
}
