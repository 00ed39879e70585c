/*
 * Models the DrawingML bodyPr element, which holds text body settings. Its attributes cover
 * rotation, overflow and wrapping, insets, columns, anchoring and several flags. Its optional
 * child elements are a preset text warp, an autofit, a 3D scene, a 3D body property and
 * extensions. There is no constructor, so every member starts null. Each attribute uses a nullable
 * type, so an unset value stays distinct from false or zero.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.DrawingML.Visual;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties
{
    [XmlRoot("bodyPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class BodyProperties : XmlSerializable
    {
        #region Attributes
        /// <summary>
        /// Rotation is a plain nullable integer. The class does no range check or unit conversion,
        /// so it holds exactly what is assigned.
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("rot", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Rotation { get; set; }

        [OptionalAttribute]
        [XmlAttribute("spcFirstLastPara", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? ParagraphSpacing { get; set; }

        [OptionalAttribute]
        [XmlAttribute("vertOverflow", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TextVertOverflowType? TextVerticalOverflow { get; set; }

        [OptionalAttribute]
        [XmlAttribute("horzOverflow", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TextHorzOverflowType? TextHorizontalOverflow { get; set; }

        [OptionalAttribute]
        [XmlAttribute("vert", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TextVerticalType? VerticalText { get; set; }

        [OptionalAttribute]
        [XmlAttribute("wrap", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TextWrappingType? TextWrappingType { get; set; }

        /// <summary>
        /// The four insets are separate nullable integers. Setting one leaves the others null
        /// rather than defaulting them to zero.
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("lIns", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? LeftInset { get; set; }

        [OptionalAttribute]
        [XmlAttribute("tIns", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? TopInset { get; set; }

        [OptionalAttribute]
        [XmlAttribute("rIns", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? RightInset { get; set; }

        [OptionalAttribute]
        [XmlAttribute("bIns", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? BottomInset { get; set; }

        /// <summary>
        /// NumberOfColumns and SpaceBetweenColumns are not checked against each other. For example,
        /// a spacing of 100 can be set while the column count stays null.
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("numCol", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? NumberOfColumns { get; set; }

        [OptionalAttribute]
        [XmlAttribute("spcCol", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? SpaceBetweenColumns { get; set; }

        [OptionalAttribute]
        [XmlAttribute("rtlCol", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? ColumnsRightToLeft { get; set; }

        [OptionalAttribute]
        [XmlAttribute("fromWordArt", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? FromWordArt { get; set; }

        /// <summary>
        /// Anchor takes a value from ST_TextAnchoringType, while AnchorCenter is a separate flag
        /// stored next to it. Neither one changes the other.
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("anchor", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TextAnchoringType? Anchor { get; set; }

        [OptionalAttribute]
        [XmlAttribute("anchorCtr", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? AnchorCenter { get; set; }

        [OptionalAttribute]
        [XmlAttribute("forceAA", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? ForceAntiAlias { get; set; }

        [OptionalAttribute]
        [XmlAttribute("upright", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? TextUpright { get; set; }

        [OptionalAttribute]
        [XmlAttribute("compatLnSpc", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? CompatibleLineSpacing { get; set; }
        #endregion

        #region Elements
        [OptionalAttribute]
        [XmlElement("prstTxWarp", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public PresetTextShape PresetTextShape { get; set; }

        /// <summary>
        /// AutoFit is typed by the IAutoFit interface and mapped with an empty element name, unlike
        /// the named elements around it, so any class implementing that interface can be assigned.
        /// It holds one value at a time.
        /// </summary>
        [OptionalAttribute]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IAutoFit AutoFit { get; set; }

        [OptionalAttribute]
        [XmlElement("scene3d", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Scene3dProperties Scene3dProperties { get; set; }

        /// <summary>
        /// Property3d follows the same pattern with IBody3dProperty: one interface-typed value and
        /// an empty element name.
        /// </summary>
        [OptionalAttribute]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IBody3dProperty Property3d { get; set; }

        [OptionalAttribute]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList { get; set; }
        #endregion
    }
}
