/*
 * An empty uLnTx marker with no members, offered as an ITextUnderlineLine alongside
 * UnderlineStroke.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties
{
    [XmlRoot("uLnTx", Namespace = Namespaces.DrawingML.Main)]
    public class UnderlineFollowsText : XmlSerializable, ITextUnderlineLine
    {
    }
}
