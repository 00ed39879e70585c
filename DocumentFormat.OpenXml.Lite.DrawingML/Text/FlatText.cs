/*
 * FlatText is the IBody3dProperty choice that keeps text flat, with an optional z coordinate.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// Flat Text
    /// </summary>
    [XmlRoot("flatTx", Namespace = Constants.DrawingMlNamespace)]
    public class FlatText : XmlSerializable, IBody3dProperty
    {
        /// <summary>
        /// The Z coordiate
        /// </summary>
        [XmlAttribute("z", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public long? ZCoordinate
        {
            // A long rather than an int, so values beyond the int range fit. Null leaves the
            // attribute unset.
            get;
            set;
        }
    }
}
