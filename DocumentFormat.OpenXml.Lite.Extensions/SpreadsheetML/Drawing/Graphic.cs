/*
 * Maps the DrawingML graphic, graphicData and spreadsheet graphicFrame elements, plus the frame's
 * non-visual properties, onto classes built on Xml.XmlSerializable. GraphicFrame holds its
 * non-visual properties, a 2D transform and a Graphic, and the Graphic wraps one GraphicData.
 * GraphicData cannot know the type of its child element in advance, so its ReadXml reads the uri
 * attribute and moves to the first child element. It then finds the type in the DrawingML assembly
 * whose XmlRoot element name matches that child, creates it and lets it read itself. If no type
 * matches, DrawingElement stays null.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using DocumentFormat.OpenXml.Lite.SpreadsheetML;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Drawing
{
    [XmlRoot("graphic", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Graphic : Xml.XmlSerializable
    {
        private GraphicData graphicData;

        [XmlElement("graphicData", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public GraphicData Data
        {
            get { return graphicData; }
            set { graphicData = value; }
        }
    }

    [XmlRoot("graphicData", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class GraphicData : Xml.XmlSerializable
    {
        private String uri;
        /// <summary>
        /// Holds the child that ReadXml resolved at run time, so it is typed as object instead of a
        /// concrete drawing class.
        /// </summary>
        private object drawingElement;

        [XmlAttribute("uri", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Xml.OptionalAttribute]
        public string Uri
        {
            get { return uri; }
            set { uri = value; }
        }

        [XmlElement("")]
        public object DrawingElement
        {
            get { return drawingElement; }
            set { drawingElement = value; }
        }

        /// <summary>
        /// Expects the reader to be on the graphicData start element, and leaves the reader
        /// wherever the child's own ReadXml stops.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            if (reader.HasAttributes)
            {
                // GetAttribute returns null when the element has attributes but no uri, so Uri can
                // still be null here.
                this.Uri = reader.GetAttribute("uri");
            }
            // Steps past the start element and any whitespace, so that reader.LocalName is the
            // child's name when the type lookup runs.
            reader.Read();
            while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

            // The assembly is loaded and all of its types are scanned on every call.
            var assembly = System.Reflection.Assembly.Load("DocumentFormat.OpenXml.Lite.DrawingML");
            // Compares only each type's first XmlRootAttribute ElementName with the local name,
            // not the namespace. When two types share a root name, the first one GetTypes returns
            // is used.
            var elementType = assembly.GetTypes().FirstOrDefault(t => (t.GetCustomAttributes(typeof(XmlRootAttribute), false).Length > 0) ? (t.GetCustomAttributes(typeof(XmlRootAttribute), false)[0] as XmlRootAttribute).ElementName == reader.LocalName : false);
            if (elementType != null)
            {
                // The matched type is created by its full name through its parameterless
                // constructor. It must derive from Xml.XmlSerializable, or the cast yields null
                // and the ReadXml call throws.
                this.DrawingElement =  assembly.CreateInstance(elementType.ToString());
                (this.DrawingElement as Xml.XmlSerializable).ReadXml(reader);
            }
        }
    }

    /// <summary>
    /// The nvGraphicFramePr and xfrm children are in the spreadsheetDrawing namespace, while
    /// graphic is in the drawingml main namespace.
    /// </summary>
    [XmlRootAttribute("graphicFrame", Namespace="http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
    public class GraphicFrame : Xml.XmlSerializable , IGraphicObject
    {
        private GraphicFrameProperties properties;
        private Transform2d transformation;
        private Graphic graphic;
        private string macro;
        /// <summary>
        /// Nullable, so that a missing fPublished attribute (null) can be told apart from an
        /// explicit false.
        /// </summary>
        private Nullable<bool> publishToServer;

        [XmlAttribute("macro", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Xml.OptionalAttribute]
        public string Macro
        {
            get { return this.macro; }
            set { this.macro = value; }
        }

        [XmlAttribute("fPublished", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Xml.OptionalAttribute]
        public Nullable<bool> PublishToServer
        {
            get { return this.publishToServer; }
            set { this.publishToServer = value; }
        }

        [XmlElement("nvGraphicFramePr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
        public GraphicFrameProperties Properties
        {
            get { return properties; }
            set { properties = value; }
        }

        [XmlElement("xfrm", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
        public Transform2d Transformation
        {
            get { return transformation; }
            set { transformation = value; }
        }

        [XmlElement("graphic", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Graphic Graphic
        {
            get { return graphic; }
            set { graphic = value; }
        }
    }

    /// <summary>
    /// Pairs the cNvPr common properties with the cNvGraphicFramePr frame-specific properties.
    /// </summary>
    [XmlRoot("nvGraphicFramePr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
    public class GraphicFrameProperties : Xml.XmlSerializable
    {
        private DrawingML.Geometry.Properties.NonVisualProperties properties;
        private DrawingML.Geometry.Properties.NonVisualGraphicFrameDrawingProperties frameProperties;

        [XmlElement("cNvPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
        public DrawingML.Geometry.Properties.NonVisualProperties NonVisualProperties
        {
            get { return properties; }
            set { properties = value; }
        }

        [XmlElement("cNvGraphicFramePr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
        public DrawingML.Geometry.Properties.NonVisualGraphicFrameDrawingProperties NonVisualFrameProperties
        {
            get { return frameProperties; }
            set { frameProperties = value; }
        }
    }
}
