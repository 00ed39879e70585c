/*
 * Models the DrawingML reflection effect element as a flat set of optional attributes with no
 * child elements. Each property is a nullable value type, so a missing attribute can be held as
 * null and not confused with zero. Every attribute is declared in qualified form.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
     [XmlRoot("reflection", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
     public class Reflection : XmlSerializable
     {
          [OptionalAttribute]
          [XmlAttribute("blurRad", Form = XmlSchemaForm.Qualified)]
          public long? BlurRadius { get; set; }

          /// <summary>
          /// stA, stPos, endA and endPos are percentages in 1000ths of a percent, so 100000 means
          /// 100%.
          /// </summary>
          [OptionalAttribute]
          [XmlAttribute("stA", Form = XmlSchemaForm.Qualified)]
          public int? StartOpacity { get; set; }

          [OptionalAttribute]
          [XmlAttribute("stPos", Form = XmlSchemaForm.Qualified)]
          public int? StartPosition { get; set; }

          [OptionalAttribute]
          [XmlAttribute("endA", Form = XmlSchemaForm.Qualified)]
          public int? EndAlpha { get; set; }

          [OptionalAttribute]
          [XmlAttribute("endPos", Form = XmlSchemaForm.Qualified)]
          public int? EndPosition { get; set; }

          [OptionalAttribute]
          [XmlAttribute("dist", Form = XmlSchemaForm.Qualified)]
          public int? Distance { get; set; }

          /// <summary>
          /// dir is an angle in 60000ths of a degree, which is why it is long; for example, 5400000
          /// is 90 degrees.
          /// </summary>
          [OptionalAttribute]
          [XmlAttribute("dir", Form = XmlSchemaForm.Qualified)]
          public long? Direction { get; set; }

          [OptionalAttribute]
          [XmlAttribute("fadeDir", Form = XmlSchemaForm.Qualified)]
          public int? FadeDirection { get; set; }

          [OptionalAttribute]
          [XmlAttribute("sx", Form = XmlSchemaForm.Qualified)]
          public int? HorizontalRatio { get; set; }

          [OptionalAttribute]
          [XmlAttribute("sy", Form = XmlSchemaForm.Qualified)]
          public int? VerticalRatio { get; set; }

          [OptionalAttribute]
          [XmlAttribute("kx", Form = XmlSchemaForm.Qualified)]
          public int? HorizontalSkew { get; set; }

          [OptionalAttribute]
          [XmlAttribute("ky", Form = XmlSchemaForm.Qualified)]
          public int? VerticalSkew { get; set; }

          /// <summary>
          /// algn reuses ST_RectAlignment, the same type Tile uses for its alignment.
          /// </summary>
          [OptionalAttribute]
          [XmlAttribute("algn", Form = XmlSchemaForm.Qualified)]
          public ST_RectAlignment? Alignment { get; set; }

          [OptionalAttribute]
          [XmlAttribute("rotWithShape", Form = XmlSchemaForm.Qualified)]
          public bool? RotateWithShape { get; set; }
     }
}
