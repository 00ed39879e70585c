using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word
{
    /// <summary>
    /// Marker of the elements of a run content (w:r)
    /// </summary>
    public interface IRunElement
    {
    }

    /// <summary>
    /// Marker of the empty run content elements (w:tab, w:sym, w:pgNum...)
    /// </summary>
    public interface IRunSingleElement
    {
    }

    /// <summary>
    /// Marker of the run property elements (w:rPr)
    /// </summary>
    public interface IRunPropElement : ICopyable
    {
    }

    /// <summary>
    /// Marker of the paragraph property elements (w:pPr)
    /// </summary>
    public interface IParagraphPropElement : ICopyable
    {
    }

    /// <summary>
    /// Marker of the table property elements (w:tblPr)
    /// </summary>
    public interface ITablePropElement : ICopyable
    {
    }

    /// <summary>
    /// Marker of the table row property elements (w:trPr)
    /// </summary>
    public interface ITableRowPropElement : ICopyable
    {
    }

    /// <summary>
    /// Marker of the table cell property elements (w:tcPr)
    /// </summary>
    public interface ITableCellPropElement : ICopyable
    {
    }

    /// <summary>
    /// Marker of the section property elements (w:sectPr)
    /// </summary>
    public interface ISectionPropElement : ICopyable
    {
    }

    /// <summary>
    /// An element that holds section properties (w:sectPr)
    /// </summary>
    public interface ISectionPropertyContainer
    {
        /// <summary>
        /// Can be null. Body creates it on the first AddSectionProperty call.
        /// </summary>
        SectionProperty SectionProperties { get; set; }

        /// <summary>
        /// In Body, true means the element was inserted, and false means an element of the same
        /// type took its values.
        /// </summary>
        bool AddSectionProperty(ISectionPropElement element);
    }
}
