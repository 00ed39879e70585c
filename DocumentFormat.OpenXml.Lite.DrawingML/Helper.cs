using Directory = DocumentFormat.OpenXml.Lite.Core.DocumentFS.Directory;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using System.IO;

namespace DocumentFormat.OpenXml.Lite.DrawingML
{
    /// <summary>
    /// Reads DrawingML parts of a package into a document's sandbox.
    /// The Word, Excel and PowerPoint documents find these methods by name.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Reads a chart part and stores it in the sandbox under the entry's path.
        /// </summary>
        /// <param name="file">Entry name of the part.</param>
        /// <param name="content">Content of the part.</param>
        /// <param name="sandbox">Root directory of the document.</param>
        /// <returns>The chart.</returns>
        public static ChartSpace ExtractChart(string file, Stream content, Directory sandbox)
        {
            // The part is parsed fully before anything is stored, so if Deserialize throws, the
            // sandbox is left unchanged.
            var chart = new ChartSpace();
            chart.Deserialize(content);
            // Backslashes become forward slashes so that an entry named with Windows separators
            // lands on the same sandbox path as one named with forward slashes.
            sandbox.CreateFile(file.Replace('\\', '/'), chart);
            return chart;
        }

        /// <summary>
        /// Reads a theme part and stores it in the sandbox under the entry's path.
        /// </summary>
        /// <param name="file">Entry name of the part.</param>
        /// <param name="content">Content of the part.</param>
        /// <param name="sandbox">Root directory of the document.</param>
        /// <returns>The theme.</returns>
        public static Theme ExtractTheme(string file, Stream content, Directory sandbox)
        {
            var theme = new Theme();
            theme.Deserialize(content);
            // The same separator rule as for charts applies, so theme and chart paths stay
            // comparable in the sandbox.
            sandbox.CreateFile(file.Replace('\\', '/'), theme);
            return theme;
        }
    }
}
