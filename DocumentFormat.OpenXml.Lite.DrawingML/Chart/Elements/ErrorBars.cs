/*
 * Maps the chart errBars element onto a class whose properties each bind to one child element in
 * the chart namespace. Direction, bar type and value type choose the kind of bars. Plus, Minus and
 * Value supply the amounts, as Value elements or a single double. Only BarType and ValueType lack
 * [Optional]; everything starts as null until assigned.
 */
using System;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements
{
    // §21.2.2.60
    [XmlRoot("errBars", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class ErrorBars : XmlSerializable
    {
        [XmlElement("errDir", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public RequiredValue<ST_ErrDir> Direction { get; set; }

        /// <summary>
        /// Not marked [Optional], unlike Direction, and wrapped in NullableValue where Direction
        /// uses RequiredValue, although both hold enum values.
        /// </summary>
        [XmlElement("errBarType", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<ST_ErrBarType> BarType { get; set; }

        [XmlElement("errValType", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<ST_ErrValType> ValueType { get; set; }

        [XmlElement("noEndCap", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<bool> NoEndCap { get; set; }

        [XmlElement("plus", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public Value Plus { get; set; }

        [XmlElement("minus", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public Value Minus { get; set; }

        /// <summary>
        /// A single double amount, separate from the Plus and Minus elements; the property shares
        /// its name with the Value type used just above, which C# allows.
        /// </summary>
        [Optional]
        [XmlElement("val", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<double> Value { get; set; }

        [Optional]
        [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public ShapeProperties ShapeProperties { get; set; }

        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
    }
}
