/*
 * Extension methods that let a DocumentManager create a new Excel workbook or load one from a path
 * or stream. Every path gets a sandbox Guid from DocumentFS, builds a SpreadsheetDocument with
 * default content, and registers it with the manager under that Guid. Loading then asks the
 * manager to fill that registered document from the stream. The path overload checks the
 * extension, opens the file read-only and hands the stream to the stream overload.
 */
using System;
using System.IO;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using DocumentFormat.OpenXml.Lite.Core.DocumentFS;

namespace DocumentFormat.OpenXml.Lite.Core.Office
{
    public static class Extensions
    {
        public static Workbook CreateSpreadsheet(this DocumentManager manager)
        {
            Guid guid = DocumentFS.DocumentFS.CreateSandbox();
            SpreadsheetML.SpreadsheetDocument document = new SpreadsheetML.SpreadsheetDocument(guid, DocumentType.Excel);
            document.CreateDefault();
            manager.AddDocument(guid, document);
            return document.Workbook;
        }
        public static bool OpenExcelDocument(this DocumentManager manager, string path, out Workbook workbook)
        {
            // The comparison ignores case, so "Book.XLSX" passes, while any other extension, or
            // none, throws before the file is opened.
            if (!string.Equals(Path.GetExtension(path), ".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                throw new OpenXmlException("Unknown OOXML file extension: '" + Path.GetExtension(path) + "'!");
            }
            else
            {
                using (FileStream fs = System.IO.File.Open(path, FileMode.Open, FileAccess.Read))
                {
                    // The file stream is disposed as soon as parsing returns, so nothing may keep
                    // reading from it later.
                    workbook = OpenExcelDocument(manager, fs);
                    return workbook != null;
                }
            }
        }
        public static Workbook OpenExcelDocument(this DocumentManager manager, Stream stream)
        {
            try
            {
                Guid guid = DocumentFS.DocumentFS.CreateSandbox();
                DocumentBase document = new SpreadsheetML.SpreadsheetDocument(guid, DocumentType.Excel);
                document.CreateDefault();
                // The document is added to the manager before OpenDocument is called with it, so
                // it is registered whichever way parsing ends.
                manager.AddDocument(guid, document);
                if (manager.OpenDocument(stream, document))
                {
                    return (document as SpreadsheetML.SpreadsheetDocument).Workbook;
                }
                return null;
            }
            catch (Exception exc)
            {
                // Every exception is wrapped here, including an OpenXmlException raised during
                // parsing, which then becomes the inner exception.
                throw new OpenXmlException("Cannot parse excel document. See inner exception for details.", exc);
            }
        }
    }
}
