/*
 * Names the relationship types the library can write into a package; each member's Description
 * attribute holds the relationship-type string, which code must read by reflection because the
 * enum's name or ToString gives only the identifier.
 */
using System.ComponentModel;

namespace DocumentFormat.OpenXml.Lite.Core.Relationship
{
    /// <summary>
    /// Members take implicit integer values from zero in declaration order, so inserting one shifts
    /// the numbers of all that follow it.
    /// </summary>
    public enum RelationshipURI
    {
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/extended-properties")]
        ExtentendedProperties,
        /// <summary>
        /// CoreProperties uses the package relationships namespace, while every other member here
        /// uses the officeDocument namespace.
        /// </summary>
        [Description("http://schemas.openxmlformats.org/package/2006/relationships/metadata/core-properties")]
        CoreProperties,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument")]
        OfficeDocument,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/drawing")]
        OfficeDrawing,
        /// <summary>
        /// One Style member serves both word and spreadsheet styles, whereas ContentType splits
        /// them into WordStyle and SmlStyle.
        /// </summary>
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/styles")]
        Style,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/header")]
        WordHeader,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/footer")]
        WordFooter,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet")]
        Worksheet,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/sharedStrings")]
        SharedStrings,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/table")]
        SmlTable,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/chart")]
        Chart,
        /// <summary>
        /// Image has no counterpart in ContentType.
        /// </summary>
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/image")]
        Image,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/package")]
        Package,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/slide")]
        Slide,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/slideMaster")]
        SlideMaster,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/slideLayout")]
        SlideLayout,
        [Description("http://schemas.openxmlformats.org/officeDocument/2006/relationships/theme")]
        Theme
    }
}
