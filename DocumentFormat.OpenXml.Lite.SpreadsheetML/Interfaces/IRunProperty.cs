namespace DocumentFormat.OpenXml.Lite.Interfaces
{
    /// <summary>
    /// Marks the elements of a rich text run's properties 'rPr'.
    /// </summary>
    public interface IRunProperty
    {
    }
}
