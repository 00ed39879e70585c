using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Locks;
using DocumentFormat.OpenXml.Lite.DrawingML.Transformation;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.DrawingML.Visual;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties
{
    /// <summary>
    /// Shape properties (spPr): transform, geometry, fill, line, effects and 3D
    /// </summary>
    [XmlRoot("spPr", Namespace = Constants.Main)]
    public class ShapeProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the black and white mode
        /// </summary>
        [Optional]
        [XmlAttribute("bwMode", Form = XmlSchemaForm.Qualified)]
        public ST_BlackWhiteMode? BlackWhiteMode { get; set; }

        /// <summary>
        /// Gets or sets the 2D transform
        /// </summary>
        [Optional]
        [XmlElement("xfrm", Namespace = Constants.Main)]
        public Transform2d Transform { get; set; }

        /// <summary>
        /// Gets or sets the geometry (prstGeom or custGeom)
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = Constants.Main)]
        public IGeometry Geometry { get; set; }

        /// <summary>
        /// Gets or sets the fill
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = Constants.Main)]
        public IFillProperty Fill { get; set; }

        /// <summary>
        /// Gets or sets the outline
        /// </summary>
        [Optional]
        [XmlElement("ln", Namespace = Constants.Main)]
        public Line Line { get; set; }

        /// <summary>
        /// Gets or sets the effects (effectLst or effectDag)
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = Constants.Main)]
        public IEffectProperty Effect { get; set; }

        /// <summary>
        /// Gets or sets the 3D scene
        /// </summary>
        [Optional]
        [XmlElement("scene3d", Namespace = Constants.Main)]
        public Scene3dProperties Scene3dProperties { get; set; }

        /// <summary>
        /// Gets or sets the 3D shape properties
        /// </summary>
        [Optional]
        [XmlElement("sp3d", Namespace = Constants.Main)]
        public Shape3dProperties Shape3dProperties { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Main)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Group shape properties (grpSpPr)
    /// </summary>
    [XmlRoot("grpSpPr", Namespace = Constants.Main)]
    public class GroupShapeProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the black and white mode
        /// </summary>
        [Optional]
        [XmlAttribute("bwMode", Form = XmlSchemaForm.Qualified)]
        public ST_BlackWhiteMode? BlackWhiteMode { get; set; }

        /// <summary>
        /// Gets or sets the 2D transform of the group
        /// </summary>
        [Optional]
        [XmlElement("xfrm", Namespace = Constants.Main)]
        public GroupTransform2d Transform { get; set; }

        /// <summary>
        /// Gets or sets the fill
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = Constants.Main)]
        public IFillProperty Fill { get; set; }

        /// <summary>
        /// Gets or sets the effects
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = Constants.Main)]
        public IEffectProperty Effect { get; set; }

        /// <summary>
        /// Gets or sets the 3D scene
        /// </summary>
        [Optional]
        [XmlElement("scene3d", Namespace = Constants.Main)]
        public Scene3dProperties Scene3dProperties { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Main)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Non-visual properties of a connection shape (nvCxnSpPr)
    /// </summary>
    [XmlRoot("nvCxnSpPr", Namespace = Constants.Main)]
    public class NonVisualConnectionShapeProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the non-visual drawing properties
        /// </summary>
        [XmlElement("cNvPr", Namespace = Constants.Main)]
        public NonVisualProperties NonVisualProperties { get; set; }

        /// <summary>
        /// Gets or sets the non-visual connector properties
        /// </summary>
        [XmlElement("cNvCxnSpPr", Namespace = Constants.Main)]
        public NonVisualConnectorDrawingProperties NonVisualConnectorProperties { get; set; }
    }

    /// <summary>
    /// Non-visual connector properties (cNvCxnSpPr)
    /// </summary>
    [XmlRoot("cNvCxnSpPr", Namespace = Constants.Main)]
    public class NonVisualConnectorDrawingProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the locks
        /// </summary>
        [Optional]
        [XmlElement("cxnSpLocks", Namespace = Constants.Main)]
        public ConnectionShapeLocks Locks { get; set; }

        /// <summary>
        /// Gets or sets the start connection
        /// </summary>
        [Optional]
        [XmlElement("stCxn", Namespace = Constants.Main)]
        public Connection StartConnection { get; set; }

        /// <summary>
        /// Gets or sets the end connection
        /// </summary>
        [Optional]
        [XmlElement("endCxn", Namespace = Constants.Main)]
        public Connection EndConnection { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Main)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Non-visual properties of a graphic frame (nvGraphicFramePr)
    /// </summary>
    [XmlRoot("nvGraphicFramePr", Namespace = Constants.Main)]
    public class NonVisualGraphicFrameProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the non-visual drawing properties
        /// </summary>
        [XmlElement("cNvPr", Namespace = Constants.Main)]
        public NonVisualProperties NonVisualProperties { get; set; }

        /// <summary>
        /// Gets or sets the non-visual graphic frame drawing properties
        /// </summary>
        [XmlElement("cNvGraphicFramePr", Namespace = Constants.Main)]
        public NonVisualGraphicFrameDrawingProperties NonVisualFrameProperties { get; set; }
    }

    /// <summary>
    /// Non-visual graphic frame drawing properties (cNvGraphicFramePr)
    /// </summary>
    [XmlRoot("cNvGraphicFramePr", Namespace = Constants.Main)]
    public class NonVisualGraphicFrameDrawingProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the locks
        /// </summary>
        [Optional]
        [XmlElement("graphicFrameLocks", Namespace = Constants.Main)]
        public GraphicFrameLocks Locks { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Main)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Non-visual properties of a group shape (nvGrpSpPr)
    /// </summary>
    [XmlRoot("nvGrpSpPr", Namespace = Constants.Main)]
    public class NonVisualGroupShapeProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the non-visual drawing properties
        /// </summary>
        [XmlElement("cNvPr", Namespace = Constants.Main)]
        public NonVisualProperties NonVisualProperties { get; set; }

        /// <summary>
        /// Gets or sets the non-visual group drawing properties
        /// </summary>
        [XmlElement("cNvGrpSpPr", Namespace = Constants.Main)]
        public NonVisualGroupDrawingShapeProperties NonVisualGroupProperties { get; set; }
    }

    /// <summary>
    /// Non-visual group shape drawing properties (cNvGrpSpPr)
    /// </summary>
    [XmlRoot("cNvGrpSpPr", Namespace = Constants.Main)]
    public class NonVisualGroupDrawingShapeProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the locks
        /// </summary>
        [Optional]
        [XmlElement("grpSpLocks", Namespace = Constants.Main)]
        public GroupShapeLocks Locks { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Main)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Non-visual picture drawing properties (cNvPicPr)
    /// </summary>
    [XmlRoot("cNvPicPr", Namespace = Constants.Main)]
    public class NonVisualPictureDrawingProperties : XmlSerializable
    {
        /// <summary>
        /// Gets or sets whether resizing keeps the original picture size as reference
        /// </summary>
        [Optional]
        [XmlAttribute("preferRelativeResize", Form = XmlSchemaForm.Qualified)]
        public bool? PreferRelativeResize { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Main)]
        public ExtensionList ExtensionList { get; set; }
    }
}
