/*
 * Declares three bullet size classes that implement ITextBulletSize. BulletSizeFollowsText has no
 * members, while BulletSizePercentage and BulletSizePoints each hold one optional integer val
 * attribute.
 */
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties
{
    [System.Xml.Serialization.XmlRoot("buSzTx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class BulletSizeFollowsText : XmlSerializable, ITextBulletSize
    {
    }

    [System.Xml.Serialization.XmlRoot("buSzPct", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class BulletSizePercentage : XmlSerializable, ITextBulletSize
    {
        #region Attributes
        /// <summary>
        /// No range check is made, so the percentage is stored as given, including zero or negative
        /// values.
        /// </summary>
        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Value { get; set; }
        #endregion
    }

    [System.Xml.Serialization.XmlRoot("buSzPts", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class BulletSizePoints : XmlSerializable, ITextBulletSize
    {
        #region Attributes
        /// <summary>
        /// Same shape as the percentage form. Only the root element name buSzPts tells the two
        /// apart, and the value is stored without conversion.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public int? Value { get; set; }
        #endregion
    }
}
