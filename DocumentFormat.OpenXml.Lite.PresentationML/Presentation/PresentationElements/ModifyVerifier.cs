using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Types;
using System.Xml.Serialization;
using System.Xml.Schema;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.PresentationElements
{
    /// <summary>
    /// Every attribute is optional, so any subset may appear. Two sets of attributes sit side by
    /// side. One is algorithmName, hashValue, saltValue and spinValue. The other is the crypt*
    /// attributes with saltData, hashData and spinCount. Nothing here ties the two sets together or
    /// checks that they agree.
    /// </summary>
    public class ModifyVerifier : XmlSerializable
    {
        [XmlAttribute("algorithmName", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string AlgorithmName { get; set; }
        [XmlAttribute("hashValue", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string HashValue { get; set; }
        [XmlAttribute("saltValue", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string SaltValue { get; set; }
        /// <summary>
        /// The numeric attributes are uint?, so they can hold values above int.MaxValue but no
        /// negative values. Null marks an absent attribute, as opposed to zero.
        /// </summary>
        [XmlAttribute("spinValue", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? SpinValue { get; set; }
        [XmlAttribute("cryptProviderType", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string CryptProviderType { get; set; }
        [XmlAttribute("cryptAlgorithmClass", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string CryptAlgorithmClass { get; set; }
        [XmlAttribute("cryptAlgorithmType", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string CryptAlgorithmType { get; set; }
        [XmlAttribute("cryptAlgorithmSid", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? CryptAlgorithmSid { get; set; }
        [XmlAttribute("spinCount", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? SpinCount { get; set; }
        [XmlAttribute("saltData", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string SaltData { get; set; }
        [XmlAttribute("hashData", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string HashData { get; set; }
        [XmlAttribute("cryptProvider", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string CryptProvider { get; set; }
        [XmlAttribute("algIdExt", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? AlgIdExt { get; set; }
        [XmlAttribute("algIdExtSource", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string AlgIdExtSource { get; set; }
        [XmlAttribute("cryptProviderTypeExt", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? CryptProviderTypeExt { get; set; }
        [XmlAttribute("cryptProviderTypeExtSource", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string CryptProviderTypeExtSource { get; set; }
        public ModifyVerifier()
        {
        }
    }
}
