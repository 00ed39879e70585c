using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using System;

namespace DocumentFormat.OpenXml.Lite.Core.DocumentFS
{
    /// <summary>
    /// Represents a file.
    /// </summary>
    public class File
    {
        /// <summary>
        /// Name.
        /// </summary>
        private string name;

        /// <summary>
        /// Parent.
        /// </summary>
        private Directory parent;

        /// <summary>
        /// Object.
        /// </summary>
        private ISerializable obj;

        /// <summary>
        /// Gets or sets name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Gets or sets parent.
        /// </summary>
        public Directory Parent
        {
            get
            {
                return this.parent;
            }

            set
            {
                this.parent = value;
            }
        }

        /// <summary>
        /// Gets or sets file object.
        /// </summary>
        public ISerializable Object
        {
            get
            {
                return this.obj;
            }

            // Only code in this assembly can replace the serialized object.
            internal set
            {
                this.obj = value;
            }
        }

        /// <summary>
        /// Gets the xml name (without namespace tag)
        /// </summary>
        public string XmlName
        {
            get
            {
                string name = this.Name;
                // Drops the first 38 characters (36 for the GUID + 2). A Name shorter than 38
                // characters makes Substring throw.
                int index = Guid.Empty.ToString().Length + 2; // 1 is for the namespace / and 1 for the file and directory with same name

                return name.Substring(index);
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="obj">Object.</param>
        private File(string name, ISerializable obj)
        {
            this.Name = name;
            this.Object = obj;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="path">Path.</param>
        /// <param name="obj">Object.</param>
        public File(string name, string path, ISerializable obj)
            : this(name, obj)
        {
            // The path must resolve to a directory. A path whose last segment has a dotted
            // extension makes GetDirectory return null, leaving Parent null.
            this.Parent = DocumentFS.GetDirectory(path);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="directory">Directory.</param>
        /// <param name="obj">Object.</param>
        public File(string name, Directory directory, ISerializable obj)
            : this(name, obj)
        {
            // This constructor does not add the file to the directory's list; Directory.CreateFile
            // does that step.
            this.Parent = directory;
        }

        /// <summary>
        /// Get path to file.
        /// </summary>
        /// <returns>Path.</returns>
        public string GetPath()
        {
            // Requires Parent to be set, and every ancestor up to the root as well. For example,
            // document.xml under root > {guid} > word gives "/{guid}/word/document.xml".
            Directory current = Parent;
            string path = string.Empty;
            while (current.Name != DocumentFS.Root.Name)
            {
                path = current.Name + '/' + path;
                current = current.Parent;
            }

            path = DocumentFS.Root.Name + path;
            return path + this.Name;
        }

        /// <summary>
        /// Gets the Xml Path.
        /// </summary>
        /// <returns>Xml Path.</returns>
        public string GetXmlPath()
        {
            string path = this.GetPath();
            // Skips "/", the 36-character GUID and the next "/" (38 characters), so
            // "/{guid}/word/document.xml" becomes "word/document.xml". A file outside a sandbox
            // has a path too short for this offset.
            int index = Guid.Empty.ToString().Length + DocumentFS.Root.Name.Length + 1;

            return path.Substring(index);
        }
    }
}
