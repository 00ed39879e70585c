/*
 * Holds a workbook's shared strings as an XML-serializable 'sst' element: a list of string items
 * plus two counters. The constructor subscribes to the item list's Changing event, so Add or
 * Insert events raise UniqueCount and Remove events lower it. CreateSimpleStringItem raises Count
 * on every call and reuses an item whose plain text already matches. Serialize writes the whole
 * object as UTF-8 bytes with the main namespace as the default. Deserialize reads a stream into a
 * separate instance, merges that instance into this one, then resets UniqueCount to the list size.
 */
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Shared
{
    using DocumentFormat.OpenXml.Lite.Core.Interfaces;
    using DocumentFormat.OpenXml.Lite.Shared;
    using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    [XmlRoot("sst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class SharedStringTable : XmlSerializable, IOfficeElement, ISerializable
    {
        private Guid documentId;

        /// <summary>
        /// Counts references, not distinct strings; for example, adding "a", "b", "a" through
        /// CreateSimpleStringItem gives Count 3 but UniqueCount 2.
        /// </summary>
        private int count;

        /// <summary>
        /// Kept in step by StringItems_Changing, but only for the list created in the constructor;
        /// a list assigned through the StringItems setter has no handler, so this counter stops
        /// following it.
        /// </summary>
        private int uniqueCount;

        private XmlList<StringItem> stringItems;

        private ExtensionList extensionList;

        [XmlIgnore]
        public Guid DocumentId
        {
            get { return documentId; }
            set { documentId = value; }
        }

        /// <summary>
        /// Gets or sets the total count of string references present in the document.
        /// </summary>
        [Optional]
        [XmlAttribute("count")]
        public int Count
        {
            get { return count; }
            set { count = value; }
        }

        /// <summary>
        /// Gets or sets the count of strings present in the 'sst' element.
        /// </summary>
        [Optional]
        [XmlAttribute("uniqueCount")]
        public int UniqueCount
        {
            get { return uniqueCount; }
            set { uniqueCount = value; }
        }

        /// <summary>
        /// Gets or sets the list of string items.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public XmlList<StringItem> StringItems
        {
            get { return stringItems; }
            set { stringItems = value; }
        }

        [Optional]
        [XmlElement("exLst")]
        public ExtensionList ExtensionList
        {
            get { return extensionList; }
            set { extensionList = value; }
        }

        public SharedStringTable()
        {
            StringItems = new XmlList<StringItem>();
            StringItems.Changing += StringItems_Changing;
        }

        /// <summary>
        /// Runs on each Changing event of the item list; event types other than Add, Insert and
        /// Remove leave UniqueCount unchanged.
        /// </summary>
        private void StringItems_Changing(object sender, ListEventArgs<StringItem> args)
        {
            if (args.Type == ListEventType.Add || args.Type == ListEventType.Insert)
            {
                UniqueCount++;
            }
            else if (args.Type == ListEventType.Remove)
            {
                UniqueCount--;
            }
        }

        /// <summary>
        /// A simple method to add strings to the shared string table.
        /// </summary>
        /// <param name="text">Text to add</param>
        /// <returns>The 'si' element of the text in the shared string table.</returns>
        public StringItem CreateSimpleStringItem(string text)
        {
            // Incremented before the lookup, so a repeated string still counts as one more
            // reference even though no item is added.
            Count++;
            // Linear scan that compares only items with plain Text; rich-text items whose Text is
            // null never match, so an equal string is added again as a new plain item.
            StringItem item = StringItems.FirstOrDefault(i => i.Text != null && i.Text.Value == text);
            if (item != null)
            {
                return item;
            }

            item = new StringItem();
            item.Text = new SimpleText { Value = text };

            // Adding goes through the list's Changing event, which raises UniqueCount by one.
            StringItems.Add(item);
            return item;
        }

        public byte[] Serialize()
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the main namespace makes the serializer write elements
            // without a prefix.
            ns.Add(string.Empty, "http://schemas.openxmlformats.org/spreadsheetml/2006/main");

            XmlSerializer serializer = new XmlSerializer(GetType());
            using (var stream = new MemoryStream())
            {
                // Encoding.UTF8 carries a byte order mark, which the StreamWriter writes at the
                // start of the empty stream.
                using (var writer = new StreamWriter(stream, Encoding.UTF8))
                {
                    serializer.Serialize(writer, this, ns);
                    return stream.ToArray();
                }
            }
        }
        public void Deserialize(System.IO.Stream content)
        {
            XmlSerializer serializer = new XmlSerializer(GetType(), "http://schemas.openxmlformats.org/spreadsheetml/2006/main");
            // DTDs are ignored and no resolver is set, so no external entities or documents are
            // fetched while reading.
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            SharedStringTable sst;
            using (XmlReader reader = XmlReader.Create(content, settings))
            {
                // The data is read into a separate instance, so its values can be copied into this
                // object, which callers already hold.
                sst = serializer.Deserialize(reader) as SharedStringTable;
            }

            Count = sst.Count;
            ExtensionList = sst.ExtensionList;
            // Loaded items are appended after any items already in the list, while Count is
            // overwritten rather than added to.
            StringItems.AddRange(sst.StringItems);
            // Set from the final list size, so UniqueCount matches the item count whatever events
            // AddRange raised.
            UniqueCount = StringItems.Count;
        }
    }
}
