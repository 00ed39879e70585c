namespace DocumentFormat.OpenXml.Lite.DrawingML.Media
{
    public partial class Time
    {
        /// <summary>
        /// Element name (st and end share this type; st is the default)
        /// </summary>
        public const string ELEMENT_NAME = "st";
    }
}
