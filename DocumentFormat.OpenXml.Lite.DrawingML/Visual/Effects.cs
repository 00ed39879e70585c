using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// Glow effect
    /// </summary>
    [XmlRoot("glow", Namespace = Constants.Main)]
    public class Glow : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the radius
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("rad", Form = XmlSchemaForm.Qualified)]
        public long? Radius { get; set; }

        /// <summary>
        /// Gets or sets the color
        /// </summary>
        [XmlElement("", Namespace = Constants.Main)]
        public IColorElement ColorElement { get; set; }
    }

    /// <summary>
    /// Inner shadow effect
    /// </summary>
    [XmlRoot("innerShdw", Namespace = Constants.Main)]
    public class InnerShadow : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the blur radius
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("blurRad", Form = XmlSchemaForm.Qualified)]
        public long? BlurRadius { get; set; }

        /// <summary>
        /// Gets or sets the distance
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("dist", Form = XmlSchemaForm.Qualified)]
        public long? Distance { get; set; }

        /// <summary>
        /// Gets or sets the direction
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("dir", Form = XmlSchemaForm.Qualified)]
        public int? Direction { get; set; }

        /// <summary>
        /// Gets or sets the color
        /// </summary>
        [XmlElement("", Namespace = Constants.Main)]
        public IColorElement ColorElement { get; set; }
    }

    /// <summary>
    /// Outer shadow effect
    /// </summary>
    [XmlRoot("outerShdw", Namespace = Constants.Main)]
    public class OuterShadow : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the blur radius
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("blurRad", Form = XmlSchemaForm.Qualified)]
        public long? BlurRadius { get; set; }

        /// <summary>
        /// Gets or sets the distance
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("dist", Form = XmlSchemaForm.Qualified)]
        public long? Distance { get; set; }

        /// <summary>
        /// Gets or sets the direction
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("dir", Form = XmlSchemaForm.Qualified)]
        public int? Direction { get; set; }

        /// <summary>
        /// Gets or sets the horizontal scaling factor
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("sx", Form = XmlSchemaForm.Qualified)]
        public int? HorizontalRatio { get; set; }

        /// <summary>
        /// Gets or sets the vertical scaling factor
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("sy", Form = XmlSchemaForm.Qualified)]
        public int? VerticalRatio { get; set; }

        /// <summary>
        /// Gets or sets the horizontal skew
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("kx", Form = XmlSchemaForm.Qualified)]
        public int? HorizontalSkew { get; set; }

        /// <summary>
        /// Gets or sets the vertical skew
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("ky", Form = XmlSchemaForm.Qualified)]
        public int? VerticalSkew { get; set; }

        /// <summary>
        /// Gets or sets the alignment
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("algn", Form = XmlSchemaForm.Qualified)]
        public ST_RectAlignment? Alignment { get; set; }

        /// <summary>
        /// Gets or sets whether the shadow rotates with the shape
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("rotWithShape", Form = XmlSchemaForm.Qualified)]
        public bool? RotateWithShape { get; set; }

        /// <summary>
        /// Gets or sets the color
        /// </summary>
        [XmlElement("", Namespace = Constants.Main)]
        public IColorElement ColorElement { get; set; }
    }

    /// <summary>
    /// Preset shadow effect
    /// </summary>
    [XmlRoot("prstShdw", Namespace = Constants.Main)]
    public class PresetShadow : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the preset shadow
        /// </summary>
        [XmlAttribute("prst", Form = XmlSchemaForm.Qualified)]
        public ST_PresetShadowVal Preset { get; set; }

        /// <summary>
        /// Gets or sets the distance
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("dist", Form = XmlSchemaForm.Qualified)]
        public long? Distance { get; set; }

        /// <summary>
        /// Gets or sets the direction
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("dir", Form = XmlSchemaForm.Qualified)]
        public int? Direction { get; set; }

        /// <summary>
        /// Gets or sets the color
        /// </summary>
        [XmlElement("", Namespace = Constants.Main)]
        public IColorElement ColorElement { get; set; }
    }

    /// <summary>
    /// Soft edge effect
    /// </summary>
    [XmlRoot("softEdge", Namespace = Constants.Main)]
    public class SoftEdge : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the radius
        /// </summary>
        [XmlAttribute("rad", Form = XmlSchemaForm.Qualified)]
        public long Radius { get; set; }
    }
}
