/*
 * Maps the numPr paragraph property to four child elements, ilvl, numId, numberingChange and ins,
 * each held as a value of its own type that the setters accept as given, null included. Copy takes
 * each child value from the source as read and does not copy the child objects themselves, so
 * afterwards both instances hold the same child values.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Serialization;

    [XmlRoot("numPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Numbering : XmlSerializable, IParagraphPropElement, ICopyable
    {
        private NumberingLevelRef ilvl;

        private NumberingDefinition numId;

        private NumberingChange numberingChange;

        private InsertedNumbering ins;

        [XmlElement("ilvl", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public NumberingLevelRef NumberingLevel
        {
            get { return ilvl; }
            set { ilvl = value; }
        }

        [XmlElement("numId", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public NumberingDefinition NumId
        {
            get { return numId; }
            set { numId = value; }
        }

        /// <summary>
        /// Named PrevParagraph but bound to the numberingChange element.
        /// </summary>
        [XmlElement("numberingChange", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public NumberingChange PrevParagraph
        {
            get { return numberingChange; }
            set { numberingChange = value; }
        }

        [XmlElement("ins", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public InsertedNumbering Inserted
        {
            get { return ins; }
            set { ins = value; }
        }

        /// <summary>
        /// A null or non-Numbering argument leaves every child as it was; otherwise nulls in the
        /// source clear the children here.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Numbering)
            {
                Inserted = (obj as Numbering).Inserted;
                NumberingLevel = (obj as Numbering).NumberingLevel;
                NumId = (obj as Numbering).NumId;
                PrevParagraph = (obj as Numbering).PrevParagraph;
            }
        }
    }
}
