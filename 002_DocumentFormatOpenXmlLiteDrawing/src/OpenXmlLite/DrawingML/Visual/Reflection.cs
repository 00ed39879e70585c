using System.Xml;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
     [XmlRoot("reflection", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
     public class Reflection : XmlSerializable
     {
          [OptionalAttribute]
          [XmlElement("blurRad", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public long? BlurRadius { get; set; }

          [OptionalAttribute]
          [XmlElement("stA", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public int? StartOpacity { get; set; }

          [OptionalAttribute]
          [XmlElement("stPos", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public int? StartPosition { get; set; }

          [OptionalAttribute]
          [XmlElement("endA", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public int? EndAlpha { get; set; }

          [OptionalAttribute]
          [XmlElement("endPos", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public int? EndPosition { get; set; }

          [OptionalAttribute]
          [XmlElement("dist", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public int? Distance { get; set; }

          [OptionalAttribute]
          [XmlElement("dir", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public long? Direction { get; set; }

          [OptionalAttribute]
          [XmlElement("fadeDir", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public int? FadeDirection { get; set; }

          [OptionalAttribute]
          [XmlElement("sx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public int? HorizontalRatio { get; set; }

          [OptionalAttribute]
          [XmlElement("sy", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public int? VerticalRatio { get; set; }

          [OptionalAttribute]
          [XmlElement("kx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public int? HorizontalSkew { get; set; }

          [OptionalAttribute]
          [XmlElement("ky", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public int? VerticalSkew { get; set; }

          [OptionalAttribute]
          [XmlElement("algn", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public ST_RectAlignment? Alignment { get; set; }

          [OptionalAttribute]
          [XmlElement("rotWithShape", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
          public bool? RotateWithShape { get; set; }
     }
}
