namespace DocumentFormat.OpenXml.Lite.Core.Office.VariantTypes
{
    /// <summary>
    /// Marks the elements that can stand in a vt:variant (and in the properties of the document).
    /// </summary>
    public interface IVariantType
    {
    }

    /// <summary>
    /// Marks the elements that can stand in a vt:vector.
    /// </summary>
    public interface IVectorType
    {
    }

    /// <summary>
    /// Marks the elements that can stand in a vt:array.
    /// </summary>
    public interface IArrayType
    {
    }
}
