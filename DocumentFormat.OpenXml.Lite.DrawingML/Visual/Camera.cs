using System;
using System.Linq;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// 3D Camera Properties
    /// Defines the camera preset which should be used to render the scene.A camera defines the way that the scene is rendered to a 2D image.<br/>
    /// All scenes have a camera defined. Parallel cameras have an isometric quality in the way that they display objects. Perspective cameras have a vanishing point and display objects more similar to how the human eye works: faraway objects are smaller than close objects.
    /// </summary>
    /// <remarks>
    /// If this element is omitted, no rotation is applied
    /// </remarks>
    [System.Xml.Serialization.XmlRoot("camera", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Camera : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable
    {
        /// <summary>
        /// Preset Camera Types - ST_PresetCameraType
        /// A camera defines the way that the scene is rendered to a 2D image. This simple enumeration defines all of the existing DrawingML presets for 3D cameras, each of which contain a preset field of view, zoom, and rotation.<br/>
        /// Parallel cameras have an isometric quality in the way that they display objects. Perspective cameras have a vanishing point and display objects more similar to how the human eye works: faraway objects are smaller than close objects.<br/>
        /// 
        /// melDefined. Camera has no specific clip or light.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("prst", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public DocumentFormat.OpenXml.Lite.DrawingML.Types.ST_PresetCameraType PresetCameraType { get; set; } = default;

        /// <summary>
        /// Camera Field Of View
        /// Specifies the field of view in which the preset camera uses to render a scene.This attribute when specified overidden the default field of view specified by the preset camera.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("fov", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<int> FieldOfView { get; set; }

        /// <summary>
        /// Camera Zoom
        /// Specifies the zoom factor in which the preset camera uses to render a scene. This attribute when specified overrides the default value specified by the camera.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("zoom", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<int> Zoom { get; set; }

        /// <summary>
        /// Rotation
        /// Specifies the rotation that should be applied to the camera from the location it is placed.This element when specified override the rotation specified by the perspective camera.
        /// </summary>
        /// <remarks>
        /// If omitted, no rotation is applied
        /// </remarks>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlElement("rot", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        public DocumentFormat.OpenXml.Lite.Xml.XmlList<DocumentFormat.OpenXml.Lite.DrawingML.Transformation.Rotation> Rotations { get; set; }

        /// <summary>
        /// Rotations is the only collection on this class and the only member without a property
        /// initializer, so this constructor is where it first gets a value. A new Camera therefore
        /// never starts with a null Rotations. It can only become null if a caller assigns null to
        /// it afterwards.
        /// </summary>
        public Camera()
        {
            // Starts as an empty list, which matches the remark that no rotation is applied when
            // rot is omitted. Callers can add Rotation items directly without checking for null
            // first.
            Rotations = new DocumentFormat.OpenXml.Lite.Xml.XmlList<DocumentFormat.OpenXml.Lite.DrawingML.Transformation.Rotation>();
        }
    }
}
