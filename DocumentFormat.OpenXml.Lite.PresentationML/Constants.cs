namespace DocumentFormat.OpenXml.Lite.PresentationML
{
    public class Constants
    {
        public const string Xml = "http://www.w3.org/XML/1998/namespace";
        public const string Presentation = "http://schemas.openxmlformats.org/presentationml/2006/main";
        public const string Main = "http://schemas.openxmlformats.org/drawingml/2006/main";
        public const string Relationship = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        public static string GetDefaultPrefix(string ns)
        {
            switch (ns)
            {
                case Xml: return "xml";
                case Presentation: return "p";
                case Main: return "a";
                case Relationship: return "r";
            }
            return string.Empty;
        }
    }
}
