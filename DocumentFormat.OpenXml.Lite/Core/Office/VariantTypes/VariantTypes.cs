/*
 * Maps the value kinds of the docPropsVTypes namespace to classes, one per XML element, each named
 * by its XmlRoot. Scalar and binary kinds derive from SimpleElement<T>, with T giving the stored
 * value type, while Variant, Vector and VTArray are containers. The marker interfaces decide
 * nesting: Variant holds one IVariantType, Vector holds a list of IVectorType and VTArray holds a
 * list of IArrayType, so the interfaces a class implements fix where it may appear. Vector and
 * VTArray are themselves IVariantType, so a Variant can wrap a whole vector or array, but Variant
 * is not IVariantType and cannot directly wrap another Variant.
 */
using System;

using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Linq.Expressions;
using DocumentFormat.OpenXml.Lite.Core.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.Core.Office.VariantTypes {
  /// <summary>
  /// Implements IVariantType and IVectorType but not IArrayType, so an lpstr can sit inside a
  /// Variant or directly in a Vector, but cannot be added to a VTArray.
  /// </summary>
  [XmlRoot("lpstr", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class LPSTR : SimpleElement<string>, IVariantType, IVectorType {
    #region XML Constructors

    public LPSTR() : base() { }
    
    #endregion

  }
  /// <summary>
  /// Same placement rules as LPSTR; only the element name differs, and both hold a string.
  /// </summary>
  [XmlRoot("lpwstr", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class LPWSTR : SimpleElement<string>, IVariantType, IVectorType {
    #region XML Constructors

    public LPWSTR() : base() { }
    
    #endregion

  }
  /// <summary>
  /// Carries no value; it implements only IVariantType, so among the containers here only Variant
  /// accepts it.
  /// </summary>
  [XmlRoot("null", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class Null : XmlSerializable, IVariantType {
    #region XML Constructors

    public Null() : base() {  }
    
    #endregion

  }
  /// <summary>
  /// The binary kinds (oblob, ostorage, ostream, storage, stream, vstream) each hold a Base64Binary
  /// and implement only IVariantType, so they fit in a Variant but never directly in a Vector or
  /// VTArray.
  /// </summary>
  [XmlRoot("oblob", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class BinaryBlobObject : SimpleElement<Base64Binary>, IVariantType {
    #region XML Constructors

    public BinaryBlobObject() : base() { }
    
    #endregion

  }
  [XmlRoot("ostorage", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class BinaryStorageObject : SimpleElement<Base64Binary>, IVariantType {
    #region XML Constructors

    public BinaryStorageObject() : base() { }
    
    #endregion

  }
  [XmlRoot("ostream", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class BinaryStreamObject : SimpleElement<Base64Binary>, IVariantType {
    #region XML Constructors

    public BinaryStreamObject() : base() { }
    
    #endregion

  }
  /// <summary>
  /// Like r8, ui1, ui2, ui4, ui8 and i4, this implements all three marker interfaces, so it may
  /// appear in a Variant, a Vector or a VTArray.
  /// </summary>
  [XmlRoot("r4", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class Real4 : SimpleElement<float>, IArrayType, IVariantType, IVectorType {
    #region XML Constructors

    public Real4() : base() { }
    
    #endregion

  }
  [XmlRoot("r8", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class Real8 : SimpleElement<double>, IArrayType, IVariantType, IVectorType {
    #region XML Constructors

    public Real8() : base() { }
    
    #endregion

  }
  [XmlRoot("storage", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class Storage : SimpleElement<Base64Binary>, IVariantType {
    #region XML Constructors

    public Storage() : base() { }
    
    #endregion

  }
  [XmlRoot("stream", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class Stream : SimpleElement<Base64Binary>, IVariantType {
    #region XML Constructors

    public Stream() : base() { }
    
    #endregion

  }
  /// <summary>
  /// The digit in each element name matches the byte size of its CLR value type: ui1 byte, ui2
  /// ushort, ui4 uint, ui8 ulong, and likewise r4 float against r8 double.
  /// </summary>
  [XmlRoot("ui1", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class UnsignedInteger1 : SimpleElement<byte>, IArrayType, IVariantType, IVectorType {
    #region XML Constructors

    public UnsignedInteger1() : base() { }
    
    #endregion

  }
  [XmlRoot("ui2", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class UnsignedInteger2 : SimpleElement<ushort>, IArrayType, IVariantType, IVectorType {
    #region XML Constructors

    public UnsignedInteger2() : base() { }
    
    #endregion

  }
  [XmlRoot("ui4", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class UnsignedInteger4 : SimpleElement<uint>, IArrayType, IVariantType, IVectorType {
    #region XML Constructors

    public UnsignedInteger4() : base() { }
    
    #endregion

  }
  [XmlRoot("ui8", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class UnsignedInteger8 : SimpleElement<ulong>, IArrayType, IVariantType, IVectorType {
    #region XML Constructors

    public UnsignedInteger8() : base() { }
    
    #endregion

  }
  /// <summary>
  /// The only signed integer kind in this file, stored as int.
  /// </summary>
  [XmlRoot("i4", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class Integer4 : SimpleElement<int>, IArrayType, IVariantType, IVectorType {
    #region XML Constructors

    public Integer4() : base() { }
    
    #endregion

  }
  /// <summary>
  /// Holds a uint like ui4 but lacks IVectorType, so it can go in a Variant or a VTArray but not in
  /// a Vector.
  /// </summary>
  [XmlRoot("uint", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class UnsignedInteger : SimpleElement<uint>, IArrayType, IVariantType {
    #region XML Constructors

    public UnsignedInteger() : base() { }
    
    #endregion

  }
  [XmlRoot("vstream", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class BinaryVersionedStream : SimpleElement<Base64Binary>, IVariantType {
    #region XML Attributes Declarations

    /// <summary>
    /// Backs the optional version attribute, written namespace-qualified; it stays null until set.
    /// </summary>
    private string version;
    [Optional()]
    [XmlAttribute("version", Form=XmlSchemaForm.Qualified)]
    public string Version { get { return version; } set { version = value; } }

    #endregion

    #region XML Constructors

    public BinaryVersionedStream() : base() { }
    
    #endregion

  }
  /// <summary>
  /// Holds one Vector as its vector child and, unlike the other classes here, implements no marker
  /// interface, so it cannot itself be placed in any of the containers.
  /// </summary>
  [XmlRoot("", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class VectorContainer : XmlSerializable {
    #region XML ChildElement Declarations

    private Vector element;
    [XmlElement("vector", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
    public Vector Element { get { return element; } set { element = value; } }

    #endregion

    #region XML Constructors

    public VectorContainer() : base() { }
    
    #endregion

  }
  /// <summary>
  /// lBound and uBound give the index range and baseType the element kind, while Elements holds the
  /// items; nothing here checks that the count or kinds of Elements agree with those attributes, so
  /// lBound 0 and uBound 2 describe three slots whatever Elements holds.
  /// </summary>
  [XmlRoot("array", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class VTArray : XmlSerializable, IVariantType {
    #region XML Attributes Declarations

    private int lowerBounds;
    /// <summary>
    /// Represents the lower array index.
    /// </summary>
    [XmlAttribute("lBound", Form=XmlSchemaForm.Qualified)]
    public int LowerBounds { get { return lowerBounds; } set { lowerBounds = value; } }
    private int upperBounds;
    /// <summary>
    /// Represents the higher array index.
    /// </summary>
    [XmlAttribute("uBound", Form=XmlSchemaForm.Qualified)]
    public int UpperBounds { get { return upperBounds; } set { upperBounds = value; } }
    private ST_ArrayBaseType baseType;
    [XmlAttribute("baseType", Form=XmlSchemaForm.Qualified)]
    public ST_ArrayBaseType BaseType { get { return baseType; } set { baseType = value; } }

    #endregion

    #region XML ChildElement Declarations

    /// <summary>
    /// Typed as IArrayType, so among this file's classes only r4, r8, ui1 to ui8, i4, uint and
    /// variant can be entries.
    /// </summary>
    private XmlList<IArrayType> elements;
    [XmlElement("", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
    public XmlList<IArrayType> Elements { get { return elements; } set { elements = value; } }

    #endregion

    #region XML Constructors

    /// <summary>
    /// Starts with an empty list so items can be added straight after construction without a null
    /// check.
    /// </summary>
    public VTArray() : base() { 
      this.Elements = new XmlList<IArrayType>();
    }
 
    #endregion

  }
  /// <summary>
  /// Implements IArrayType and IVectorType so it can be an item of a VTArray or a Vector; since
  /// each Variant holds any IVariantType, this is how those lists can carry kinds they would not
  /// accept directly.
  /// </summary>
  [XmlRoot("variant", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class Variant : XmlSerializable, IArrayType, IVectorType {
    #region XML ChildElement Declarations

    /// <summary>
    /// Holds exactly one value and is null until set.
    /// </summary>
    private IVariantType element;
    [XmlElement("", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
    public IVariantType Element { get { return element; } set { element = value; } }

    #endregion

    #region XML Constructors

    public Variant() : base() { }
    
    #endregion

  }
  [XmlRoot("vector", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
  public class Vector : XmlSerializable, IVariantType {
    #region XML Attributes Declarations

    private ST_VectorBaseType baseType;
    [XmlAttribute("baseType", Form=XmlSchemaForm.Qualified)]
    public ST_VectorBaseType BaseType { get { return baseType; } set { baseType = value; } }
    /// <summary>
    /// Size is stored separately from Elements and is not updated when items are added or removed.
    /// </summary>
    private uint size;
    [XmlAttribute("size", Form=XmlSchemaForm.Qualified)]
    public uint Size { get { return size; } set { size = value; } }

    #endregion

    #region XML ChildElement Declarations

    /// <summary>
    /// Typed as IVectorType, so uint and the binary kinds from this file cannot be entries except
    /// when wrapped in a Variant.
    /// </summary>
    private XmlList<IVectorType> elements;
    [XmlElement("", Namespace="http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes")]
    public XmlList<IVectorType> Elements { get { return elements; } set { elements = value; } }

    #endregion

    #region XML Constructors

    /// <summary>
    /// Starts with an empty list, the same as VTArray.
    /// </summary>
    public Vector() : base() { 
      this.Elements = new XmlList<IVectorType>();
    }
 
    #endregion

  }
}
