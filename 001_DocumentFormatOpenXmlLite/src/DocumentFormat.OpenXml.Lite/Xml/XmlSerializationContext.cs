using System.Collections.Generic;

namespace DocumentFormat.OpenXml.Lite.Xml
{
    internal class XmlSerializationContext
    {
        private static XmlSerializationContext instance;

        private LinkedList<object> trace;

        public static XmlSerializationContext Instance
        {
            get
            {
                if (instance == null)
                    instance = new XmlSerializationContext();
                return instance;
            }
        }

        public LinkedList<object> Trace
        {
            get
            {
                return trace;
            }
            set
            {
                trace = value;
            }
        }

        private XmlSerializationContext()
        {
            Trace = new LinkedList<object>();
        }
    }
}
