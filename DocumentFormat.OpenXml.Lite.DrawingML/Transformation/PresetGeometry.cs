/*
 * Selects a built-in shape through the prst enum and may carry an avLst list of adjust values; it
 * is one IGeometry choice.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Transformation
{
    [XmlRoot("prstGeom", Namespace = Namespaces.DrawingML.Main)]
    public class PresetGeometry : XmlSerializable, IGeometry
    {
        [XmlAttribute("prst", Form = XmlSchemaForm.Qualified)]
        public ST_ShapeType ShapeType { get; set; }
        /// <summary>
        /// Only the adjust-value list is Optional; ShapeType always holds a value because a
        /// non-nullable enum cannot be null.
        /// </summary>
        [XmlElement("avLst", Namespace = Namespaces.DrawingML.Main)]
        [Optional]
        public AdjustValueList AdjustValues { get; set; }
    }
}
