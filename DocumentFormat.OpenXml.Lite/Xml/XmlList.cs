using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Reflection;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.Xml
{
    /// <summary>
    /// This class is a IXmlSerializable that forces a list to be serialized with its tags.
    /// </summary>
    /// <remarks>
    /// <para>
    /// As default behavior in .NET lists are not serialized with
    /// their tags. So, properties like 
    /// <code> <c>public List&lt;T&gt; Children { get; set; }</c></code>
    /// wouldn't be serialized correctly. Forcing this class to be serialized
    /// solves this problem.
    /// </para>
    /// <para>
    /// To do that, this class implements IXmlSerializable, and the serializer is forced to use this class in
    /// serialization and deserialization. 
    /// </para>
    /// </remarks>
    /// <typeparam name="T">A list can contain any type of object.</typeparam>
    public class XmlList<T> : EventList<T>, IXmlSerializable
    {
        /// <summary>
        /// The serializer uses this function to generate the XSD doucument.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The IXmlSerializer is in the very heart of the Serializer code. It enforces that its implementing classes implement
        /// some funtions that the Serializer, itself, will use to serialize or deserialize the objects that implement this interface.
        /// </para>
        /// <para>
        /// This function defines the XSD document that will represent the serialized object. For the purpose of this library
        /// this document is realy not important and, so, this function will return NULL.
        /// </para>
        /// </remarks>
        /// <returns>Null.</returns>
        public XmlSchema GetSchema()
        {
            // No schema is given. Serialization relies only on ReadXml and WriteXml.
            return null;
        }

        /// <summary>
        /// The serializer uses this function to fill the values of an object by using the values present in a XmlReader.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The IXmlSerializer is in the very heart of the Serializer code. It enforces that its implementing classes implement
        /// some funtions that the Serializer, itself, will use to serialize or deserialize the objects that implement this interface.
        /// </para>
        /// <para>
        /// This function will read a XmlReader (that is already at the right position of the buffer) and will create, set and fill
        /// the value of an object. The object that the serializer wants should be a list that implements IList, and T.
        /// Basically, it makes the correct cast to the object. Note that, although in the code a conversion takes place, this
        /// action is only used to add objects to the list. Clone, here, makes no sense.
        /// </para>
        /// <para>
        /// The T object, however, implements, commonly, the interface IXmlSerializable. This interface is equally enforced by
        /// one of this library classes called XmlSerializable. Therefore, the implementation relies upon that all objects
        /// inherited from XmlSerializable have the ReadXml and WriteXml method, which will be the ones that the serializer
        /// will use to do the work. However, if the object that implements T is not one of these objects, then, the function
        /// will do only what is necessary to make it work anyway.
        /// </para>
        /// </remarks>
        /// <param name="reader">A XmlReader that is positioned at the right node that needs to be read.</param>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            XmlReader subtree = reader.ReadSubtree();

            while (subtree.Read())
            {
                if (subtree.NodeType == System.Xml.XmlNodeType.Whitespace)
                    continue;

                object obj = null;
                
                // For an interface T, the concrete class is found by searching loaded assemblies
                // whose name starts with "DocumentFormat". The match is a class that implements T
                // and whose XmlRoot name equals the outer reader's local name, and the first match
                // wins.
                if (typeof(T).IsInterface)
                {
                    Type type = null;

                    foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        if (assembly.FullName.StartsWith("DocumentFormat"))
                        {
                            type = assembly.GetTypes()
                                .Where(t => t.GetInterfaces().Contains(typeof(T)))
                                .FirstOrDefault(f => f.GetCustomAttributes(typeof(XmlRootAttribute), false).Length > 0 &&
                                    (f.GetCustomAttributes(typeof(XmlRootAttribute), false)[0] as XmlRootAttribute).ElementName == reader.LocalName);
                            
                            if (type != null)
                                break;
                        }
                    }

                    // If no class matches, the node adds nothing to the list.
                    if (type != null)
                    {
                        obj = Activator.CreateInstance(type);
                        if (obj is XmlSerializable)
                        {
                            (obj as XmlSerializable).ReadXml(subtree);
                        }
                    }
                }
                else
                {
                    // T needs a public parameterless constructor. Only an XmlSerializable instance
                    // reads its content from the subtree.
                    obj = Activator.CreateInstance(typeof(T));
                    if (obj is XmlSerializable)
                    {
                        (obj as XmlSerializable).ReadXml(subtree);
                    }
                }
                // Only created objects are added, so nodes that resolve to no type are dropped
                // silently.
                if (obj != null)
                {
                    this.Add((T)obj);
                }
            }
        }

        /// <summary>
        /// The serializer uses this function to write the contents of an object in a XmlWriter.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The IXmlSerializer is in the very heart of the Serializer code. It enforces that its implementing classes implement
        /// some funtions that the Serializer, itself, will use to serialize or deserialize the objects that implement this interface.
        /// </para>
        /// <para>
        /// This function will write a XmlWriter (that is already at the right position of the buffer) with the values contained
        /// in this object. The object that the serializer wants to serialize should be a list that implements IList, and T.
        /// </para>
        /// <para>
        /// The T object, however, implements, commonly, the interface IXmlSerializable. This interface is equally enforced by
        /// one of this library classes called XmlSerializable. Therefore, the implementation relies upon that all objects
        /// inherited from XmlSerializable have the ReadXml and WriteXml method, which will be the ones that the serializer
        /// will use to do the work.
        /// </para>
        /// </remarks>
        /// <param name="writer">A XmlWriter.</param>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            XmlSerializerNamespaces xmlNamespaces = new XmlSerializerNamespaces();
            xmlNamespaces.Add(string.Empty, string.Empty);
            foreach (T obj in this)
            {
                // Every item's type must carry an XmlRoot attribute, because index 0 is read
                // without a check.
                XmlRootAttribute xmlRootAttribute = (obj.GetType().GetCustomAttributes(typeof(XmlRootAttribute), false)[0]) as XmlRootAttribute;
                // A non-empty XmlRoot name names the element directly. An empty name means the
                // owner decides the name.
                if (xmlRootAttribute.ElementName != string.Empty)
                {
                    writer.WriteStartElement(xmlRootAttribute.ElementName, xmlRootAttribute.Namespace);
                }
                else
                {
                    // The owner is the innermost object on the serialization trace.
                    // XmlSerializable.WriteXml pushes itself there before writing its properties.
                    var current = XmlSerializationContext.Instance.Trace.Last.Value;
                    // Finds the owner's property that returns this very list instance. Its
                    // XmlElement attribute then supplies the item element's name and namespace.
                    PropertyInfo prop = current.GetType().GetProperties().FirstOrDefault(p => p.GetValue(current, new object[] { }) == this);
                    XmlElementAttribute xmlElementAttribute = (prop.GetCustomAttributes(typeof(XmlElementAttribute), false)[0]) as XmlElementAttribute;
                    writer.WriteStartElement(xmlElementAttribute.ElementName, xmlElementAttribute.Namespace);
                }

                (obj as XmlSerializable).WriteXml(writer);
                
                // Each item is wrapped in its own element. The list itself writes no container
                // element.
                writer.WriteEndElement();
            }
        }
    }
}
