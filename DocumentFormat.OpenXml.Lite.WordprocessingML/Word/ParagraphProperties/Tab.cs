namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.Tab class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: tab)
    /// </summary>
    [XmlRoot("tab", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Tab : XmlSerializable, ICopyable
    {
        /// <summary>
        /// Written as w:val, the kind of tab stop. Copy always copies it.
        /// </summary>
        private ST_TabJc stopType;

        /// <summary>
        /// Nullable so that a tab with no leader attribute can be told apart from the first member
        /// of ST_TabTlc.
        /// </summary>
        private ST_TabTlc? leader;

        /// <summary>
        /// Written as the pos attribute. Any int, including a negative one, is stored as given.
        /// </summary>
        private int stopPosition;

        /// <summary>
        /// StopType value of the Tab instance. Type: ST_TabJc. Cannot be null.
        /// </summary>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_TabJc StopType
        {
            get
            {
                return this.stopType;
            }
            set
            {
                this.stopType = value;
            }
        }

        /// <summary>
        /// TabLeaderCharacter value of the Tab instance. Type: ST_TabTlc. Can be null.
        /// </summary>
        [Optional, XmlAttribute("leader", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_TabTlc? TabLeaderCharacter
        {
            get
            {
                return this.leader;
            }
            set
            {
                this.leader = value;
            }
        }

        /// <summary>
        /// StopPositio nvalue of the Tab instance. Type: int. Cannot be null.
        /// </summary>
        [XmlAttribute("pos", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public int StopPosition
        {
            get
            {
                return this.stopPosition;
            }
            set
            {
                this.stopPosition = value;
            }
        }

        /// <summary>
        /// Copies the specified Tab's values to current instance.
        /// </summary>
        /// <param name="obj">The Tab to be copied.</param>
        public void Copy(object obj)
        {
            // A null or non-Tab argument fails this test, so Copy leaves the instance unchanged.
            if (obj is Tab)
            {
                this.StopType = (obj as Tab).StopType;
                this.StopPosition = (obj as Tab).StopPosition;
                // Unlike Shading.Copy, a null leader is copied too, so the target's leader is
                // cleared when the source has none. The three assignments do not depend on each
                // other, so their order does not matter.
                this.TabLeaderCharacter = (obj as Tab).TabLeaderCharacter;
            }
        }        
    }
}
