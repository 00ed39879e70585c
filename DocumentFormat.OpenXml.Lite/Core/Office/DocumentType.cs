namespace DocumentFormat.OpenXml.Lite.Core.Office
{
    /// <summary>
    /// Enumerator of types of documents supported by the library.
    /// </summary>
    /// <remarks>
    /// A quick comparasion about the types of document that the library works with.
    /// </remarks>
    public enum DocumentType
    {
        /// <summary>
        /// Implicit values 0, 1 and 2 follow declaration order, so reordering changes them.
        /// </summary>
        Word,
        Excel,
        Presentation
    }
}
