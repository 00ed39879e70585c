using System;
using System.IO;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
 
namespace DocumentFormat.OpenXml.Lite.Core.Office
{
    public static class Extensions
    {
        /// <summary>
        /// Creates a word document using DocumentManager instance.
        /// </summary>
        /// <param name="manager">The document manager instance.</param>
        /// <returns>Word document object.</returns>
        public static Document CreateWordDocument(this DocumentManager manager)
        {
            // The sandbox id keys both the package's storage and its registration with the
            // manager.
            var id = DocumentFS.DocumentFS.CreateSandbox();

            var package = new WordprocessingML.WordDocument(id, DocumentType.Word);
            package.CreateDefault();

            manager.AddDocument(id, package);

            return package.Document;
        }

        /// <summary>
        /// Opens an existing Word document.
        /// </summary>
        /// <param name="manager">The document manager instance.</param>
        /// <param name="path">Path to the file on the disk.</param>
        /// <returns>The instance of Word Document that can be used for reading/writing/deleting/saving</returns>
        public static bool OpenWordDocument(this DocumentManager manager, string path, out Document document)
        {
            // Only ".docx", compared case-insensitively, is accepted. The check runs before the
            // file is opened, and any other extension throws instead of returning false.
            if (!string.Equals(Path.GetExtension(path), ".docx", StringComparison.OrdinalIgnoreCase))
            {
                throw new OpenXmlException("Unknown OOXML file extension: '" + Path.GetExtension(path) + "'!");
            }

            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read))
            {
                document = manager.OpenWordDocument(stream);
                // False means OpenDocument could not build a document from the stream. The file is
                // closed again before returning.
                return document != null;
            }
        }

        /// <summary>
        /// Opens an existing Word document.
        /// </summary>
        /// <param name="manager">The document manager instance.</param>
        /// <param name="stream">The stream with the document formatted by OpenXml standard.</param>
        /// <returns>The instance of Word Document that can be used for reading/writing/deleting/saving</returns>
        public static Document OpenWordDocument(this DocumentManager manager, Stream stream)
        {
            // Any failure, including sandbox creation or package setup, is rethrown as
            // OpenXmlException with the original as inner exception. null is returned only when
            // OpenDocument reports false.
            try
            {
                var id = DocumentFS.DocumentFS.CreateSandbox();
                var package = new WordprocessingML.WordDocument(id, DocumentType.Word);
                package.CreateDefault();

                manager.AddDocument(id, package);

                if (manager.OpenDocument(stream, package))
                { 
                    return package.Document;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new OpenXmlException("Cannot parse word document. See inner exception for details.", ex);
            }
        }
    }
}
