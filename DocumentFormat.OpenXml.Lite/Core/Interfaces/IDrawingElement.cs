namespace DocumentFormat.OpenXml.Lite.Core.Interfaces
{
    /// <summary>
    /// Marks the parts that can be drawn in a document (images, charts).
    /// </summary>
    public interface IDrawingElement : ISerializable
    {
    }
}
