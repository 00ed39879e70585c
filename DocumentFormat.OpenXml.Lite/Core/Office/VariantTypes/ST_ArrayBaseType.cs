/*
 * Lists the base types an array variant may hold; XmlEnum ties each to the token XmlSerializer
 * writes and expects instead of the member name.
 */
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Core.Office.VariantTypes
{
    /// <summary>
    /// Unlike ST_VectorBaseType it has int, uint and decimal but no 8-byte integers, string
    /// pointers, filetime, clsid or cf.
    /// </summary>
    public enum ST_ArrayBaseType
    {
        [XmlEnum("variant")]
        Variant,
        [XmlEnum("i1")]
        Byte,
        [XmlEnum("i2")]
        SignedInteger2Byte,
        [XmlEnum("i4")]
        SignedInteger4Byte,
        [XmlEnum("int")]
        Integer,
        [XmlEnum("ui1")]
        UnsignedInteger1Byte,
        [XmlEnum("ui2")]
        UnsignedInteger2Byte,
        [XmlEnum("ui4")]
        UnsignedInteger4Byte,
        [XmlEnum("uint")]
        UnsignedInteger,
        [XmlEnum("r4")]
        RealNumber4Byte,
        [XmlEnum("r8")]
        RealNumber8Byte,
        [XmlEnum("decimal")]
        Decimal,
        [XmlEnum("bstr")]
        BasicString,
        [XmlEnum("date")]
        DateAndTime,
        [XmlEnum("bool")]
        Boolean,
        [XmlEnum("cy")]
        Currency,
        [XmlEnum("error")]
        ErrorStatusCode
    }
}
