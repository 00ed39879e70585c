/*
 * Models the sp3d element, which gives a shape its 3D depth, extrusion, contour, material and
 * bevels. Four attribute properties come first, followed by optional child elements for the top
 * and bottom bevels, the extrusion and contour colors, and an extension list. Because it
 * implements IBody3dProperty, it can be used wherever that interface is expected.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.DrawingML.Color;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
     [XmlRoot("sp3d", Namespace= "http://schemas.openxmlformats.org/drawingml/2006/main")]
     public class Shape3dProperties : XmlSerializable, IBody3dProperty
     {
          /// <summary>
          /// z, extrusionH and contourW are long lengths, nullable so an absent attribute stays
          /// distinct from zero.
          /// </summary>
          [OptionalAttribute]
          [XmlAttribute("z", Form = XmlSchemaForm.Qualified)]
          public long? ShapeDepth { get; set; }

          [OptionalAttribute]
          [XmlAttribute("extrusionH", Form = XmlSchemaForm.Qualified)]
          public long? ExtrusionHeight { get; set; }

          [OptionalAttribute]
          [XmlAttribute("contourW", Form = XmlSchemaForm.Qualified)]
          public long? ContourWidth { get; set; }

          [OptionalAttribute]
          [XmlAttribute("prstMaterial", Form = XmlSchemaForm.Qualified)]
          public ST_PresetMaterialType? PresetMaterialType { get; set; }

          /// <summary>
          /// Both bevels share the Bevel type and differ only by element name.
          /// </summary>
          [OptionalAttribute]
          [XmlElement("bevelT", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public Bevel TopBevel { get; set; } // optional

          [OptionalAttribute]
          [XmlElement("bevelB", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public Bevel BottomBevel { get; set; } // optional

          /// <summary>
          /// Color.Color is written in full because, inside this namespace, a bare Color resolves
          /// to the DrawingML.Color namespace rather than to the type.
          /// </summary>
          [OptionalAttribute]
          [XmlElement("extrusionClr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public Color.Color ExtrusionColor { get; set; } // optional

          [OptionalAttribute]
          [XmlElement("contourClr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public Color.Color ContourColor { get; set; } // optional

          [OptionalAttribute]
          [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public ExtensionList ExtensionList { get; set; }
     }
}
