using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Symbolizes the webHidden element in the WordprocessingML namespace.
    /// </summary>
    [XmlRoot("webHidden", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class WebHidden : SimpleProperty
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="WebHidden"/> class.
        /// </summary>
        public WebHidden()
            : base()
        {

        }

        #endregion
    }
}
