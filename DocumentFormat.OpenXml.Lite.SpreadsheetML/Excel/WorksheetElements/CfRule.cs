/*
 * Models one conditional formatting rule for XML serialization: a required priority, optional
 * nullable attributes that select and tune the rule, and optional child elements for formulas, a
 * color scale, a data bar, an icon set and extensions. ConditionalFormatting keeps these rules in
 * its Rules list. The constructor builds the formula list and hooks its Changing event, so a
 * change is refused once three formulas are held.
 */
using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("cfRule", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class CfRule : Xml.XmlSerializable
    {
        /// <summary>
        /// Priority is a plain Int32, so unlike the nullable attributes below it always has a
        /// value, which is 0 when never set.
        /// </summary>
        [XmlAttribute("priority", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Int32 Priority { get; set; }
        [OptionalAttribute, XmlAttribute("type", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_CfType? Type { get; set; }
        [OptionalAttribute, XmlAttribute("dxfId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UInt32? DifferentialFormattingId { get; set; }
        [XmlAttribute("stopIfTrue", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Boolean? StopIfTrue { get; set; }
        [XmlAttribute("aboveAverage", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Boolean? AboveAverage { get; set; }
        [XmlAttribute("percent", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Boolean? Percent { get; set; }
        [XmlAttribute("bottom", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Boolean? Bottom { get; set; }
        [XmlAttribute("operator", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public ST_ConditionalFormattingOperator? Operator { get; set; }
        [XmlAttribute("text", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public String Text { get; set; }
        [XmlAttribute("timePeriod", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public ST_TimePeriod? TimePeriod { get; set; }
        [XmlAttribute("rank", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public UInt32? Rank { get; set; }
        [XmlAttribute("stdDev", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Int32? StdDev { get; set; }
        [OptionalAttribute, XmlAttribute("equalAverage", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Boolean? EqualAverage { get; set; }
        /// <summary>
        /// Formula is an XmlList rather than an array so that its Changing event can cap the count,
        /// as Formula_Changing does.
        /// </summary>
        [XmlElement("formula", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main"), OptionalAttribute]
        public Xml.XmlList<FormulaFormatting> Formula { get; set; }
        [XmlElement("colorScale", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main"), OptionalAttribute]
        public ColorScale ColorScale { get; set; }
        [XmlElement("dataBar", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main"), OptionalAttribute]
        public DataBar DataBar { get; set; }
        [OptionalAttribute, XmlElement("iconSet", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public IconSet IconSet { get; set; }
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main"), OptionalAttribute]
        public ExtensionList ExtensionList { get; set; }

        public CfRule()
        {
            Formula = new Xml.XmlList<FormulaFormatting>();
            // The handler is attached only to the list created here. A list assigned later through
            // the Formula setter carries no three-item cap.
            Formula.Changing += new DocumentFormat.OpenXml.Lite.Shared.ListEventHandler<FormulaFormatting>(Formula_Changing);
        }

        /// <summary>
        /// Runs before a change to Formula and checks only the current count, not the kind of
        /// change. With 2 formulas held, an add goes through to 3; with 3 held, Canceled is set for
        /// whatever change is requested next.
        /// </summary>
        void Formula_Changing(object sender, DocumentFormat.OpenXml.Lite.Shared.ListEventArgs<FormulaFormatting> args)
        {
            if (Formula.Count == 3)
                args.Canceled = true;
        }
    }
}
