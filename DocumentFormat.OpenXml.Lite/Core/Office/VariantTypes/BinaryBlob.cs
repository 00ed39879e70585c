/*
 * The blob element of the docPropsVTypes namespace, usable as a variant, whose value SimpleElement
 * reads and writes as Base64Binary.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Shared;

namespace DocumentFormat.OpenXml.Lite.Core.Office.VariantTypes
{
  [XmlRoot("blob", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class BinaryBlob : SimpleElement<Base64Binary>, IVariantType {
    #region XML Constructors

    public BinaryBlob() : base() { }
    
    #endregion

  }
}
