/*
 * Describe DrawingML blip effect elements as XML-serializable classes, each implementing
 * IBlipElement and rooted in the main namespace under its own element name. Most hold only integer
 * or boolean attributes; nullable types let a setting be null rather than zero, while plain int
 * and uint properties default to 0. Color-bearing effects take IColorElement children under an
 * empty element name. Effects nest through Container: AlphaModulate holds a Container, whose
 * Elements accept any IContainerElement, and Container is itself one, so containers can contain
 * containers.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.DrawingML.Color;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Style
{
    [XmlRoot("alphaBiLevel", Namespace=Constants.Main)]
    public class AlphaBiLevel : XmlSerializable, IBlipElement
    {
        [XmlAttribute("thresh", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Threshold { get; set; }
    }

    [XmlRoot("alphaInv", Namespace=Constants.Main)]
    public class AlphaInverse : XmlSerializable, IBlipElement
    {
        /// <summary>
        /// The element name is empty, so no tag is fixed here; any IColorElement may be assigned.
        /// </summary>
        [XmlElement("", Namespace=Constants.Main)]
        public IColorElement ColorElement { get; set; }
    }

    /// <summary>
    /// No members: the element carries no settings of its own.
    /// </summary>
    [XmlRoot("alphaCeiling", Namespace=Constants.Main)]
    public class AlphaCeiling : XmlSerializable, IBlipElement
    {
    }

    [XmlRoot("alphaFloor", Namespace=Constants.Main)]
    public class AlphaFloor : XmlSerializable, IBlipElement
    {
    }

    [XmlRoot("alphaMod", Namespace=Constants.Main)]
    public class AlphaModulate : XmlSerializable, IBlipElement
    {
        [XmlElement("cont", Namespace=Constants.Main)]
        public Container Container { get; set; }
    }

    [XmlRoot("alphaModFix", Namespace=Constants.Main)]
    public class AlphaModulateFixed : XmlSerializable, IBlipElement
    {
        /// <summary>
        /// Amount is a plain int despite OptionalAttribute, unlike AlphaReplace's int?, so an unset
        /// Amount reads as 0 rather than null.
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("amt", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Amount { get; set; }
    }

    [XmlRoot("alphaRepl", Namespace=Constants.Main)]
    public class AlphaReplace : XmlSerializable, IBlipElement
    {
        [OptionalAttribute]
        [XmlAttribute("a", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Alpha { get; set; }
    }

    [XmlRoot("biLevel", Namespace=Constants.Main)]
    public class BiLevel : XmlSerializable, IBlipElement
    {
        [XmlAttribute("thresh", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Threshold { get; set; }
    }

    [XmlRoot("blur", Namespace=Constants.Main)]
    public class Blur : XmlSerializable, IBlipElement
    {
        /// <summary>
        /// Both settings are nullable and stay null until assigned.
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("rad", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Radius { get; set; }

        [OptionalAttribute]
        [XmlAttribute("grow", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? GrowBounds { get; set; }
    }

    [XmlRoot("clrRepl", Namespace=Constants.Main)]
    public class SolidColorReplacement : XmlSerializable, IBlipElement
    {
        [XmlElement("", Namespace=Constants.Main)]
        public IColorElement ColorElement { get; set; }
    }

    [XmlRoot("duotone", Namespace=Constants.Main)]
    public class Duotone : XmlSerializable, IBlipElement
    {
        [XmlElement("", Namespace=Constants.Main)]
        public XmlList<IColorElement> ColorElement { get; set; }

        /// <summary>
        /// The list is created eagerly so colors can be added at once; the constructor adds none,
        /// and nothing here limits how many the list holds.
        /// </summary>
        public Duotone() {
            ColorElement = new XmlList<IColorElement>();
        }
    }

    [XmlRoot("clrChange", Namespace=Constants.Main)]
    public class ColorChange : XmlSerializable, IBlipElement
    {
        /// <summary>
        /// Null leaves the useA choice unset, as distinct from an explicit false.
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("useA", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? ConsiderAlphaValues { get; set; }

        /// <summary>
        /// Neither color is marked OptionalAttribute, and nothing creates them, so both are null
        /// until a caller sets them.
        /// </summary>
        [XmlElement("clrFrom", Namespace=Constants.Main)]
        public Color.Color ColorFrom { get; set; }

        [XmlElement("clrTo", Namespace=Constants.Main)]
        public Color.Color ColorTo { get; set; }
    }

    /// <summary>
    /// No members: the element carries no settings of its own.
    /// </summary>
    [XmlRoot("grayscl", Namespace=Constants.Main)]
    public class GrayScale : XmlSerializable, IBlipElement
    {
    }

    [XmlRoot("hsl", Namespace=Constants.Main)]
    public class HSL : XmlSerializable, IBlipElement
    {
        /// <summary>
        /// Hue is a uint? here but an int? in Tint, so the same attribute name accepts different
        /// ranges in the two classes.
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("hue", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Hue { get; set; }

        [OptionalAttribute]
        [XmlAttribute("sat", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Saturation { get; set; }

        [OptionalAttribute]
        [XmlAttribute("lum", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Luminance { get; set; }
    }

    [XmlRoot("lum", Namespace=Constants.Main)]
    public class Luminance : XmlSerializable, IBlipElement
    {
        [OptionalAttribute]
        [XmlAttribute("bright", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Bright { get; set; }

        [OptionalAttribute]
        [XmlAttribute("contrast", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Contrast { get; set; }
    }

    [XmlRoot("tint", Namespace=Constants.Main)]
    public class Tint : XmlSerializable, IBlipElement
    {
        [OptionalAttribute]
        [XmlAttribute("hue", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Hue { get; set; }

        [OptionalAttribute]
        [XmlAttribute("amt", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Amount { get; set; }
    }

    [XmlRoot("fillOverlay", Namespace=Constants.Main)]
    public class FillOverlay : XmlSerializable, IBlipElement
    {
        /// <summary>
        /// Mode is not nullable, so an unset blend mode holds the enum's zero value.
        /// </summary>
        [XmlAttribute("blend", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_BlendMode Mode { get; set; }

        /// <summary>
        /// Holds a single fill of any IFillProperty type under an empty element name.
        /// </summary>
        [XmlElement("", Namespace=Constants.Main)]
        public IFillProperty Element { get; set; }
    }

    [XmlRoot("cont", Namespace=Constants.Main)]
    public class Container : XmlSerializable, IContainerElement, IBlipElement
    {
        [XmlElement("", Namespace=Constants.Main)]
        public XmlList<IContainerElement> Elements { get; set; }

        public Container() {
            // Created eagerly so children can be added without a null check.
            Elements = new XmlList<IContainerElement>();
        }
    }
}
