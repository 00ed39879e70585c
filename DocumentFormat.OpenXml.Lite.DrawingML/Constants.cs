/*
 * Hold the namespace URIs used by the DrawingML types and map each to its usual XML prefix.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML
{
    public class Constants
    {
        public const string Xml = "http://www.w3.org/XML/1998/namespace";
        public const string Main = "http://schemas.openxmlformats.org/drawingml/2006/main";
        public const string Chart = "http://schemas.openxmlformats.org/drawingml/2006/chart";
        public const string Picture = "http://schemas.openxmlformats.org/drawingml/2006/picture";
        public const string Relationship = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        /// <summary>
        /// These aliases equal Main and Chart, so passing them to GetDefaultPrefix yields "a" and
        /// "c".
        /// </summary>
        public const string DrawingMlNamespace = Main;
        public const string DrawingMLChartNamespace = Chart;

        public static string GetDefaultPrefix(string ns)
        {
            // Matching is by string value: GetDefaultPrefix(Constants.Chart) returns "c", while
            // any other URI, including null, falls through to string.Empty.
            switch (ns)
            {
                case Xml: return "xml";
                case Main: return "a";
                case Chart: return "c";
                case Picture: return "pic";
                case Relationship: return "r";
            }
            return string.Empty;
        }
    }
}
