/*
 * Models the DrawingML chart element, which holds a chart's title, walls, plot area and legend
 * along with settings for how data is plotted. Every property is marked [Optional], and the
 * properties follow the order of the chart schema's sequence.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
    [XmlRoot("chart", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class Chart : XmlSerializable
    {
        /// <summary>
        /// Qualified form puts the attribute in the relationships namespace instead of leaving it
        /// unqualified; its value names a relationship of the containing package part.
        /// </summary>
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string RelationshipId { get; set; }

        [XmlElement("title", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public Title Title { get; set; }

        /// <summary>
        /// True suppresses the title an application would otherwise generate automatically when
        /// Title is absent.
        /// </summary>
        [Optional]
        [XmlElement("autoTitleDeleted", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> AutoTitleDeleted { get; set; }

        /// <summary>
        /// The floor and both walls appear only in 3-D charts, and all three use the same Wall
        /// type.
        /// </summary>
        [Optional]
        [XmlElement("floor", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public Wall Floor { get; set; }

        [XmlElement("sideWall", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public Wall SideWall { get; set; }

        [Optional]
        [XmlElement("backWall", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public Wall BackWall { get; set; }

        [XmlElement("plotArea", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public PlotArea PlotArea { get; set; }

        [XmlElement("legend", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public Legend Legend { get; set; }

        /// <summary>
        /// True plots data from visible cells only, so hidden rows and columns are left out of the
        /// chart.
        /// </summary>
        [Optional]
        [XmlElement("plotVisOnly", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> PlotVisibleOnly { get; set; }

        /// <summary>
        /// Chooses whether blank cells are drawn as gaps, as zeros, or bridged by a line across the
        /// gap.
        /// </summary>
        [Optional]
        [XmlElement("dispBlanksAs", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<Types.ST_DispBlanksAs> DisplayBlanksAs { get; set; }

        /// <summary>
        /// True keeps data labels visible for values that exceed the value axis maximum.
        /// </summary>
        [Optional]
        [XmlElement("showDLblsOverMax", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> ShowDataLabelsOverMaximum { get; set; }
    }
}
