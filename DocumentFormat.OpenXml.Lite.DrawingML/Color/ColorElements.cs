using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Color
{
    /// <summary>
    /// A color: one color model element (srgbClr, scrgbClr, hslClr, sysClr, schemeClr)
    /// </summary>
    public class Color : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the color model element
        /// </summary>
        [XmlElement("", Namespace = Constants.Main)]
        public IColorElement ColorElement { get; set; }
    }

    /// <summary>
    /// A style matrix or font collection reference with a color (lnRef, fillRef, effectRef, fontRef)
    /// </summary>
    public class IndexedColor : Color
    {
        /// <summary>
        /// Gets or sets the index (a style matrix index, or major/minor/none for fontRef)
        /// </summary>
        [XmlAttribute("idx", Form = XmlSchemaForm.Qualified)]
        public string Index { get; set; }
    }

    /// <summary>
    /// Scheme color
    /// </summary>
    [XmlRoot("schemeClr", Namespace = Constants.Main)]
    public class SchemeColor : ColorModel, IColorElement
    {
        /// <summary>
        /// Gets or sets the scheme color
        /// </summary>
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
        public ST_SchemeColorVal Value { get; set; }
    }

    /// <summary>
    /// Color scheme map (clrMap, overrideClrMapping)
    /// </summary>
    [XmlRoot("clrMap", Namespace = Constants.Main)]
    public class ColorSchemeMap : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the background 1 mapping
        /// </summary>
        [XmlAttribute("bg1", Form = XmlSchemaForm.Qualified)]
        public ST_ColorSchemeIndex Background1 { get; set; }

        /// <summary>
        /// Gets or sets the text 1 mapping
        /// </summary>
        [XmlAttribute("tx1", Form = XmlSchemaForm.Qualified)]
        public ST_ColorSchemeIndex Text1 { get; set; }

        /// <summary>
        /// Gets or sets the background 2 mapping
        /// </summary>
        [XmlAttribute("bg2", Form = XmlSchemaForm.Qualified)]
        public ST_ColorSchemeIndex Background2 { get; set; }

        /// <summary>
        /// Gets or sets the text 2 mapping
        /// </summary>
        [XmlAttribute("tx2", Form = XmlSchemaForm.Qualified)]
        public ST_ColorSchemeIndex Text2 { get; set; }

        /// <summary>
        /// Gets or sets the accent 1 mapping
        /// </summary>
        [XmlAttribute("accent1", Form = XmlSchemaForm.Qualified)]
        public ST_ColorSchemeIndex Accent1 { get; set; }

        /// <summary>
        /// Gets or sets the accent 2 mapping
        /// </summary>
        [XmlAttribute("accent2", Form = XmlSchemaForm.Qualified)]
        public ST_ColorSchemeIndex Accent2 { get; set; }

        /// <summary>
        /// Gets or sets the accent 3 mapping
        /// </summary>
        [XmlAttribute("accent3", Form = XmlSchemaForm.Qualified)]
        public ST_ColorSchemeIndex Accent3 { get; set; }

        /// <summary>
        /// Gets or sets the accent 4 mapping
        /// </summary>
        [XmlAttribute("accent4", Form = XmlSchemaForm.Qualified)]
        public ST_ColorSchemeIndex Accent4 { get; set; }

        /// <summary>
        /// Gets or sets the accent 5 mapping
        /// </summary>
        [XmlAttribute("accent5", Form = XmlSchemaForm.Qualified)]
        public ST_ColorSchemeIndex Accent5 { get; set; }

        /// <summary>
        /// Gets or sets the accent 6 mapping
        /// </summary>
        [XmlAttribute("accent6", Form = XmlSchemaForm.Qualified)]
        public ST_ColorSchemeIndex Accent6 { get; set; }

        /// <summary>
        /// Gets or sets the hyperlink mapping
        /// </summary>
        [XmlAttribute("hlink", Form = XmlSchemaForm.Qualified)]
        public ST_ColorSchemeIndex Hyperlink { get; set; }

        /// <summary>
        /// Gets or sets the followed hyperlink mapping
        /// </summary>
        [XmlAttribute("folHlink", Form = XmlSchemaForm.Qualified)]
        public ST_ColorSchemeIndex FollowedHyperlink { get; set; }
    }
}
