namespace DocumentFormat.OpenXml.Lite.DrawingML.Transformation
{
    /// <summary>
    /// Two Dimensional Rotation
    /// Represents rotation angle which should be applied to appropriate properties. The rotation angles are measured in 1/60000th of a degree.
    /// Positive angles are clockwise (i.e., towards positive y axis), negative angles are counter clock wise (i.e., towards negative y axis).<br/>
    /// Length of the rotational range is performed to the 360 degree angle(circle).
    /// </summary>
    /// <remarks>
    /// When this element and its parent element are omitted, no rotation is applied.
    /// </remarks>
    [System.Xml.Serialization.XmlRoot("rot", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Rotation : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable
    {
        /// <summary>
        /// Line Arc negative direction
        /// </summary>
        /// <remarks>
        /// This attribute specifies what linear rotation is applied in the negative horizontal direction to the compiled lighting rig definition. Range is limited to the 24 hours of the day(to the 360 degree angle).
        /// </remarks>
        [System.Xml.Serialization.XmlAttribute("lat", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Latitude { get; set; } = default;

        /// <summary>
        /// Line Arc horizontal direction
        /// </summary>
        /// <remarks>
        /// This attribute specifies what rotational component is applied in the positive horizontal direction to the compiled lighting rig definition.
        /// </remarks>
        [System.Xml.Serialization.XmlAttribute("lon", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Longitude { get; set; } = default;

        /// <summary>
        /// (Light Rig) Revolution
        /// </summary>
        /// <remarks>
        /// This attribute specifies the rotation about the perpendicular axis pointing directly towards the subject in the scene. Range is limited to that representable in one full rotation about the subject.
        /// </remarks>
        [System.Xml.Serialization.XmlAttribute("rev", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Revolution { get; set; } = default;

    }
}
