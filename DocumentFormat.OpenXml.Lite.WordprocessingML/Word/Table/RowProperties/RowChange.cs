/*
 * Holds a trPr list of row property elements and refuses a second element of a runtime type
 * already in the list. When the list's Changing event reports objects that are not being removed,
 * it throws OpenXmlException. Removals pass unchecked.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    using DocumentFormat.OpenXml.Lite.Xml;
    using DocumentFormat.OpenXml.Lite.Shared;
    using DocumentFormat.OpenXml.Lite.Core;
    using DocumentFormat.OpenXml.Lite.Helper;

    [XmlRoot("trPrChange", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class RowChange : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable
    {
        private XmlList<ITableRowPropElement> properties;

        [XmlElement("trPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<ITableRowPropElement> Properties 
        {
            get { return properties; }
            set { properties = value; }
        }

        /// <summary>
        /// The duplicate check is attached only to the list built here. A list assigned later
        /// through the Properties setter gets no handler from this class.
        /// </summary>
        public RowChange()
        {
            Properties = new XmlList<ITableRowPropElement>();
            Properties.Changing += new ListEventHandler<ITableRowPropElement>(Properties_Changing);
        }

        /// <summary>
        /// Example: with a Height already in the list, adding another Height throws an exception
        /// that names the type and the list's ToString text, while adding a Hidden goes through.
        /// Types are compared by exact runtime type, so a subclass of Height counts as a different
        /// type.
        /// </summary>
        private void Properties_Changing(object sender, ListEventArgs<ITableRowPropElement> args)
        {
            if (args.Type == ListEventType.Remove)
                return;

            foreach (ITableRowPropElement obj in args.Objects)
            {
                if (obj.GetType().IsInheritedFrom(typeof(ITableRowPropElement)))
                {
                    // FirstOrDefault returns null when no existing element has the same type, and
                    // that null lets the addition go ahead.
                    ITableRowPropElement e = Properties.FirstOrDefault(e1 => e1.GetType() == obj.GetType());
                    if (e != null)
                    {
                        throw new OpenXmlException("Element with the same type (" + e.GetType().ToString() + ") already added to list: " + Properties.ToString());
                    }
                }
            }
        }
    }
}
