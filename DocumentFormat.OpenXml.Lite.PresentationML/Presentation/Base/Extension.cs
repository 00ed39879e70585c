/*
 * Maps a single presentation extension element whose only data is an optional qualified uri
 * attribute; the element's XML reading and writing come from the XmlSerializable base.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using DocumentFormat.OpenXml.Lite.Core;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base
{
    [XmlRoot("ext", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class Extension : XmlSerializable
    {
        /// <summary>
        /// Marked Optional, so it may be left unset.
        /// </summary>
        [XmlAttribute("uri", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string URI { get; set; }
        public Extension()
        {
        }
    }
}
