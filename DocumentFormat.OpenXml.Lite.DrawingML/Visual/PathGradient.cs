using System;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// Path Shade
    /// Represents a shade which travels along a path the type of which is specified as an attribute of this element.<br/>
    /// Shading along a path is shading along a circle, rectangle or shapes(starting from the candidate shape and radiating to the limits of the of the picture).
    /// </summary>
    [System.Xml.Serialization.XmlRoot("path", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class PathGradient : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable, IShadeProperty
    {
        /// <summary>
        /// Path Shading Types - ST_PathShadeType
        /// Specifies the shading type used in a gradient fill. The both gradient colors extend to the limits of the shape. The from color varies gradually from the start of the shape to the edge of the shape. The to color fills in the area...<br/>
        /// 
        /// melDefined. If no type is specified there is no shade.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("path", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<DocumentFormat.OpenXml.Lite.DrawingML.Types.ST_PathShadeType> Type { get; set; }

        /// <summary>
        /// Fill To Rectangle
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlElement("fillToRect", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        public FillToRect FillToRect { get; set; } = default;

    }
}
