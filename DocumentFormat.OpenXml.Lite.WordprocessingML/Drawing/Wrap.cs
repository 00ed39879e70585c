using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
    /// <summary>
    /// ECMA-376 5.1.2.1.33  Text Tight Wrapping. This element 
    /// specifies that a DrawingML object shall be inline with text.
    /// </summary>
    [XmlRoot("wrapTight", Namespace = Constants.WordprocessingDrawing)]
    public class WrapTight : XmlSerializable, IWrapType
    {
        /// <summary>
        /// Text Wrapping Type. Required
        /// </summary>
        [XmlAttribute("wrapText", Form = XmlSchemaForm.Qualified)]
        public ST_WrapText WrapText { get; set; }

        /// <summary>
        /// Distance From Left Edge of Object to Text. Optional.
        /// </summary>
        [XmlAttribute("distL", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? DistanceFromLeft { get; set; }

        /// <summary>
        /// Distance From Right Edge of Object to Text. Optional.
        /// </summary>
        [XmlAttribute("distR", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? DistanceFromRight { get; set; }

        /// <summary>
        /// Text Wrapping Polygon. Optional
        /// </summary>
        [Optional]
        [XmlElement("wrapPolygon", Namespace = Constants.WordprocessingDrawing)]
        public WrapPolygon WrapPolygon { get; set; }
    }

    /// <summary>
    /// ECMA-376 5.1.2.1.34	 Text Behind Wrapping. This element 
    /// specifies that a DrawingML object shall be inline with text.
    /// </summary>
    [XmlRoot("wrapThrough", Namespace = Constants.WordprocessingDrawing)]
    public class WrapThrough : XmlSerializable, IWrapType
    {
        /// <summary>
        /// Text Wrapping Type. Required
        /// </summary>
        [XmlAttribute("wrapText", Form = XmlSchemaForm.Qualified)]
        public ST_WrapText WrapText { get; set; }

        /// <summary>
        /// Distance From Left Edge of Object to Text. Optional.
        /// </summary>
        [Optional]
        [XmlAttribute("distL", Form = XmlSchemaForm.Qualified)]
        public uint? DistanceFromLeft { get; set; }

        /// <summary>
        /// Distance From Right Edge of Object to Text. Optional.
        /// </summary>
        [Optional]
        [XmlAttribute("distR", Form = XmlSchemaForm.Qualified)]
        public uint? DistanceFromRight { get; set; }

        /// <summary>
        /// Text Wrapping Polygon. Optional
        /// </summary>
        [Optional]
        [XmlElement("wrapPolygon", Namespace = Constants.WordprocessingDrawing)]
        public WrapPolygon WrapPolygon { get; set; }
    }

    /// <summary>
    /// ECMA-376 5.1.2.1.35 Text Top and Bottom Wrapping. This 
    /// element specifies that that a DrawingML object that shall be displayed 
    /// only between the topmost and bottommost points specified by 
    /// the text extents vertically within the WordprocessingML document.
    /// </summary>
    [XmlRoot("wrapTopAndBottom", Namespace = Constants.WordprocessingDrawing)]
    public class WrapTopAndBottom : XmlSerializable, IWrapType
    {
        /// <summary>
        /// Distance From Top Edge of Object to Text. Optional.
        /// </summary>
        [XmlAttribute("distT", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? DistanceFromTop { get; set; }

        /// <summary>
        /// Distance From Bottom Edge of Object to Text. Optional.
        /// </summary>
        [Optional]
        [XmlAttribute("distB", Form = XmlSchemaForm.Qualified)]
        public uint? DistanceFromBottom { get; set; }

        /// <summary>
        /// Extent Of Text Wrapping Surrounding DrawingML Object.Optional
        /// </summary>
        [Optional]
        [XmlElement("effectExtent", Namespace = Constants.WordprocessingDrawing)]
        public EffectExtent EffectExtent { get; set; }
    }
}
