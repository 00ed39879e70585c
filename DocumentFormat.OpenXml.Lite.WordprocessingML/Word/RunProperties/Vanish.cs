using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Symbolizes the vanish element in the WordprocessingML namespace.
    /// </summary>
    [XmlRoot("vanish", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Vanish : SimpleProperty
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Vanish"/> class.
        /// </summary>
        public Vanish()
            : base()
        {

        }

        #endregion
    }
}
