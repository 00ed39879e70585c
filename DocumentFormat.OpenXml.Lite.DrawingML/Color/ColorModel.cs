/*
 * Defines DrawingML color elements in the main namespace. The base ColorModel holds a list of
 * child elements typed by IColorModelElement. Four derived colors (scrgbClr, srgbClr, hslClr,
 * sysClr) add their own qualified attributes. Each derived type also implements IColorElement, so
 * it can be used wherever that interface is expected.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Color
{
    /// <summary>
    /// Base color model
    /// </summary>
    public class ColorModel : XmlSerializable
    {
        /// <summary>
        /// Typed by interface, so the list can mix any IColorModelElement implementations.
        /// </summary>
        [XmlElement("", Namespace = Constants.Main)]
        [OptionalAttribute]
        public XmlList<IColorModelElement> ColorElements { get; set; }

        public ColorModel()
        {
            // Created here, so every derived color starts with an empty list and callers can add
            // to it without a null check.
            ColorElements = new XmlList<IColorModelElement>();
        }
    }

    /// <summary>
    /// RGB percentile low fidelity color
    /// </summary>
    [XmlRoot("scrgbClr", Namespace = Constants.Main)]
    public class RgbColorPercentageVariant : ColorModel, IColorElement
    {
        /// <summary>
        /// Plain integer components; no range is checked here.
        /// </summary>
        [XmlAttribute("r", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Red { get; set; }

        [XmlAttribute("g", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Green { get; set; }

        [XmlAttribute("b", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Blue { get; set; }
    }

    /// <summary>
    /// RGB hex high fidelity color
    /// </summary>
    [XmlRoot("srgbClr", Namespace = Constants.Main)]
    public class RgbColorHexVariant : ColorModel, IColorElement
    {
        /// <summary>
        /// Kept as a string, so the text is stored and written as given, without parsing or
        /// validation.
        /// </summary>
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Value { get; set; }
    }

    /// <summary>
    /// HSL Color Model
    /// </summary>
    [XmlRoot("hslClr", Namespace = Constants.Main)]
    public class HslColorModel : ColorModel, IColorElement
    {
        [XmlAttribute("hue", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Hue { get; set; }

        [XmlAttribute("sat", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Saturation { get; set; }

        [XmlAttribute("lum", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Luminance { get; set; }
    }

    /// <summary>
    /// System Color Model
    /// </summary>
    [XmlRoot("sysClr", Namespace = Constants.Main)]
    public class SystemColorModel : ColorModel, IColorElement
    {
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Types.ST_SystemColorVal ColorValue { get; set; }

        /// <summary>
        /// Marked optional, while val carries no such marker.
        /// </summary>
        [XmlAttribute("lastClr", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public string LastColor { get; set; }
    }
}
