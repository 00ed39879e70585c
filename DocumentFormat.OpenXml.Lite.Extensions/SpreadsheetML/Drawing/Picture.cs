/*
 * Maps the spreadsheet drawing pic element and its nvPicPr child onto classes for XML
 * serialization. Picture combines non-visual properties, a blip fill, shape properties and an
 * optional style, along with the optional macro and fPublished attributes.
 * NonVisualPictureProperties groups the cNvPr and cNvPicPr elements. Neither class overrides any
 * reading or writing, so both rely entirely on what Xml.XmlSerializable does with these
 * attributes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using DocumentFormat.OpenXml.Lite.DrawingML.Visual;
using DocumentFormat.OpenXml.Lite.SpreadsheetML;
using DocumentFormat.OpenXml.Lite.DrawingML.Color;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Drawing
{
    [XmlRoot("nvPicPr", Namespace="http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
    public class NonVisualPictureProperties : Xml.XmlSerializable
    {
        /// <summary>
        /// Both children share the spreadsheetDrawing namespace with their parent nvPicPr element.
        /// </summary>
        private DrawingML.Geometry.Properties.NonVisualProperties properties;
        private DrawingML.Geometry.Properties.NonVisualPictureDrawingProperties pictureProperties;

        [XmlElement("cNvPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
        public DrawingML.Geometry.Properties.NonVisualProperties NonVisualProperties
        {
            get { return properties; }
            set { properties = value; }
        }

        [XmlElement("cNvPicPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
        public DrawingML.Geometry.Properties.NonVisualPictureDrawingProperties NonVisualPictureDrawingProperties
        {
            get { return pictureProperties; }
            set { pictureProperties = value; }
        }
    }

    [XmlRoot("pic", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
    public class Picture : Xml.XmlSerializable, IGraphicObject
    {
        /// <summary>
        /// Each field backs one child element, and the element names come from the XmlElement
        /// attributes on the properties below.
        /// </summary>
        private NonVisualPictureProperties properties;
        private BlipFill blipFill;
        private ShapeProperties shapeProperties;
        private DrawingML.Color.Style style;

        /// <summary>
        /// Backs the macro attribute, the same attribute that GraphicFrame exposes under the name
        /// Macro.
        /// </summary>
        private string customFunctionReference;
        /// <summary>
        /// Null means fPublished is absent. True or false means it was given.
        /// </summary>
        private Nullable<bool> fPublished;

        [XmlAttribute("macro", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Xml.OptionalAttribute]
        public string CustomFunctionReference
        {
            get { return customFunctionReference; }
            set { customFunctionReference = value; }
        }

        [XmlAttribute("fPublished", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Xml.OptionalAttribute]
        public Nullable<bool> PublishToServer
        {
            get { return fPublished; }
            set { fPublished = value; }
        }

        [XmlElement("nvPicPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
        public NonVisualPictureProperties NonVisualProperties
        {
            get { return properties; }
            set { properties = value; }
        }
        
        [XmlElement("blipFill", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
        public BlipFill BlipFill
        {
            get { return blipFill; }
            set { blipFill = value; }
        }

        [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing")]
        public ShapeProperties ShapeProperties
        {
            get { return shapeProperties; }
            set { shapeProperties = value; }
        }

        /// <summary>
        /// Style is the only child element here tagged with Xml.OptionalAttribute. It uses the
        /// DrawingML.Color.Style type, qualified to keep it apart from the imported DrawingML.Style
        /// namespace.
        /// </summary>
        [XmlElement("style", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing"), Xml.OptionalAttribute]
        public DrawingML.Color.Style Style
        {
            get { return style; }
            set { style = value; }
        }
    }
}
