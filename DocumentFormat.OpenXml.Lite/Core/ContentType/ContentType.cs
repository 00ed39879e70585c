using System.ComponentModel;

namespace DocumentFormat.OpenXml.Lite.Core.ContentType
{
    /// <summary>
    /// Enumerator with all known content types handled by the library.
    /// </summary>
    /// <remarks>
    /// For all content types defined in file CONTENTYPE.XML the library should have a value. For more information
    /// about each content type, consult ECMA-376 standard (Office Open XML) for more documentation.
    /// </remarks>
    public enum ContentType
    {
        /// <summary>
        /// The Description text, not the member name, holds the content type string, so editing it
        /// changes the value this member stands for.
        /// </summary>
        [Description("application/xml")]
        Xml,
        [Description("application/vnd.openxmlformats-package.relationships+xml")]
        Rels,
        [Description("application/vnd.openxmlformats-officedocument.extended-properties+xml")]
        App,
        [Description("application/vnd.openxmlformats-package.core-properties+xml")]
        Core,
        [Description("application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml")]
        OfficeWord,
        [Description("application/vnd.openxmlformats-officedocument.drawing+xml")]
        OfficeDrawing,
        /// <summary>
        /// Word and spreadsheet styles need two members because their content types differ, though
        /// RelationshipURI has a single Style value.
        /// </summary>
        [Description("application/vnd.openxmlformats-officedocument.wordprocessingml.styles+xml")]
        WordStyle,
        [Description("application/vnd.openxmlformats-officedocument.wordprocessingml.header+xml")]
        WordHeader,
        [Description("application/vnd.openxmlformats-officedocument.wordprocessingml.footer+xml")]
        WordFooter,
        [Description("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml")]
        Spreadsheet,
        [Description("application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml")]
        Worksheet,
        [Description("application/vnd.openxmlformats-officedocument.spreadsheetml.sharedStrings+xml")]
        SharedStrings,
        [Description("application/vnd.openxmlformats-officedocument.spreadsheetml.table+xml")]
        SmlTable,
        [Description("application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml")]
        SmlStyle,
        [Description("application/vnd.openxmlformats-officedocument.drawingml.chart+xml")]
        Chart,
        /// <summary>
        /// Sheet is the type of a whole spreadsheet package and lacks the +xml suffix. Spreadsheet
        /// is the workbook main part.
        /// </summary>
        [Description("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet")]
        Sheet,
        [Description("application/vnd.openxmlformats-officedocument.presentationml.presentation.main+xml")]
        Presentation,
        [Description("application/vnd.openxmlformats-officedocument.presentationml.slideMaster+xml")]
        SlideMaster,
        [Description("application/vnd.openxmlformats-officedocument.presentationml.slide+xml")]
        Slide,
        [Description("application/vnd.openxmlformats-officedocument.presentationml.slideLayout+xml")]
        SlideLayout,
        [Description("application/vnd.openxmlformats-officedocument.theme+xml")]
        Theme
    }

    /// <summary>
    /// Enumerator with all known extension types handled by the library.
    /// </summary>
    /// <remarks>
    /// For all types of extensions defined in file CONTENTYPE.XML the library should have a value.
    /// </remarks>
    public enum ExtensionType
    {
        /// <summary>
        /// Extensions are kept without a leading dot, as rels rather than .rels.
        /// </summary>
        [Description("xml")]
        Xml,
        [Description("rels")]
        Rels
    }
}
