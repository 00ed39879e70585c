namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// No Fill
    /// Specifies that no fill is to be applied to the object. When the no fill property is applied, it is equivalent to making the object transparent because the background of the object will display through.
    /// </summary>
    /// <remarks>
    /// <list type="bullet">
    /// <item>
    /// <description>
    /// When fill is no fill, there is no fill and the object is transparent to what is behind it(always).
    /// </description>
    /// <description>
    /// When applied to a group, the group is transparent to what is behind it and the individual members.
    /// </description>
    /// </item>
    /// </list>
    /// </remarks>
    [System.Xml.Serialization.XmlRoot("noFill", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class NoFill : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable, ILineFillProperty, IFillProperty
    {
    }
}
