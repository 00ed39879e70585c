namespace DocumentFormat.OpenXml.Lite.Interfaces
{
    /// <summary>
    /// Marks the elements of a style sheet font 'font'.
    /// </summary>
    public interface IFontStyleElement
    {
    }
}
