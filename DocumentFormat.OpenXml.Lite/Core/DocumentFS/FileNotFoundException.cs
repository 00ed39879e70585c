/*
 * Exception thrown by the in-memory document tree when a file or folder looked up by name does not
 * exist.
 */
using System;

namespace DocumentFormat.OpenXml.Lite.Core.DocumentFS
{
    public class FileNotFoundException : Exception
    {
        public FileNotFoundException() { }
        public FileNotFoundException(string message) : base(message) { }
        public FileNotFoundException(string message, Exception innerException) : base(message, innerException) { }
    }
}
