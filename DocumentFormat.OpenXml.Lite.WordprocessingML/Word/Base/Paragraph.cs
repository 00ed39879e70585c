using System;
using System.Linq;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// A paragraph (w:p)
    /// </summary>
    [XmlRoot("p", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Paragraph : XmlSerializable, IOfficeElement
    {
        /// <summary>
        /// Document ID
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId { get; set; }

        /// <summary>
        /// Paragraph properties
        /// </summary>
        [Optional]
        [XmlElement("pPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public ParagraphProperty Properties { get; set; }

        /// <summary>
        /// Runs of the paragraph
        /// 
        /// Use AddRun method to add new run
        /// </summary>
        [Optional]
        [XmlElement("r", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<Run> Runs { get; set; }

        public Paragraph()
        {
            // Created empty so AddRun can append at once.
            Runs = new XmlList<Run>();
        }

        /// <summary>
        /// Add new run
        /// </summary>
        public Run AddRun()
        {
            var run = new Run();
            Runs.Add(run);

            return run;
        }

        /// <summary>
        /// Add property to paragraph
        /// </summary>
        /// <param name="element">Paragraph property element</param>
        /// <returns>
        /// False if Property with the same type already exists and will be overwriten with new one
        /// </returns>
        public bool AddProperty(IParagraphPropElement element)
        {
            // Properties stays null until the first property is added.
            if (Properties == null) Properties = new ParagraphProperty();

            return Properties.AddProperty(element);
        }
    }

    /// <summary>
    /// Paragraph properties (w:pPr)
    /// </summary>
    [XmlRoot("pPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ParagraphProperty : XmlSerializable
    {
        /// <summary>
        /// List of paragraph property elements
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<IParagraphPropElement> Elements { get; set; }

        /// <summary>
        /// Run properties of the paragraph mark
        /// </summary>
        [Optional]
        [XmlElement("rPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public RunProperty RunProperties { get; set; }

        public ParagraphProperty()
        {
            Elements = new XmlList<IParagraphPropElement>();
        }

        /// <summary>
        /// Add property element: copied into the element of the same type if there is one (returns false), else added
        /// </summary>
        public bool AddProperty(IParagraphPropElement element)
        {
            // At most one element is kept per runtime type. A match takes the new values through
            // Copy and keeps its place in the list.
            var old = Elements.FirstOrDefault(e => e.GetType() == element.GetType());
            if (old != null)
            {
                old.Copy(element);
                return false;
            }

            // New types go in schema order. Adding spacing (rank 21) to [pStyle, jc] (ranks 0 and
            // 26) puts it at index 1, before jc.
            SchemaOrder.Insert(Elements, element, SchemaOrder.Paragraph);
            return true;
        }
    }
}
