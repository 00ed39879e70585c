using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunElements
{
    /// <summary>
    /// Maps w:footnoteReference. Id must be kept matching a footnote that actually exists in the
    /// footnotes part.
    /// </summary>
    [XmlRoot("footnoteReference", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class FootnoteReference : XmlSerializable, IRunElement
    {
        #region Fields

        private int id;
        private ST_OnOff? customMarkFollows;

        #endregion

        #region Properties

        /// <summary>
        ///     The id specifies the identification number of the footnote referred to at this
        ///     footnote reference mark. The id attribute's value must match the id attribute of a footnote element
        ///     in the footnotes part.
        /// </summary>
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        ///     The customMarkFollows attribute specifies whether this content element has a custom
        ///     footnote mark region associated with it. This governs whether a custom footnote mark for this
        ///     element will be displayed on order or whether the generated footnote mark will be displayed.
        /// </summary>
        [XmlAttribute("customMarkFollows", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? CustomMarkFollows
        {
            get { return customMarkFollows; }
            set { customMarkFollows = value; }
        }

        /// <summary>
        /// A fresh reference points at id 1, not 0. Callers referencing any other footnote must
        /// overwrite Id after construction.
        /// </summary>
        public FootnoteReference()
        {
            Id = 1;
        }

        #endregion
    }
}
