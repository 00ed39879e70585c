/*
 * Maps the chart dPt element, which carries settings for one point of a series, onto a class whose
 * properties bind to child elements in the chart namespace. Index is the one member not marked
 * [Optional]; the rest start as null and are set only when the point needs them.
 */
using System;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements
{
    // §21.2.2.56
    [XmlRoot("dPt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class DataPoint : XmlSerializable
    {
        /// <summary>
        /// Unsigned, so a negative point index cannot be stored.
        /// </summary>
        [XmlElement("idx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> Index { get; set; }

        [Optional]
        [XmlElement("invertIfNegative", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> InvertIfNegative { get; set; }

        /// <summary>
        /// A nested element type, unlike the plain boolean marker flag on LineChart.
        /// </summary>
        [XmlElement("marker", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public Marker Marker { get; set; }

        [XmlElement("bubble3D", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<bool> Bubble3d { get; set; }

        /// <summary>
        /// Marked [Optional] but wrapped in RequiredValue, unlike the boolean flags here, which use
        /// NullableValue.
        /// </summary>
        [Optional]
        [XmlElement("explosion", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> Explosion { get; set; }

        [Optional]
        [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public ShapeProperties ShapeProperties { get; set; }

        [XmlElement("pictureOptions", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public PictureOptions PictureOptions { get; set; }

        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
    }
}
