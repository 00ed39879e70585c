/*
 * Maps the lastRenderedPageBreak element to LastCalculatedPageBreak, a class without fields, so
 * Copy leaves both the instance and its argument untouched whatever is passed.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunElements
{
    [XmlRoot("lastRenderedPageBreak", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class LastCalculatedPageBreak : XmlSerializable, IRunSingleElement, IRunElement, ICopyable
    {
        #region Methods

        public void Copy(object obj)
        {
        }
        #endregion
    }
}
