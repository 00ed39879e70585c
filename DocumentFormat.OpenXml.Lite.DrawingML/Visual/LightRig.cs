namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// Lighting Effect
    /// Defines the lighting rig that should be used to light a scene.The purpose of the lighting rig element is to define what style and type of lighting should be applied to all child elements in the rendered scene.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("lightRig", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class LightRig : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable
    {
        /// <summary>
        /// Preset Lighting Rig Types - ST_LightRigType
        /// Represents a preset specification for lighting rigs. Lighting rig's define the type of lighting to be used to light a scene.This simple type specifies all of the preset lighting rigs that are available in DrawingML.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("rig", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public DocumentFormat.OpenXml.Lite.DrawingML.Types.ST_LightRigType RigPreset { get; set; } = default;

        /// <summary>
        /// Initial light rig direction - ST_LightRigDirection
        /// Specifies the direction in which the light rig is oriented from the perspective of the camera.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("dir", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public DocumentFormat.OpenXml.Lite.DrawingML.Types.ST_LightRigDirection Direction { get; set; } = default;

        /// <summary>
        /// Rotation
        /// Specifies the rotation which shall be applied to the lighting rig scene in addition to a static default rotation.This initial rotation specification happens prior to camera rotation persuant to the perspective camera specification tag.
        /// </summary>
        /// <remarks>
        /// melDefined. Light rig has no specific rotation.
        /// </remarks>
        [System.Xml.Serialization.XmlElement("rot", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        public DocumentFormat.OpenXml.Lite.DrawingML.Transformation.Rotation Rotation { get; set; } = default;

    }
}
