/*
 * Reuses every member of Line under the uLn element name, serving as an ITextUnderlineLine next to
 * UnderlineFollowsText.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties
{
    [XmlRoot("uLn", Namespace = Namespaces.DrawingML.Main)]
    public class UnderlineStroke : Line, ITextUnderlineLine
    {
    }
}
