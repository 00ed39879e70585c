/*
 * Models the tile fill mode, an IFillModeProperty alternative to Stretch, described entirely by
 * optional attributes for offset, scale, flip and alignment.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    [XmlRoot("tile", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Tile : XmlSerializable, IFillModeProperty
    {
        [XmlAttribute("tx", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public int? HorizontalOffset { get; set; } // default EMU is 0 (0 millimeters)

        [OptionalAttribute]
        [XmlAttribute("ty", Form = XmlSchemaForm.Qualified)]
        public int? VerticalOffset { get; set; } // default EMU is 0 (0 millimeters)

        /// <summary>
        /// sx and sy count 1000ths of a percent, so 50000 halves the tile and the 100% default is
        /// 100000.
        /// </summary>
        [XmlAttribute("sx", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public int? HorizontalRatio { get; set; } // default percentage is 100% (in 1000th of a percent)

        [XmlAttribute("sy", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public int? VerticalRatio { get; set; } // default percentage is 100% (in 1000th of a percent)

        /// <summary>
        /// flip and algn use ST_TileFlipMode and ST_RectAlignment; as nullable enums they can stay
        /// unset instead of defaulting to the enum's zero value.
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("flip", Form = XmlSchemaForm.Qualified)]
        public ST_TileFlipMode? Flip { get; set; }

        [OptionalAttribute]
        [XmlAttribute("algn", Form = XmlSchemaForm.Qualified)]
        public ST_RectAlignment? Alignment { get; set; }
    }
}
