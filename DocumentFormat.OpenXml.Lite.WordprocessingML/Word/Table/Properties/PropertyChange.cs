/*
 * Records a tracked change to table properties as a tblPrChange element carrying id, author and
 * date attributes and a tblPr child that lists table property elements. The constructor creates
 * that list and hooks its Changing event, so additions reported through that event are rejected
 * when an element of the same runtime type is already present. Copy refills the list from another
 * PropertyChange, and the refill passes through the same check.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Helper;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    [XmlRoot("tblPrChange", Namespace = Constants.Main)]
    public class PropertyChange : XmlSerializable , ITablePropElement, ICopyable
    {
        /// <summary>
        /// (Tracked Change Identifier)
        /// </summary>
        [XmlAttribute("id",
          Namespace = Constants.Main,
          Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Id { get; set; }
        [XmlAttribute("author",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public String Author { get; set; }
        [XmlAttribute("date",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public DateTime Date { get; set; }
        /// <summary>
        /// (Revision Information About Table Properties)
        /// </summary>
        [XmlElement("tblPr", Namespace = Constants.Main)]
        public XmlList<ITablePropElement> Properties { get; set; }
        public PropertyChange()
        {
            this.Properties = new XmlList<ITablePropElement>();
            this.Properties.Changing += Properties_Changing;
        }

        /// <summary>
        /// Removals pass without checks. For each added object that passes IsInheritedFrom for
        /// ITablePropElement, an existing entry of exactly the same runtime type makes it throw
        /// OpenXmlException; for example, adding a second Layout when one is present fails, while a
        /// Layout next to a Look is allowed.
        /// </summary>
        void Properties_Changing(object sender, DocumentFormat.OpenXml.Lite.Shared.ListEventArgs<ITablePropElement> args)
        {
            if (args.Type == Shared.ListEventType.Remove)
                return;

            foreach (var obj in args.Objects)
            {
                if (obj.GetType().IsInheritedFrom(typeof(ITablePropElement)))
                {
                    var e = Properties.FirstOrDefault(p => p.GetType() == obj.GetType());
                    if (e != null)
                    {
                        throw new OpenXmlException("Element with the same type (" + e.GetType().ToString() + ") already added to list: " + Properties.ToString());
                    }
                }
            }
        }
        public void Copy(object obj)
        {
            if (obj is PropertyChange)
            {
                this.Id = (obj as PropertyChange).Id;
                this.Date = (obj as PropertyChange).Date;
                this.Author = (obj as PropertyChange).Author;
                // Snapshots the source list before clearing, so copying an instance onto itself
                // keeps its elements instead of emptying them; the elements themselves are shared,
                // not cloned.
                var properties = (obj as PropertyChange).Properties.ToList();
                this.Properties.Clear();
                this.Properties.AddRange(properties);
            }
        }
    }
}
