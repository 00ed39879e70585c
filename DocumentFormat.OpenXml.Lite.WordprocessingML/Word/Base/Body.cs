/*
 * Represents the WordprocessingML body: an ordered list of child elements plus an optional
 * section-properties block, both serialized inside the body element. Every element added to the
 * list, whether through AddParagraph and AddTable or directly, is given this body's DocumentId by
 * the list's Changing handler. AddSectionProperty creates the section block on first use and then
 * merges each element into it by runtime type.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using SectionPropertiesTypes = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    [System.Xml.Serialization.XmlRoot("body", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Body : XmlSerializable, ISectionPropertyContainer
    {

        #region Public Properties

        /// <summary>
        /// Kept out of the XML. The Add methods and the Changing handler copy this value onto child
        /// elements, and AddSectionProperty uses it to look up the owning WordDocument.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public Guid DocumentId { get; set; }

        [Xml.Optional()]
        [System.Xml.Serialization.XmlElement("", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<IOfficeElement> Elements { get; set; }

        [Xml.Optional()]
        [System.Xml.Serialization.XmlElement("sectPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public SectionProperty SectionProperties { get; set; }

        #endregion

        #region Constructors

        public Body()
        {
            this.Elements = new XmlList<IOfficeElement>();

            // The handler only stamps the current DocumentId onto elements as they are added. Set
            // DocumentId before adding children, because existing children are not restamped if it
            // changes later.
            this.Elements.Changing += Elements_Changing;
        }

        #endregion

        #region Public methods

        public Paragraph AddParagraph()
        {
            var par = new Paragraph();
            par.DocumentId = this.DocumentId;
            this.Elements.Add(par);

            return par;
        }

        public Table.Table AddTable()
        {
            var table = new Table.Table();
            table.DocumentId = this.DocumentId;
            this.Elements.Add(table);

            return table;
        }

        public Table.Table AddTable(int columns, int rows)
        {
            var table = new Table.Table(columns, rows);
            table.DocumentId = this.DocumentId;
            this.Elements.Add(table);

            return table;
        }

        /// <summary>
        /// Returns true when the element is inserted as new. Returns false when an element of
        /// exactly the same runtime type already exists and is overwritten through Copy, so a
        /// second HeaderReference call yields false.
        /// </summary>
        public bool AddSectionProperty(ISectionPropElement element)
        {
            if (this.SectionProperties == null)
            {
                this.SectionProperties = new SectionProperty();
            }

            // For these three types, the relationships namespace is added with its default prefix
            // to the Document part of the WordDocument found through DocumentId.
            if (element is SectionPropertiesTypes.HeaderReference || element is SectionPropertiesTypes.FooterReference
                || element is SectionPropertiesTypes.PrinterSettings)
            {
                (DocumentManager.Instance.FindDocument(this.DocumentId) as WordDocument).Document.AddNamespace(Constants.GetDefaultPrefix("http://schemas.openxmlformats.org/officeDocument/2006/relationships"), "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
            }

            var item = this.SectionProperties.Elements.FirstOrDefault(e => e.GetType() == element.GetType());
            if (item != null)
            {
                item.Copy(element);
            }
            else
            {
                this.SectionProperties.Insert(element);
                return true;
            }

            return false;
        }

        #endregion

        #region Private methods

        private void Elements_Changing(object sender, ListEventArgs<IOfficeElement> args)
        {
            // Removals need no stamping; every other change type stamps each affected object.
            if (args.Type == ListEventType.Remove) return;

            foreach (var item in args.Objects)
            {
                item.DocumentId = this.DocumentId;
            }
        }

        #endregion
    }
}
