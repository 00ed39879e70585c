namespace DocumentFormat.OpenXml.Lite.DrawingML
{
    /// <summary>
    /// XML namespaces of DrawingML, by schema.
    /// </summary>
    public static class Namespaces
    {
        /// <summary>
        /// DrawingML namespaces.
        /// </summary>
        public static class DrawingML
        {
            /// <summary>
            /// DrawingML main namespace.
            /// </summary>
            public const string Main = Constants.Main;
        }
    }

    /// <summary>
    /// The DrawingML main schema.
    /// </summary>
    public static class DrawingSchema
    {
        /// <summary>
        /// DrawingML main namespace.
        /// </summary>
        public const string Namespace = Constants.Main;
    }
}
