using System;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// Crop To Fill Shape
    /// Specifies the normalized rectangular region which is scaled to fit the rendering shape area.The purpose of this element, is to specify the region of the source image data which SHOULD be used to fill the destination shape. This
    /// rectangle is stretch across the shape, the rest of the image outside of the rectangle is clipped.
    /// </summary>
    /// <remarks>
    /// This element performs the equivalent of the VML aspect of ST_FillStyle in the simple "stretch" case except the equivalent elements in VML are as follows: fillRect has no attributes, so all edge values are assumed to be 0 percent. The VML element is given by:<br/>
    /// 
    /// &lt;v:fill type="frame"/&gt;(Stretch opaque image)<br/>
    /// 
    /// VML does not support tiling without cropping, the tile rectangle element has no DrawingML equivalent: this equates to the xComplex form of stretching in VML.
    /// </remarks>
    [System.Xml.Serialization.XmlRoot("fillToRect", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class FillToRect : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable
    {
        /// <summary>
        /// Left Edge - ST_Percentage
        /// Specifies the left edge of the inner fill rectangle.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("l", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<int> Left { get; set; }

        /// <summary>
        /// Top Edge - ST_Percentage
        /// Specifies the top edge of the inner fill rectangle.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("t", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        public System.Nullable<int> Top { get; set; }

        /// <summary>
        /// Right Edge - ST_Percentage
        /// Specifies the right edge of the inner fill rectangle.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("r", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<int> Right { get; set; }

        /// <summary>
        /// Bottom Edge - ST_Percentage
        /// Specifies the bottom edge of the inner fill rectangle.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("b", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        public System.Nullable<int> Bottom { get; set; }

    }
}
