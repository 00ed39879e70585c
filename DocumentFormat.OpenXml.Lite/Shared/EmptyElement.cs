/*
 * Declares no attributes or children of its own, adding nothing beyond what XmlSerializable
 * provides.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.Shared
{
  public class EmptyElement : XmlSerializable
  {
    #region constructors

    public EmptyElement() : base() { }

    #endregion
  }
}
