namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// Group Fill
    /// Specifies that the parent group's fill properties should apply to the given element.<br/>
    /// For example, the fill properties for a DrawingML shape are the fill properties of the parent group, if the shape's fill properties are specified as group fill.
    /// </summary>
    /// <remarks>
    /// When fill is group fill, the parent's fill shall be applied. When applied to a grouped shape, i.e. a member of a group, the parent element's fill shall apply.
    /// </remarks>
    [System.Xml.Serialization.XmlRoot("grpFill", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class GroupFill : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable, IFillProperty
    {
    }
}
