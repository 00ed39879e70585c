namespace DocumentFormat.OpenXml.Lite.PresentationML.Drawing
{
    /// <summary>
    /// Marker of the elements of a shape tree (p:sp, p:grpSp, p:graphicFrame, p:cxnSp, p:pic).
    /// </summary>
    public interface IShapeElement
    {
    }
}
