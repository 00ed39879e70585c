/*
 * Models the scene3d element, which holds a camera, a light rig, an optional backdrop plane and an
 * optional extension list as child elements in the DrawingML main namespace.
 */
using System.Xml;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
     [XmlRoot("scene3d", Namespace= "http://schemas.openxmlformats.org/drawingml/2006/main")]
     public class Scene3dProperties : XmlSerializable
     {
          /// <summary>
          /// Camera and LightRig carry no OptionalAttribute, unlike the two later properties; the
          /// properties are declared in the order of the elements they map to.
          /// </summary>
          [XmlElement("camera", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public Camera Camera { get; set; } // required

          [XmlElement("lightRig", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public LightRig LightRig { get; set; } // required

          [OptionalAttribute]
          [XmlElement("backdrop", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public Backdrop BackdropPlane { get; set; } // optional

          [OptionalAttribute]
          [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public ExtensionList ExtensionList { get; set; } // optional
     }
}
