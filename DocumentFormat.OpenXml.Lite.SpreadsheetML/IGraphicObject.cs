namespace DocumentFormat.OpenXml.Lite.SpreadsheetML
{
    /// <summary>
    /// Marks the objects a cell anchor can hold (graphic frame, picture).
    /// </summary>
    public interface IGraphicObject
    {
    }
}
