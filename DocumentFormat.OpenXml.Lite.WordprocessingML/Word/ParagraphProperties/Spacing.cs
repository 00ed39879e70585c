namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.Spacing class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: spacing)
    /// </summary>
    [XmlRoot("spacing", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Spacing : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// Before is the only unsigned field here, so it cannot hold a negative value while the
        /// other spacing values can.
        /// </summary>
        private uint? before;

        private int? beforeLines;

        private ST_OnOff? beforeAutospacing;

        private int? after;

        private int? afterLines;

        private ST_OnOff? afterAutospacing;

        /// <summary>
        /// Line is kept apart from LineRule; the two are set independently and neither setter
        /// checks the other.
        /// </summary>
        private int? line;

        private ST_LineSpacingRule? lineRule;

        /// <summary>
        /// Before value of the Spacing instance. Type: uint. Can be null.
        /// </summary>
        [Optional, XmlAttribute("before", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public uint? Before
        {
            // None of the Spacing setters validate, so any value in the field's range is stored as
            // given.
            get
            {
                return this.before;
            }
            set
            {
                this.before = value;
            }
        }

        /// <summary>
        /// Before value of the Spacing instance. Type: int. Can be null.
        /// </summary>
        [XmlAttribute("beforeLines", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified), Optional]
        public int? BeforeLines
        {
            get
            {
                return this.beforeLines;
            }
            set
            {
                this.beforeLines = value;
            }
        }

        /// <summary>
        /// BeforeAutospacing value of the Spacing instance. Type: ST_OnOff. Can be null.
        /// </summary>
        [XmlAttribute("beforeAutospacing", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified), Optional]
        public ST_OnOff? BeforeAutospacing
        {
            get
            {
                return this.beforeAutospacing;
            }
            set
            {
                this.beforeAutospacing = value;
            }
        }

        /// <summary>
        /// After value of the Spacing instance. Type: int. Can be null.
        /// </summary>
        [XmlAttribute("after", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified), Optional]
        public int? After
        {
            get
            {
                return this.after;
            }
            set
            {
                this.after = value;
            }
        }

        /// <summary>
        /// AfterLines value of the Spacing instance. Type: ST_OnOff. Can be null.
        /// </summary>
        [XmlAttribute("afterLines", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified), Optional]
        public int? AfterLines
        {
            get
            {
                return this.afterLines;
            }
            set
            {
                this.afterLines = value;
            }
        }

        /// <summary>
        /// AfterAutospacing value of the Spacing instance. Type: uint. Can be null.
        /// </summary>
        [XmlAttribute("afterAutospacing", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified), Optional]
        public ST_OnOff? AfterAutospacing
        {
            get
            {
                return this.afterAutospacing;
            }
            set
            {
                this.afterAutospacing = value;
            }
        }

        /// <summary>
        /// Line value of the Spacing instance. Type: int. Can be null.
        /// </summary>
        [XmlAttribute("line", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified), Optional]
        public int? Line
        {
            get
            {
                return this.line;
            }
            set
            {
                this.line = value;
            }
        }

        /// <summary>
        /// LineRule value of the Spacing instance. Type: ST_LineSpacingRule. Can be null.
        /// </summary>
        [XmlAttribute("lineRule", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified), Optional]
        public ST_LineSpacingRule? LineRule
        {
            get
            {
                return this.lineRule;
            }
            set
            {
                this.lineRule = value;
            }
        }

        /// <summary>
        /// Copies the specified Spacing's values to current instance.
        /// </summary>
        /// <param name="obj">The Spacing to be copied.</param>
        public void Copy(object obj)
        {
            // A null argument or any type other than Spacing leaves this instance unchanged.
            if (obj is Spacing)
            {
                // Every attribute is assigned, nulls included, so this overwrites rather than
                // merges. A target with Before = 240 copied from a source with Before = null ends
                // with Before = null.
                this.Before = (obj as Spacing).Before;
                this.BeforeLines = (obj as Spacing).BeforeLines;
                this.BeforeAutospacing = (obj as Spacing).BeforeAutospacing;
                this.After = (obj as Spacing).After;
                this.AfterLines = (obj as Spacing).AfterLines;
                this.AfterAutospacing = (obj as Spacing).AfterAutospacing;
                // Line and LineRule are copied together, so the target keeps the same pairing as
                // the source.
                this.Line = (obj as Spacing).Line;
                this.LineRule = (obj as Spacing).LineRule;
            }
        }       
    }
}
