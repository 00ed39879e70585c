using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunElements
{
    /// <summary>
    /// Maps w:ptab. All three attributes are non-nullable enums, so each holds a value (the enum's
    /// zero member on a new instance).
    /// </summary>
    [XmlRoot("ptab", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class PositionTab : XmlSerializable, IRunSingleElement, IRunElement, ICopyable
    {
        #region Fields

        private ST_PTabAlignment alignment;
        private ST_PTabRelativeTo relativeTo;
        private ST_PTabLeader leader;

        #endregion

        #region Properties

        /// <summary>
        ///     This attribute controls how the text shall be aligned when this position tab is
        ///     encountered. Some of the parameters set are controls relative to where the specified tab stop is
        ///     located and some are relative to other aspects of this element's surrounding text.
        /// </summary>
        [XmlAttribute("alignment", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_PTabAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }

        /// <summary>
        ///     This attribute controls the definition of where the specified tab stop is located.
        /// </summary>
        [XmlAttribute("relativeTo", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_PTabRelativeTo RelativeTo
        {
            get { return relativeTo; }
            set { relativeTo = value; }
        }

        [XmlAttribute("leader", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_PTabLeader Leader
        {
            get { return leader; }
            set { leader = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies all three attributes. Any attribute added to this class must also be copied here,
        /// or copies will silently keep their defaults. Does nothing for null or for an object that
        /// is not a PositionTab.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is PositionTab)
            {
                Leader = (obj as PositionTab).Leader;
                Alignment = (obj as PositionTab).Alignment;
                RelativeTo = (obj as PositionTab).RelativeTo;
            }
        }
        #endregion
    }
}
