/*
 * Holds the tab stops of tabLst in a list that refuses further changes once it holds 32 tabs.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    [XmlRoot("tabLst", Namespace = Namespaces.DrawingML.Main)]
    public class TabList : XmlSerializable
    {
        [XmlElement("tab", Namespace = Namespaces.DrawingML.Main)]
        [Optional]public XmlList<Tab> Tabs { get; set; }

        public TabList()
        {
            Tabs = new XmlList<Tab>();
            // The handler is attached to this list only, so a list assigned to Tabs later does not
            // have it.
            Tabs.Changing += Tabs_Changing;
        }

        private void Tabs_Changing(object sender, ListEventArgs<Tab> args)
        {
            // With 31 tabs, an addition passes and makes 32. At 32, the check cancels whatever
            // change is pending.
            if (Tabs.Count == 32)
            {
                args.Canceled = true;
            }
        }
    }
}
