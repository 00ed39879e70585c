/*
 * Represents the softHyphen run element. It has no attributes, so it is a single run element whose
 * Copy has nothing to take from the source.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunElements
{
    [XmlRoot("softHyphen", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class OptionalHyphenCharacter : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable, IRunSingleElement, IRunElement, ICopyable
    {
        #region Methods

        public void Copy(object obj)
        {
        }
        #endregion
    }
}
