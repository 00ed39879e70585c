using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using OptionalAttribute = DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Core;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// Table-level properties. It holds at most one element per concrete type, and adding a second
    /// of the same type throws, so callers update the existing one instead.
    /// </summary>
    [XmlRoot("tblPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TableProperties : XmlSerializable
    {
        public TableProperties()
        {
            Properties = new XmlList<ITablePropElement>();
            // Hooked in the constructor so that every add through Properties passes the per-type
            // check.
            Properties.Changing += Properties_Changing;
        }

        /// <summary>
        /// List of table property elements
        /// 
        /// !!One property object shoud be added only once!!
        /// Use provided AddProperty method in Table or TableProperty
        /// </summary>
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        [Optional]
        public XmlList<ITablePropElement> Properties { get; set; }

        /// <summary>
        /// Event to check that only one object per type shoud be added.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void Properties_Changing(object sender, ListEventArgs<ITablePropElement> args)
        {
            // Removals cannot break the one-per-type rule, so only additions are checked.
            if (args.Type == Shared.ListEventType.Remove) return;

            foreach (var obj in args.Objects)
            {
                if (obj.GetType().IsInheritedFrom(typeof(ITablePropElement)))
                {
                    // Exact runtime types are compared against the elements already present.
                    // Distinct classes sharing ITablePropElement may coexist.
                    var old = Properties.FirstOrDefault(e => e.GetType() == obj.GetType());

                    if (old != null)
                    {
                        // Throwing is what blocks the duplicate, so an existing element must be
                        // changed in place, not added again.
                        throw new OpenXmlException("Element with the same type (" + old.GetType().ToString() + ") already added to list: " + Properties.ToString());
                    }
                }
            }
        }
    }
}
