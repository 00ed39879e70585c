/*
 * An empty uFillTx marker with no members, so only the element itself is carried, as an
 * ITextUnderlineFill.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties
{
    [XmlRoot("uFillTx", Namespace = Namespaces.DrawingML.Main)]
    public class UnderlineFillProperties : XmlSerializable, ITextUnderlineFill
    {
    }
}
