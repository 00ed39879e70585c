using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Core.ContentType;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using Directory = DocumentFormat.OpenXml.Lite.Core.DocumentFS.Directory;
using File = DocumentFormat.OpenXml.Lite.Core.DocumentFS.File;

namespace DocumentFormat.OpenXml.Lite.Core.Office
{
    /// <summary>
    /// Base of the documents (packages): Word, Excel and PowerPoint documents.
    /// </summary>
    public abstract class DocumentBase
    {
        private AppProperties appProperties;

        private CoreProperties coreProperties;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id">Id of the document (and of its sandbox).</param>
        /// <param name="type">Kind of document.</param>
        protected DocumentBase(Guid id, DocumentType type)
        {
            this.Id = id;
            this.RelationshipManagers = new List<RelationshipManager>();
        }

        /// <summary>
        /// Gets the id of the document (and of its sandbox).
        /// </summary>
        public Guid Id { get; private set; }

        /// <summary>
        /// Gets the content types of the package ([Content_Types].xml).
        /// </summary>
        public ContentTypeManager ContentTypeManager { get; protected set; }

        /// <summary>
        /// Gets the relationship managers of the document.
        /// </summary>
        public List<RelationshipManager> RelationshipManagers { get; private set; }

        /// <summary>
        /// Gets or sets the extended properties (docProps/app.xml).
        /// </summary>
        public AppProperties AppProperties
        {
            get
            {
                return this.appProperties;
            }

            // Assigning also stores the part in the sandbox, adds its content type override and
            // adds its package relationship. This needs ContentTypeManager and a
            // RelationshipManager at _rels/.rels.
            set
            {
                this.appProperties = value;
                this.SetPackagePart("docProps/app.xml", value, Core.ContentType.ContentType.App, RelationshipURI.ExtentendedProperties);
            }
        }

        /// <summary>
        /// Gets or sets the core properties (docProps/core.xml).
        /// </summary>
        public CoreProperties CoreProperties
        {
            get
            {
                return this.coreProperties;
            }

            set
            {
                this.coreProperties = value;
                this.SetPackagePart("docProps/core.xml", value, Core.ContentType.ContentType.Core, RelationshipURI.CoreProperties);
            }
        }

        /// <summary>
        /// Creates the default parts of the document.
        /// </summary>
        public abstract void CreateDefault();

        /// <summary>
        /// Reads a part of a package being opened.
        /// </summary>
        /// <param name="file">Name of the part in the package.</param>
        /// <param name="content">Content of the part.</param>
        /// <returns>True if the part was read, false if it is not known.</returns>
        public virtual bool ExtractFile(string file, Stream content)
        {
            // Zip entry names may use backslashes, so they are normalized before comparing with
            // part paths.
            file = file.Replace('\\', '/');

            if (file == "docProps/app.xml")
            {
                AppProperties properties = new AppProperties();
                properties.Deserialize(content);
                this.AppProperties = properties;
                return true;
            }
            else if (file == "docProps/core.xml")
            {
                CoreProperties properties = new CoreProperties();
                properties.Deserialize(content);
                this.CoreProperties = properties;
                return true;
            }

            // Unknown parts return false. Subclasses handle their own parts and fall back to this
            // method.
            return false;
        }

        /// <summary>
        /// Finds the element that a part refers to through one of its relationships.
        /// </summary>
        /// <typeparam name="T">Type of the element.</typeparam>
        /// <param name="obj">The part holding the relationship.</param>
        /// <param name="relationshipId">Id of the relationship.</param>
        /// <returns>The element.</returns>
        public virtual T FindElementFor<T>(object obj, string relationshipId)
        {
            Directory sandbox = DocumentFS.DocumentFS.GetSandbox(this.Id);

            // Reference comparison, because obj is typed as object. A part is found only by the
            // very instance stored in the sandbox.
            File file = sandbox.GetFilesRecursive().FirstOrDefault(f => f.Object == obj);
            if (file == null)
            {
                throw new NullReferenceException("Cannot find object!");
            }

            // The relationships of a part live in a _rels folder beside it, named after the part
            // plus ".rels". For example, word/document.xml has word/_rels/document.xml.rels.
            File rels = file.Parent.GetDirectory("_rels").GetFile(file.Name + ".rels");
            Relationship.Relationship relationship = (rels.Object as RelationshipManager).RelationshipTags.FirstOrDefault(r => r.Id == relationshipId);
            // A missing relationship id and an empty Target both end here.
            if (relationship == null || string.IsNullOrEmpty(relationship.Target))
            {
                throw new NullReferenceException("Cannot find object!");
            }

            // Target is relative, so it is combined with the folder of the referring part.
            ISerializable resultElement = sandbox.GetFile(Directory.Combine(file.Parent, relationship.Target)).Object;

            // A null object also fails this test and gives ArgumentException.
            if (!(resultElement is T))
            {
                throw new ArgumentException("Invalid object type: " + typeof(T).ToString() + ".");
            }

            return (T)resultElement;
        }

        /// <summary>
        /// Embeds an object (a package) in a part of the document.
        /// </summary>
        /// <param name="obj">The part that refers to the embedding.</param>
        /// <param name="em">The embedding.</param>
        /// <param name="uri">Type of the relationship.</param>
        /// <param name="def">Content type of the embedding.</param>
        /// <returns>Id of the relationship.</returns>
        public virtual string AddEmbeddingFor(ISerializable obj, Embedding em, RelationshipURI uri, Default def)
        {
            // Only document types that override this method support embeddings.
            throw new NotSupportedException("This document does not hold embeddings.");
        }

        /// <summary>
        /// Stores a part of the package, with its content type and its relationship from the package.
        /// </summary>
        private void SetPackagePart(string path, ISerializable obj, Core.ContentType.ContentType type, RelationshipURI uri)
        {
            // An existing part only gets its object replaced. Its content type and relationship
            // are left as they are.
            Directory sandbox = DocumentFS.DocumentFS.GetSandbox(this.Id);

            if (sandbox.ExistsFile(path))
            {
                sandbox.GetFile(path).Object = obj;
                return;
            }

            File file = sandbox.CreateFile(path, obj);

            // Override part names are absolute, e.g. "/docProps/app.xml". The check keeps one
            // override per part.
            if (!this.ContentTypeManager.Overrides.Any(o => o.PartName == "/" + path))
            {
                this.ContentTypeManager.CreateOverride(type, file);
            }

            // This requires _rels/.rels to be loaded already, which is why OpenDocument reads it
            // before the other parts.
            RelationshipManager rels = sandbox.GetFile("_rels/.rels").Object as RelationshipManager;
            // At most one package relationship of each type is added. If one of that type already
            // exists, no new one is created, even when it points to another part.
            if (!rels.RelationshipTags.Any(r => r.Type == uri.GetDescription()))
            {
                rels.CreateRelationship(uri, file);
            }
        }
    }
}
