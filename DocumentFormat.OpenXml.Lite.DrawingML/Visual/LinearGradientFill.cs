using System;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// Linear Gradient Shade
    /// Represents a shade which travels along a linear path the angle of which is specified as an attribute of this element.<br/>
    /// Shading in angular(linear) fashion is shading along a linear path whose slope is specified through the ang attribute which is used to denote the direction along which to travel when defining the shading function. The linear function then represents the proportion of the distance traveled along this path with respect to the bounding box of the shape.
    /// </summary>
    /// <remarks>
    /// melDefined. If angular shade is not specified, no shade.
    /// </remarks>
    [System.Xml.Serialization.XmlRoot("lin", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class LinearGradientFill : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable, IShadeProperty
    {
        /// <summary>
        /// Linear Gradient Shade - ST_Angle
        /// Specifies the direction that the gradient travels for this fill type. The angle is specified in a positive fashion as measured from the positive x-axis in a clockwise direction.
        /// </summary>
        /// <remarks>
        /// melDefined. If omitted, no shade
        /// 
        /// Valid range: [0deg, 360deg)
        /// </remarks>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("ang", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<int> Angle { get; set; }

        /// <summary>
        /// Scaled - ST_Boolean
        /// </summary>
        /// <remarks>
        /// melDefined. Default to false.
        /// 
        /// Valid values are: 1, true, 0, false
        /// </remarks>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("scaled", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<bool> Scaled { get; set; }

    }
}
