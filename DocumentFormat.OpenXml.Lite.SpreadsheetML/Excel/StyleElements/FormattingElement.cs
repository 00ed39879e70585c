/*
 * Models one xf formatting record as a property bag in which every value is a nullable struct or a
 * reference and starts as null, so a new instance carries nothing until its properties are set.
 * The uint ids point by number at other style records, the bool flags are stored exactly as given,
 * and Alignment, Protection and ExtensionList are nested child elements. RecordFormats gathers
 * these records through its AddElement method under a cellStyleXfs element.
 */
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// Written as an xf element in the ExcelMain namespace, the same element name RecordFormats
    /// uses for each entry of its FormattingElements list.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("xf", Namespace = Constants.ExcelMain)]
    public class FormattingElement
        : XmlSerializable
    {
        #region Private Members

        /// <summary>
        /// The id setters store any value without range checks, so keeping each id in step with the
        /// collection it points into is left to the caller.
        /// </summary>
        private uint? numberFormatId = null;
        private uint? fontId = null;
        private uint? fillId = null;
        private uint? borderId = null;
        /// <summary>
        /// Held under the XML attribute name xfId rather than formatId, which is the name to search
        /// for when matching records.
        /// </summary>
        private uint? formatId = null;
        private bool? quotePrefix = null;
        private bool? pivotButton = null;
        /// <summary>
        /// Each apply flag has three states: null leaves it unset, which is distinct from an
        /// explicit false.
        /// </summary>
        private bool? applyNumberFormat = null;
        private bool? applyFont = null;
        private bool? applyFill = null;
        private bool? applyBorder = null;
        private bool? applyAlignment = null;
        private bool? applyProtection = null;
        /// <summary>
        /// Child elements stay null until assigned; unlike RecordFormats, this class creates
        /// nothing in its constructor.
        /// </summary>
        private Alignment alignment = null;
        private Protection protection = null;
        private ExtensionList extensionList = null;

        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every field at null, so an empty xf element is the starting point.
        /// </summary>
        public FormattingElement()
        {
        }
        #endregion
        #region Properties

        /// <summary>
        /// Uses the same numFmtId attribute name as NumberFormat.Id, so a value here corresponds to
        /// the NumberFormat whose Id equals it.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("numFmtId", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public uint? NumberFormatId
        {
            get { return numberFormatId; }
            set { numberFormatId = value; }
        }

        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("fontId", Form = XmlSchemaForm.Qualified)]
        public uint? FontId
        {
            get { return fontId; }
            set { fontId = value; }
        }

        /// <summary>
        /// Fill retferenced by this xf
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("fillId", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public uint? FillId
        {
            get { return fillId; }
            set { fillId = value; }
        }

        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("borderId", Form = XmlSchemaForm.Qualified)]
        public uint? BorderId
        {
            get { return borderId; }
            set { borderId = value; }
        }

        /// <summary>
        /// References the formatting record used as the basis for this formatting
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("xfId", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public uint? FormatId
        {
            // FormatId is a plain pass-through; nothing here stops a record from naming itself as
            // its own basis.
            get { return formatId; }
            set { formatId = value; }
        }

        /// <summary>
        /// A boolean value indicating whether the value in the cell
        /// is to be preceded by a single quote (') when displayed in the UI.
        /// </summary>
        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("quotePrefix", Form = XmlSchemaForm.Qualified)]
        public bool? QuotePrefix
        {
            get { return quotePrefix; }
            set { quotePrefix = value; }
        }

        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("pivotButton", Form = XmlSchemaForm.Qualified)]
        public bool? PivotButton
        {
            get { return pivotButton; }
            set { pivotButton = value; }
        }

        /// <summary>
        /// Apply Number Format
        /// </summary>
        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("applyNumberFormat", Form = XmlSchemaForm.Qualified)]
        public bool? ApplyNumberFormat
        {
            get { return applyNumberFormat; }
            set { applyNumberFormat = value; }
        }

        [System.Xml.Serialization.XmlAttribute("applyFont", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public bool? ApplyFont
        {
            get { return applyFont; }
            set { applyFont = value; }
        }

        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("applyFill", Form = XmlSchemaForm.Qualified)]
        public bool? ApplyFill
        {
            get { return applyFill; }
            set { applyFill = value; }
        }

        [System.Xml.Serialization.XmlAttribute("applyBorder", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public bool? ApplyBorder
        {
            get { return applyBorder; }
            set { applyBorder = value; }
        }

        [System.Xml.Serialization.XmlAttribute("applyAlignment", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public bool? ApplyAlignment
        {
            get { return applyAlignment; }
            set { applyAlignment = value; }
        }

        /// <summary>
        /// Apply Protection
        /// </summary>
        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("applyProtection", Form = XmlSchemaForm.Qualified)]
        public bool? ApplyProtection
        {
            get { return applyProtection; }
            set { applyProtection = value; }
        }

        /// <summary>
        /// Alignment comes from the WorksheetElements namespace imported above, not from this one.
        /// </summary>
        [System.Xml.Serialization.XmlElement("alignment", Namespace = Constants.ExcelMain)]
        [OptionalAttribute]
        public Alignment Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }

        /// <summary>
        /// Refers to the Protection class of this namespace, whose locked and hidden flags also
        /// start null.
        /// </summary>
        [OptionalAttribute]
        [System.Xml.Serialization.XmlElement("protection", Namespace = Constants.ExcelMain)]
        public Protection Protection
        {
            get { return protection; }
            set { protection = value; }
        }

        /// <summary>
        /// Written as an extLst child element, which stays absent from the object until a list is
        /// assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElement("extLst", Namespace = Constants.ExcelMain)]
        [OptionalAttribute]
        public ExtensionList ExtensionList
        {
            get { return extensionList; }
            set { extensionList = value; }
        }
        #endregion
    }
}
