using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using File = DocumentFormat.OpenXml.Lite.Core.DocumentFS.File;

namespace DocumentFormat.OpenXml.Lite.Core.Office
{
    /// <summary>
    /// Keeps the open documents, and opens and saves their packages.
    /// </summary>
    public class DocumentManager
    {
        /// <summary>
        /// Single process-wide registry, keyed by the same Guid as each document's sandbox.
        /// </summary>
        private static DocumentManager instance = new DocumentManager();

        private Dictionary<Guid, DocumentBase> documents = new Dictionary<Guid, DocumentBase>();

        private DocumentManager()
        {
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static DocumentManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Adds a document.
        /// </summary>
        /// <param name="id">Id of the document (and of its sandbox).</param>
        /// <param name="document">Document.</param>
        public void AddDocument(Guid id, DocumentBase document)
        {
            // The indexer replaces a document already stored under the same id instead of
            // throwing.
            this.documents[id] = document;
        }

        /// <summary>
        /// Finds a document.
        /// </summary>
        /// <param name="id">Id of the document.</param>
        /// <returns>The document, or null.</returns>
        public DocumentBase FindDocument(Guid id)
        {
            DocumentBase document;
            return this.documents.TryGetValue(id, out document) ? document : null;
        }

        /// <summary>
        /// Reads a package into a document: each part is handed to the document's ExtractFile,
        /// [Content_Types].xml first, then _rels/.rels, then the others.
        /// </summary>
        /// <param name="stream">Stream holding the package.</param>
        /// <param name="document">Document.</param>
        /// <returns>True if read, false if the zip has no [Content_Types].xml.</returns>
        public bool OpenDocument(Stream stream, DocumentBase document)
        {
            // leaveOpen is true, so the caller's stream is not closed with the archive.
            using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Read, true))
            {
                // Folder entries (names ending in '/') are skipped. [Content_Types].xml comes
                // first and _rels/.rels second, so later parts find the content types and
                // relationships their setters update. OrderBy is stable, so the other entries keep
                // their zip order.
                var entries = zip.Entries
                    .Where(e => !e.FullName.EndsWith("/"))
                    .OrderBy(e => e.FullName == "[Content_Types].xml" ? 0 : e.FullName.Replace('\\', '/') == "_rels/.rels" ? 1 : 2)
                    .ToList();
                if (!entries.Any(e => e.FullName == "[Content_Types].xml"))
                {
                    return false;
                }

                foreach (ZipArchiveEntry entry in entries)
                {
                    // Entry streams cannot seek. Each part is copied into a MemoryStream rewound
                    // to 0, so readers get a seekable stream.
                    using (Stream content = entry.Open())
                    using (MemoryStream ms = new MemoryStream())
                    {
                        content.CopyTo(ms);
                        ms.Position = 0;
                        // The result is ignored, so parts the document does not recognize are
                        // dropped.
                        document.ExtractFile(entry.FullName, ms);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Saves a document as a package to a path.
        /// </summary>
        /// <param name="id">Id of the document.</param>
        /// <param name="path">Path.</param>
        public void SaveDocument(Guid id, string path)
        {
            // FileMode.Create overwrites an existing file.
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                this.SaveDocument(id, stream);
            }
        }

        /// <summary>
        /// Saves a document as a package to a stream (the stream stays open).
        /// </summary>
        /// <param name="id">Id of the document.</param>
        /// <param name="stream">Stream.</param>
        public void SaveDocument(Guid id, Stream stream)
        {
            // [Content_Types].xml is written as the first entry. Each part is serialized whole
            // into memory before it is written.
            List<File> files = DocumentFS.DocumentFS.GetSandbox(id).GetFilesRecursive()
                .OrderBy(f => f.GetXmlPath() == "[Content_Types].xml" ? 0 : 1)
                .ToList();

            // leaveOpen is true, so the caller's stream is left open after the archive is
            // finished.
            using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                foreach (File file in files)
                {
                    byte[] data = file.Object.Serialize();
                    using (Stream entry = zip.CreateEntry(file.GetXmlPath()).Open())
                    {
                        entry.Write(data, 0, data.Length);
                    }
                }
            }
        }
    }
}
