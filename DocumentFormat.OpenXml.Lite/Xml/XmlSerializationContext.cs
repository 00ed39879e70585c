using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace DocumentFormat.OpenXml.Lite.Xml
{
    /// <summary>
    /// Process-wide serialization state, including a trace of the objects being written that every
    /// serialization shares.
    /// </summary>
    internal class XmlSerializationContext
    {
        private static XmlSerializationContext instance;

        private LinkedList<object> trace;

        public static XmlSerializationContext Instance
        {
            get
            {
                // Created on first access, so the assembly loading in the constructor runs once,
                // the first time the context is used.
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

            // The classes of interface-typed elements are looked up in the loaded "DocumentFormat" assemblies:
            // load the parts of the library that stand beside the program, so that none of their elements is dropped.
            foreach (string file in Directory.GetFiles(AppContext.BaseDirectory, "DocumentFormat.OpenXml.Lite*.dll"))
            {
                Assembly.Load(AssemblyName.GetAssemblyName(file));
            }
        }
    }
}
