/*
 * Describes a gradientFill element: an optional gradient type, a degree value, four edge values
 * named left, right, top and bottom, and a list of stop elements. Each stop pairs a position with
 * a color. All of these start null, and unlike TableStyle the constructor does not create the
 * list, so Stops stays null until a list is assigned.
 */
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    [System.Xml.Serialization.XmlRoot("gradientFill", Namespace = Constants.ExcelMain)]
    public class GradientFill
        : XmlSerializable
    {
        #region Private Members

        private ST_GradientType? gradientType = null;
        /// <summary>
        /// Degree and the four edge values have no range checks; any double, including negative
        /// numbers, is stored as given.
        /// </summary>
        private double? degree = null;
        private double? left = null;
        private double? right = null;
        private double? top = null;
        private double? bottom = null;

        /// <summary>
        /// The list is not created here, so callers must assign a new XmlList before adding stops
        /// or reading Stops.Count.
        /// </summary>
        private XmlList<Stop> stops = null;

        #endregion

        #region Constructor
        public GradientFill()
        {
        }
        #endregion
        #region Properties

        /// <summary>
        /// The gradient type is an ST_GradientType enum from the Types namespace; null leaves the
        /// type attribute unset.
        /// </summary>
        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("type", Form = XmlSchemaForm.Qualified)]
        public ST_GradientType? GradientType
        {
            get { return gradientType; }
            set { gradientType = value; }
        }

        [System.Xml.Serialization.XmlAttribute("degree", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public double? Degree
        {
            get { return degree; }
            set { degree = value; }
        }

        [System.Xml.Serialization.XmlAttribute("left", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public double? Left
        {
            get { return left; }
            set { left = value; }
        }

        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("right", Form = XmlSchemaForm.Qualified)]
        public double? Right
        {
            get { return right; }
            set { right = value; }
        }

        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("top", Form = XmlSchemaForm.Qualified)]
        public double? Top
        {
            get { return top; }
            set { top = value; }
        }

        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("bottom", Form = XmlSchemaForm.Qualified)]
        public double? Bottom
        {
            get { return bottom; }
            set { bottom = value; }
        }

        /// <summary>
        /// Each entry is a Stop from this namespace, written as a stop element in the ExcelMain
        /// namespace.
        /// </summary>
        [OptionalAttribute]
        [System.Xml.Serialization.XmlElement("stop", Namespace = Constants.ExcelMain)]
        public XmlList<Stop> Stops
        {
            get { return stops; }
            set { stops = value; }
        }
        #endregion
    }
}
