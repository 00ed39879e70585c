/*
 * Collects adjust handles of any IAdjustHandle kind, such as XYAdjustHandle and PolarAdjustHandle,
 * in one list that the constructor starts empty.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Transformation
{
    public class AdjustHandle : XmlSerializable
    {
        [XmlElement("", Namespace = Namespaces.DrawingML.Main)]
        public XmlList<IAdjustHandle> Handles { get; set; }

        public AdjustHandle()
        {
            Handles = new XmlList<IAdjustHandle>();
        }
    }
}
