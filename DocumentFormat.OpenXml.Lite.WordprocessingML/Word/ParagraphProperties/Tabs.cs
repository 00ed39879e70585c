namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.Tabs class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: tabs)
    /// </summary>
    [XmlRoot("tabs", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Tabs : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// XmlList of Tab elements.
        /// </summary>
        private XmlList<Tab> tabElements;

        /// <summary>
        /// Tabs instance's XmlList of Tab elements
        /// </summary>
        [XmlElement("tab", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<Tab> TabElements
        {
            get
            {
                return this.tabElements;
            }
            set
            {
                this.tabElements = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the Tabs class.
        /// </summary>
        public Tabs()
        {
            // Starting with an empty list means TabElements is not null after construction unless
            // a caller sets it to null.
            this.TabElements = new XmlList<Tab>();
        }

        /// <summary>
        /// Copies the specified Tabs's values to current instance.
        /// </summary>
        /// <param name="obj">The Tabs to be copied.</param>
        public void Copy(object obj)
        {
            // A null argument or a non-Tabs object leaves the current list untouched.
            if (obj is Tabs)
            {
                // A fresh list is built so later adds or removes here do not change the source's
                // list; the Tab entries are added as they are, without calling Copy on each.
                this.TabElements = new XmlList<Tab>();
                this.TabElements.AddRange((obj as Tabs).TabElements);
            }
        }
    }
}
