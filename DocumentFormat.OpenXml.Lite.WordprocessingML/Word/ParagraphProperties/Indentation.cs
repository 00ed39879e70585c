/*
 * Maps the ind paragraph property to eight optional signed integer attributes for left, right,
 * hanging and first line, each given both plainly and as a Chars variant, and copies all eight
 * from another Indentation. Each pair is stored separately, with no conversion or precedence
 * between its members. Nullable fields let any attribute stay unset.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Serialization;

    [XmlRoot("ind", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Indentation : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// All eight are int?, so negative values are accepted, null means unset, and no setter
        /// checks range.
        /// </summary>
        private int? left;

        /// <summary>
        /// Kept apart from left; setting one never changes the other.
        /// </summary>
        private int? leftChars;

        private int? right;

        private int? rightChars;

        /// <summary>
        /// Hanging and FirstLine can both hold values at once; nothing here clears one when the
        /// other is set.
        /// </summary>
        private int? hanging;

        private int? hangingChars;

        private int? firstLine;

        private int? firstLineChars;

        [Optional]
        [XmlAttribute("left", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Left
        {
            get { return this.left; }
            set { this.left = value; }
        }

        [Optional]
        [XmlAttribute("leftChars", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? LeftChars
        {
            get { return this.leftChars; }
            set { this.leftChars = value; }
        }

        [XmlAttribute("right", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? Right
        {
            get { return this.right; }
            set { this.right = value; }
        }

        [Optional]
        [XmlAttribute("rightChars", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? RightChars
        {
            get { return this.rightChars; }
            set { this.rightChars = value; }
        }

        [Optional]
        [XmlAttribute("hanging", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Hanging
        {
            get { return this.hanging; }
            set { this.hanging = value; }
        }

        [XmlAttribute("hangingChars", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? HangingChars
        {
            get { return this.hangingChars; }
            set { this.hangingChars = value; }
        }

        [XmlAttribute("firstLine", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? FirstLine
        {
            get { return this.firstLine; }
            set { this.firstLine = value; }
        }

        [Optional]
        [XmlAttribute("firstLineChars", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? FirstLineChars
        {
            get { return firstLineChars; }
            set { firstLineChars = value; }
        }

        /// <summary>
        /// Overwrites rather than merges: given a source where only Left is 720, this instance ends
        /// with Left 720 and the other seven null, even if it had Hanging set before. A null or
        /// other-typed argument is ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Indentation)
            {
                FirstLine = (obj as Indentation).FirstLine;
                FirstLineChars = (obj as Indentation).FirstLineChars;
                Hanging = (obj as Indentation).Hanging;
                HangingChars = (obj as Indentation).HangingChars;
                Left = (obj as Indentation).Left;
                LeftChars = (obj as Indentation).LeftChars;
                Right = (obj as Indentation).Right;
                RightChars = (obj as Indentation).RightChars;
            }
        }
    }
}
