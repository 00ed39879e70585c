/*
 * Holds the namespace URIs used by the WordprocessingML classes and maps each one to its
 * conventional prefix. Document.Deserialize relies on this map to rebuild the root's namespace
 * declarations from the attributes it reads.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML
{
    public class Constants
    {
        public const string Xml = "http://www.w3.org/XML/1998/namespace";
        public const string Main = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        public const string Relationship = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        public const string WordprocessingDrawing = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing";
        public const string Graphic = "http://schemas.openxmlformats.org/drawingml/2006/main";
        public const string Picture = "http://schemas.openxmlformats.org/drawingml/2006/picture";
        public const string Chart = "http://schemas.openxmlformats.org/drawingml/2006/chart";

        /// <summary>
        /// Matches the URI exactly; for example the drawing main namespace gives "a". Any URI not
        /// listed gives an empty string, which callers treat as having no known prefix, and so does
        /// one that differs only in case or by a trailing slash.
        /// </summary>
        public static string GetDefaultPrefix(string ns)
        {
            switch (ns)
            {
                case Xml: return "xml";
                case Main: return "w";
                case Relationship: return "r";
                case WordprocessingDrawing: return "wp";
                case Graphic: return "a";
                case Picture: return "pic";
                case Chart: return "c";
            }
            return string.Empty;
        }
    }
}
