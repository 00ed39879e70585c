using System;
using System.IO;
using DocumentFormat.OpenXml.Lite.Core;
using Presentation = DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base.Presentation;

namespace DocumentFormat.OpenXml.Lite.Core.Office
{
    public static class PresentationExtensions
    {
        /// <summary>
        /// Creates a presentation using DocumentManager instance.
        /// </summary>
        /// <param name="manager">The document manager instance.</param>
        /// <returns>Presentation object.</returns>
        public static Presentation CreatePresentation(this DocumentManager manager)
        {
            var id = DocumentFS.DocumentFS.CreateSandbox();

            var package = new PresentationML.PresentationDocument(id, DocumentType.Presentation);
            package.CreateDefault();

            manager.AddDocument(id, package);

            return package.Presentation;
        }

        /// <summary>
        /// Opens an existing presentation.
        /// </summary>
        /// <param name="manager">The document manager instance.</param>
        /// <param name="path">Path to the file on the disk.</param>
        /// <returns>The instance of Presentation that can be used for reading/writing/deleting/saving</returns>
        public static bool OpenPresentation(this DocumentManager manager, string path, out Presentation presentation)
        {
            if (!string.Equals(Path.GetExtension(path), ".pptx", StringComparison.OrdinalIgnoreCase))
            {
                throw new OpenXmlException("Unknown OOXML file extension: '" + Path.GetExtension(path) + "'!");
            }

            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read))
            {
                presentation = manager.OpenPresentation(stream);
                return presentation != null;
            }
        }

        /// <summary>
        /// Opens an existing presentation.
        /// </summary>
        /// <param name="manager">The document manager instance.</param>
        /// <param name="stream">The stream with the presentation formatted by OpenXml standard.</param>
        /// <returns>The instance of Presentation that can be used for reading/writing/deleting/saving</returns>
        public static Presentation OpenPresentation(this DocumentManager manager, Stream stream)
        {
            try
            {
                var id = DocumentFS.DocumentFS.CreateSandbox();
                var package = new PresentationML.PresentationDocument(id, DocumentType.Presentation);
                package.CreateDefault();

                manager.AddDocument(id, package);

                if (manager.OpenDocument(stream, package))
                {
                    return package.Presentation;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new OpenXmlException("Cannot parse presentation. See inner exception for details.", ex);
            }
        }
    }
}
