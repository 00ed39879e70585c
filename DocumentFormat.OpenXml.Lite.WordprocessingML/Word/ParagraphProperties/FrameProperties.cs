/*
 * Maps the framePr paragraph property to fifteen optional qualified attributes covering drop cap,
 * size, padding, wrapping, anchoring, position and lock, and copies all of them from another
 * FrameProperties. Every field is nullable, so each attribute can be left unset independently.
 * Several property names differ from the XML names they bind to, so the XmlAttribute argument, not
 * the property name, gives the attribute name. No setter validates or links values; any
 * combination is stored as given.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Serialization;

    [XmlRoot("framePr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class FrameProperties : XmlSerializable, IParagraphPropElement, ICopyable
    {
        private ST_DropCap? dropCap;

        /// <summary>
        /// Signed, unlike the size and padding fields, so negative values are accepted; nothing
        /// here limits the range.
        /// </summary>
        private int? lines;

        /// <summary>
        /// Width, height and both paddings are uint?, so negative values cannot be stored at all,
        /// and zero is a value distinct from null.
        /// </summary>
        private uint? w;

        private uint? h;

        private uint? vSpace;

        private uint? hSpace;

        private ST_Wrap? wrap;

        private ST_HAnchor? hAnchor;

        private ST_VAnchor? vAnchor;

        /// <summary>
        /// The absolute positions x and y are signed, so they accept negative values.
        /// </summary>
        private int? x;

        private ST_XAlign? xAlign;

        private int? y;

        private ST_YAlign? yAlign;

        /// <summary>
        /// Bound to the hRule attribute through HeightType despite the field name.
        /// </summary>
        private ST_HeightRule? type;

        /// <summary>
        /// Uses the same ST_OnOff? type as the border shadow and frame flags, with null meaning
        /// unset.
        /// </summary>
        private ST_OnOff? anchorLock;

        [XmlAttribute("dropCap", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_DropCap? DropCapFrame
        {
            get { return dropCap; }
            set { dropCap = value; }
        }

        [XmlAttribute("lines", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? DropCapVerticalHeight
        {
            get { return lines; }
            set { lines = value; }
        }

        [Optional]
        [XmlAttribute("w", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? FrameWidth
        {
            get { return this.w; }
            set { this.w = value; }
        }

        [Optional]
        [XmlAttribute("h", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? FrameHeight
        {
            get { return this.h; }
            set { this.h = value; }
        }

        [Optional]
        [XmlAttribute("vSpace", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? VerticalPadding
        {
            get { return this.vSpace; }
            set { this.vSpace = value; }
        }

        [XmlAttribute("hSpace", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public uint? HorizontalPadding
        {
            get { return hSpace; }
            set { hSpace = value; }
        }

        [XmlAttribute("wrap", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_Wrap? Wrap
        {
            get { return wrap; }
            set { wrap = value; }
        }

        [XmlAttribute("hAnchor", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_HAnchor? HorizontalPositioning
        {
            get { return hAnchor; }
            set { hAnchor = value; }
        }

        [Optional]
        [XmlAttribute("vAnchor", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_VAnchor? VerticalPositioning
        {
            get { return vAnchor; }
            set { vAnchor = value; }
        }

        [Optional]
        [XmlAttribute("x", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? AbsoluteHorizontalPosition
        {
            get { return x; }
            set { x = value; }
        }

        /// <summary>
        /// Stored separately from AbsoluteHorizontalPosition; nothing here stops both from being
        /// set, and the vertical pair behaves the same way.
        /// </summary>
        [Optional]
        [XmlAttribute("xAlign", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_XAlign? RelativeHorizontalPosition
        {
            get { return xAlign; }
            set { xAlign = value; }
        }

        [XmlAttribute("y", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? AbsoluteVerticalPosition
        {
            get { return y; }
            set { y = value; }
        }

        [Optional]
        [XmlAttribute("yAlign", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_YAlign? RelativeVerticalPosition
        {
            get { return yAlign; }
            set { yAlign = value; }
        }

        [Optional]
        [XmlAttribute("hRule", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_HeightRule? HeightType
        {
            get { return type; }
            set { type = value; }
        }

        [XmlAttribute("anchorLock", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? Lock
        {
            get { return anchorLock; }
            set { anchorLock = value; }
        }

        /// <summary>
        /// Replaces all fifteen values through setters that do no checking, so nulls in the source
        /// clear values here. Example: a source with only FrameWidth 2000 set leaves this instance
        /// with FrameWidth 2000 and the other fourteen null, whatever they held before. A null or
        /// other-typed argument does nothing.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is FrameProperties)
            {
                // Order is irrelevant, since each setter writes only its own field.
                AbsoluteHorizontalPosition = (obj as FrameProperties).AbsoluteHorizontalPosition;
                AbsoluteVerticalPosition = (obj as FrameProperties).AbsoluteVerticalPosition;
                DropCapFrame = (obj as FrameProperties).DropCapFrame;
                DropCapVerticalHeight = (obj as FrameProperties).DropCapVerticalHeight;
                FrameHeight = (obj as FrameProperties).FrameHeight;
                FrameWidth = (obj as FrameProperties).FrameWidth;
                HeightType = (obj as FrameProperties).HeightType;
                HorizontalPadding = (obj as FrameProperties).HorizontalPadding;
                HorizontalPositioning = (obj as FrameProperties).HorizontalPositioning;
                Lock = (obj as FrameProperties).Lock;
                RelativeHorizontalPosition = (obj as FrameProperties).RelativeHorizontalPosition;
                RelativeVerticalPosition = (obj as FrameProperties).RelativeVerticalPosition;
                VerticalPadding = (obj as FrameProperties).VerticalPadding;
                VerticalPositioning = (obj as FrameProperties).VerticalPositioning;
                Wrap = (obj as FrameProperties).Wrap;
            }
        }
    }
}
