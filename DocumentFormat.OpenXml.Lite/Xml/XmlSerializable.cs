/*
 * Maps the public properties of derived classes to and from XML by reflection, so each model type
 * only declares its shape with the standard `System.Xml.Serialization` attributes plus
 * `OptionalAttribute`. `ReadXml` first fills `XmlAttribute` properties from the current element's
 * attributes, then walks the element's subtree, matching each node's local name to `XmlArray`,
 * `XmlElement` or `XmlText` properties and recursing into nested `IXmlSerializable` objects.
 * `WriteXml` walks the same properties in declaration order and emits attributes, wrapped arrays,
 * child elements and inner text. Both methods push the current object onto the shared
 * `XmlSerializationContext.Instance.Trace` on entry and pop it on exit. Where a property is typed
 * as an interface, the concrete class comes from loaded assemblies whose name starts with
 * "DocumentFormat", by matching its `XmlRoot` element name.
 */
namespace DocumentFormat.OpenXml.Lite.Xml
{
    using DocumentFormat.OpenXml.Lite.Core.Interfaces;
    using DocumentFormat.OpenXml.Lite.Helper;

    using System;
    using System.Collections;
    using System.Globalization;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Base XML serializable class.
    /// </summary>
    public abstract class XmlSerializable : IXmlSerializable
    {
        /// <inheritdoc />
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // No schema is offered; reading and writing rely only on the reflected attributes
            // below.
            return null;
        }

        /// <inheritdoc />
        public virtual void ReadXml(XmlReader reader)
        {
            // Pushed before any child is read, so nested `ReadXml` calls stack their objects after
            // this one; every return path below pops it again.
            XmlSerializationContext.Instance.Trace.AddLast(this);

            // Attribute properties are handled before the reader moves, while it is still
            // positioned on this element's start tag where `GetAttribute` can see them.
            foreach (var prop in this.GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(XmlAttributeAttribute), false).Length > 0))
            {
                var customs = prop.GetCustomAttributes(typeof(XmlAttributeAttribute), false);

                if (customs.Length == 0)
                {
                    continue;
                }

                var xmlAttr = (XmlAttributeAttribute)customs[0];

                // Looked up by the declared name and namespace; a missing attribute gives null.
                var attValue = reader.GetAttribute(xmlAttr.AttributeName, xmlAttr.Namespace);

                var optionals = prop.GetCustomAttributes(typeof(OptionalAttribute), false);

                // Only properties marked `Optional` are skipped when the attribute is absent; for
                // those the property keeps whatever value the constructor gave it.
                if (optionals.Length > 0 && attValue == null)
                {
                    continue;
                }

                // The type checks run in order and the first match wins, so a plain enum is caught
                // here before any numeric branch.
                if (prop.PropertyType.IsEnum)
                {
                    prop.SetValue(this, attValue.GetEnumeration(prop.PropertyType), new object[] { });
                }
                else if (prop.PropertyType.GetGenericArguments().Any(g => g.IsEnum))
                {
                    // Covers generic wrappers such as `Nullable<TEnum>`, whose enum type argument
                    // is passed to `GetEnumeration` in place of the wrapper.
                    prop.SetValue(this, attValue.GetEnumeration(prop.PropertyType.GetGenericArguments().FirstOrDefault(g => g.IsEnum)), new object[] { });
                }
                else if (prop.PropertyType == typeof(byte) || prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(byte))
                {
                    // The `GetGenericArguments()[0]` test lets the same branch fill nullable
                    // properties: for `byte?` the argument is `byte`, so "7" is parsed to 7 and
                    // boxed into the nullable.
                    prop.SetValue(this, byte.Parse(attValue), new object[] { });
                }
                else if (prop.PropertyType == typeof(int) || prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(int))
                {
                    prop.SetValue(this, int.Parse(attValue), new object[] { });
                }
                else if (prop.PropertyType == typeof(uint) || prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(uint))
                {
                    prop.SetValue(this, uint.Parse(attValue), new object[] { });
                }
                else if (prop.PropertyType == typeof(long) || prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(long))
                {
                    prop.SetValue(this, long.Parse(attValue), new object[] { });
                }
                else if (prop.PropertyType == typeof(double) || prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(double))
                {
                    prop.SetValue(this, double.Parse(attValue, CultureInfo.InvariantCulture), new object[] { });
                }
                else if (prop.PropertyType == typeof(bool) || prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(bool))
                {
                    // Only the exact strings "1" and "true" give true; any other text, such as
                    // "0", "false" or "True", gives false.
                    prop.SetValue(this, attValue == "1" || attValue == "true", new object[] { });
                }
                else if (prop.PropertyType == typeof(Guid) || prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(Guid))
                {
                    // `Guid.Parse` accepts both the braced form that `WriteXml` emits and the bare
                    // hyphenated form.
                    prop.SetValue(this, Guid.Parse(attValue), new object[] { });
                }
                else if (prop.PropertyType == typeof(DateTime) || prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(DateTime))
                {
                    prop.SetValue(this, DateTime.Parse(attValue), new object[] { });
                }
                else
                {
                    // Any other property type, string included, receives the raw attribute text.
                    prop.SetValue(this, attValue, new object[] { });
                }
            }

            // A self-closing element has no children or text, so the trace entry is popped and the
            // method stops after the attributes.
            if (reader.IsEmptyElement)
            {
                XmlSerializationContext.Instance.Trace.RemoveLast();

                return;
            }

            // Reading through a subtree reader keeps this loop inside the current element; its
            // first `Read` lands on this element's own start tag.
            var r = reader.ReadSubtree();

            // a property is read once: a second element of the same name goes to the next property of that name
            var assigned = new System.Collections.Generic.HashSet<PropertyInfo>();

            // Each node is offered to the properties in declaration order until one consumes it
            // with `break`.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.Whitespace || r.NodeType == XmlNodeType.EndElement)
                {
                    continue;
                }

                // Per node, a property may match as an array wrapper, as a child element or as
                // inner text; the checks below run in that order.
                foreach (var prop in this.GetType().GetProperties())
                {
                    var arrayItems = prop.GetCustomAttributes(typeof(XmlArrayAttribute), false);

                    // An `XmlArray` property matches the wrapper element by its declared name and
                    // then collects every item inside it into the property's existing list.
                    if (arrayItems.Length > 0)
                    {
                        // Find local name in attribute (not in the XML info)

                        if (((XmlArrayAttribute)arrayItems[0]).ElementName != r.LocalName)
                        {
                            continue;
                        }

                        // A nested subtree reader restricts item reading to the wrapper's content.
                        var arrayReader = r.ReadSubtree();

                        while (arrayReader.Read())
                        {
                            if (arrayReader.NodeType == XmlNodeType.Whitespace || arrayReader.NodeType == XmlNodeType.EndElement)
                            {
                                continue;
                            }

                            // The item type is read from the list's runtime generic argument, so
                            // the property must already hold a list instance, created by the
                            // owning class.
                            var element = prop.GetValue(this, new object[] { }).GetType().GetGenericArguments()[0];

                            var arrayItem = prop.GetCustomAttributes(typeof(XmlArrayItemAttribute), false);

                            // we don't know in advance the container, we make some research with the already built model

                            var idName = ((XmlArrayItemAttribute)arrayItem[0]).ElementName;

                            // For an interface item type, the concrete class is the first type in
                            // a "DocumentFormat" assembly that implements it and whose `XmlRoot`
                            // name equals the item element's local name; the scan stops at the
                            // first assembly that yields one.
                            if (element.IsInterface)
                            {
                                Type type = null;

                                // get internal interface classes

                                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                                {
                                    if (assembly.FullName.StartsWith("DocumentFormat"))
                                    {
                                        type = assembly.GetTypes().Where(t => t.GetInterfaces().Contains(element)).FirstOrDefault(f => f.GetCustomAttributes(typeof(XmlRootAttribute), false).Length > 0 && ((XmlRootAttribute)f.GetCustomAttributes(typeof(XmlRootAttribute), false)[0]).ElementName == arrayReader.LocalName);

                                        if (type != null)
                                        {
                                            break;
                                        }
                                    }
                                }

                                // An item element with no matching implementation is skipped and
                                // reading moves on to the next node.
                                if (type == null)
                                {
                                    continue;
                                }

                                element = type;
                            }

                            // An empty `XmlArrayItem` name means the item element is named by the
                            // resolved type's `XmlRoot`, so that class must carry one.
                            if (idName == string.Empty)
                            {
                                idName = ((XmlRootAttribute)element.GetCustomAttributes(typeof(XmlRootAttribute), false)[0]).ElementName;
                            }

                            // Nodes inside the wrapper whose name differs from the expected item
                            // name are ignored rather than added.
                            if (idName != arrayReader.LocalName)
                            {
                                continue;
                            }

                            object obj = null;

                            // Primitive and enum items are read from the element's text content;
                            // everything else is created and filled by its own `ReadXml`.
                            if (element.IsEnum)
                            {
                                obj = arrayReader.ReadString().GetEnumeration(element);
                            }
                            else if (element == typeof(byte))
                            {
                                obj = byte.Parse(arrayReader.ReadString());
                            }
                            else if (element == typeof(int))
                            {
                                obj = int.Parse(arrayReader.ReadString());
                            }
                            else if (element == typeof(uint))
                            {
                                obj = uint.Parse(arrayReader.ReadString());
                            }
                            else if (element == typeof(double))
                            {
                                obj = double.Parse(arrayReader.ReadString());
                            }
                            else if (element == typeof(long))
                            {
                                obj = long.Parse(arrayReader.ReadString());
                            }
                            else if (element == typeof(string))
                            {
                                obj = arrayReader.ReadString();
                            }
                            else if (element == typeof(Guid))
                            {
                                obj = Guid.Parse(arrayReader.ReadString());
                            }
                            else if (element == typeof(DateTime))
                            {
                                obj = DateTime.Parse(arrayReader.ReadString());
                            }
                            else
                            {
                                // Needs a public parameterless constructor; the instance is added
                                // to the list even when it does not implement `IXmlSerializable`
                                // and is therefore left unfilled.
                                obj = Activator.CreateInstance(element);

                                if (obj is IXmlSerializable)
                                {
                                    ((IXmlSerializable)obj).ReadXml(arrayReader);
                                }
                            }

                            // Items are appended to the existing list, so reading into an object
                            // that already holds items adds to them.
                            var collProp = prop.GetValue(this, new object[] { }) as IList;

                            collProp.Add(obj);
                        }

                        // Once the wrapper has been handled, no other property is tried for this
                        // node.
                        break;
                    }

                    // An `XmlElement` property either delegates to a serializable collection or
                    // builds a single child object.
                    var elements = prop.GetCustomAttributes(typeof(XmlElementAttribute), false);

                    if (elements.Length > 0)
                    {
                        var xmlElemAttr = elements[0] as XmlElementAttribute;

                        // hack here, if the element is a list with nested object it is not a localName of the element.
                        // If the model don't know that and it's something because we are the IRel implementation,
                        // just continue. Is too complex implement the dynamic aspects now.

                        if (prop.PropertyType.GetInterfaces().Contains(typeof(ICollection)) && prop.PropertyType.GetInterfaces().Contains(typeof(IXmlSerializable)))
                        {
                            // The collection branch uses the list already stored in the property,
                            // so that property must not be null.
                            var xmlList = prop.GetValue(this, new object[] { });

                            // The two branches differ only in where the expected element name
                            // comes from when the attribute gives none: a resolved implementation
                            // for an interface item type, or the item type's own `XmlRoot`.
                            if (xmlList.GetType().GetGenericArguments()[0].IsInterface)
                            {
                                Type type = null;

                                // get internal interface classes

                                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                                {
                                    if (assembly.FullName.StartsWith("DocumentFormat"))
                                    {
                                        // Same assembly scan as for array items, matched here
                                        // against the current node's local name.
                                        type = assembly.GetTypes().Where(t => t.GetInterfaces().Contains(xmlList.GetType().GetGenericArguments()[0])).FirstOrDefault(f => f.GetCustomAttributes(typeof(XmlRootAttribute), false).Length > 0 && ((XmlRootAttribute)f.GetCustomAttributes(typeof(XmlRootAttribute), false)[0]).ElementName == r.LocalName);

                                        if (type != null)
                                        {
                                            break;
                                        }
                                    }
                                }

                                if (type != null)
                                {
                                    // Confirms the resolved class exposes the list's item
                                    // interface by name before handing the node over.
                                    if (type.GetInterface(xmlList.GetType().GetGenericArguments()[0].ToString(), false) != null)
                                    {
                                        var elemName = xmlElemAttr.ElementName;

                                        // An empty `XmlElement` name falls back to the resolved
                                        // type's `XmlRoot` name.
                                        if (elemName == string.Empty)
                                        {
                                            elemName = ((XmlRootAttribute)type.GetCustomAttributes(typeof(XmlRootAttribute), false)[0]).ElementName;
                                        }

                                        // A name mismatch lets the next property try this node.
                                        if (elemName != r.LocalName)
                                        {
                                            continue;
                                        }

                                        ((IXmlSerializable)xmlList).ReadXml(r);

                                        // For each child call anything, for OfficeElements set the document ID to the parent

                                        if (this is IOfficeElement)
                                        {
                                            // Children of an office element inherit its
                                            // `DocumentId`, so every read child points at the same
                                            // document as its parent.
                                            foreach (var child in (ICollection)xmlList)
                                            {
                                                if (child is IOfficeElement)
                                                {
                                                    ((IOfficeElement)child).DocumentId = ((IOfficeElement)this).DocumentId;
                                                }
                                            }
                                        }

                                        // The node has been consumed by the collection, so no
                                        // further property is tried.
                                        break;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // the problem of this model of dynamic approach stuff
                                    continue;
                                }
                            }
                            else
                            {
                                // With a concrete item type the name comes from the attribute, or
                                // else from that type's `XmlRoot`, which must then exist.
                                var elemName = xmlElemAttr.ElementName;

                                if (elemName == string.Empty)
                                {
                                    elemName = ((XmlRootAttribute)xmlList.GetType().GetGenericArguments()[0].GetCustomAttributes(typeof(XmlRootAttribute), false)[0]).ElementName;
                                }

                                if (elemName != r.LocalName)
                                {
                                    continue;
                                }

                                ((IXmlSerializable)xmlList).ReadXml(r);

                                // For each child call anything, for OfficeElements set the document ID to the parent

                                if (this is IOfficeElement)
                                {
                                    foreach (var child in (ICollection)xmlList)
                                    {
                                        if (child is IOfficeElement)
                                        {
                                            ((IOfficeElement)child).DocumentId = ((IOfficeElement)this).DocumentId;
                                        }
                                    }
                                }

                                break;
                            }
                        }
                        else
                        {
                            object newObj = null;

                            // A property that already received an object this call is passed over;
                            // the set lives only for this `ReadXml` call.
                            if (assigned.Contains(prop))
                            {
                                continue;
                            }

                            // An interface-typed property is resolved to a concrete class the same
                            // way as collection items, and only created when the node's name
                            // matches.
                            if (prop.PropertyType.IsInterface)
                            {
                                Type type = null;

                                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                                {
                                    if (assembly.FullName.StartsWith("DocumentFormat"))
                                    {
                                        type = assembly.GetTypes().Where(t => t.GetInterfaces().Contains(prop.PropertyType)).FirstOrDefault(f => f.GetCustomAttributes(typeof(XmlRootAttribute), false).Length > 0 && ((XmlRootAttribute)f.GetCustomAttributes(typeof(XmlRootAttribute), false)[0]).ElementName == reader.LocalName);

                                        if (type != null)
                                        {
                                            break;
                                        }
                                    }
                                }

                                // When no implementation matches, `newObj` stays null, the
                                // property is left unchanged and the scan continues with the next
                                // property.
                                if (type != null)
                                {
                                    var elemName = xmlElemAttr.ElementName;

                                    if (elemName == string.Empty)
                                    {
                                        elemName = ((XmlRootAttribute)type.GetCustomAttributes(typeof(XmlRootAttribute), false)[0]).ElementName;
                                    }

                                    if (elemName != r.LocalName)
                                    {
                                        continue;
                                    }

                                    // The new object reads its own attributes and children from
                                    // `r` before being assigned.
                                    newObj = Activator.CreateInstance(type);

                                    if (newObj is XmlSerializable)
                                    {
                                        ((XmlSerializable)newObj).ReadXml(r);
                                    }
                                }
                            }
                            else
                            {
                                // A concrete-typed property matches only on the explicit
                                // `XmlElement` name; there is no `XmlRoot` fallback here.
                                if (xmlElemAttr.ElementName != r.LocalName)
                                {
                                    continue;
                                }

                                newObj = Activator.CreateInstance(prop.PropertyType);

                                if (newObj is XmlSerializable)
                                {
                                    ((XmlSerializable)newObj).ReadXml(r);
                                }
                            }

                            // Recording the property in `assigned` makes a repeated element of the
                            // same name fall through to a later property.
                            if (newObj != null)
                            {
                                prop.SetValue(this, newObj, new object[] { });
                                assigned.Add(prop);
                            }

                            // Copies the parent's `DocumentId` after assignment, so the child's
                            // own `ReadXml` has already run without it.
                            if (this is IOfficeElement && newObj is IOfficeElement)
                            {
                                ((IOfficeElement)newObj).DocumentId = ((IOfficeElement)this).DocumentId;
                            }

                            // Stop scanning properties only when this node produced an object;
                            // otherwise the same property is still checked for `XmlText`.
                            if (newObj != null)
                            {
                                break;
                            }
                        }
                    }

                    // An `XmlText` property takes the value of any node that carries one, which in
                    // practice is the element's text content.
                    var xmlTxt = prop.GetCustomAttributes(typeof(XmlTextAttribute), false);

                    if (xmlTxt.Length > 0)
                    {
                        // Element nodes have no value, so only text-bearing nodes reach the
                        // conversions below.
                        if (r.HasValue)
                        {
                            if (prop.PropertyType.IsEnum)
                            {
                                prop.SetValue(this, r.Value.GetEnumeration(prop.PropertyType), new object[] { });
                            }
                            else if (prop.PropertyType.GetGenericArguments().Any(g => g.IsEnum))
                            {
                                prop.SetValue(this, r.Value.GetEnumeration(prop.PropertyType.GetGenericArguments().First(g => g.IsEnum)), new object[] { });
                            }
                            else if (prop.PropertyType == typeof(bool))
                            {
                                // Unlike the attribute path, text is lowercased first, so "TRUE"
                                // and "True" also give true.
                                prop.SetValue(this, r.Value == "1" || r.Value.ToLowerInvariant() == "true", new object[] { });
                            }
                            else if (prop.PropertyType == typeof(byte))
                            {
                                prop.SetValue(this, byte.Parse(r.Value), new object[] { });
                            }
                            else if (prop.PropertyType == typeof(int))
                            {
                                prop.SetValue(this, int.Parse(r.Value), new object[] { });
                            }
                            else if (prop.PropertyType == typeof(uint))
                            {
                                prop.SetValue(this, uint.Parse(r.Value), new object[] { });
                            }
                            else if (prop.PropertyType == typeof(double))
                            {
                                prop.SetValue(this, double.Parse(r.Value, CultureInfo.InvariantCulture), new object[] { });
                            }
                            else if (prop.PropertyType == typeof(long))
                            {
                                prop.SetValue(this, long.Parse(r.Value), new object[] { });
                            }
                            else if (prop.PropertyType == typeof(Guid))
                            {
                                prop.SetValue(this, Guid.Parse(r.Value), new object[] { });
                            }
                            else if (prop.PropertyType == typeof(DateTime))
                            {
                                prop.SetValue(this, DateTime.Parse(r.Value), new object[] { });
                            }
                            else
                            {
                                // Any unlisted type, such as string, receives the raw node value.
                                prop.SetValue(this, r.Value, new object[] { });
                            }
                        }
                    }
                }
            }

            // Pops the entry pushed on entry, restoring the trace to the parent's state.
            XmlSerializationContext.Instance.Trace.RemoveLast();
        }

        /// <inheritdoc />
        public virtual void WriteXml(XmlWriter writer)
        {
            // Mirrors `ReadXml`: the object stays on the shared trace while its children are
            // written.
            XmlSerializationContext.Instance.Trace.AddLast(this);

            // Properties are written in reflection order, which fixes the order of the emitted
            // child elements.
            foreach (var prop in this.GetType().GetProperties())
            {
                var hasAttributeAttr = prop.GetCustomAttributes(typeof(XmlAttributeAttribute), false);

                if (hasAttributeAttr.Length > 0)
                {
                    var val = prop.GetValue(this, new object[] { });

                    var optionals = prop.GetCustomAttributes(typeof(OptionalAttribute), false);

                    // Null values are only skipped for `Optional` properties.
                    if (optionals.Length > 0 && val == null)
                    {
                        continue;
                    }

                    var attr = (XmlAttributeAttribute)hasAttributeAttr[0];

                    // Enum values, including nullable enums, are written through `GetDescription`,
                    // the text counterpart of `GetEnumeration` on read.
                    if (prop.PropertyType.IsEnum || prop.PropertyType.GetGenericArguments().Any(g => g.IsEnum))
                    {
                        //// Write as enumeration value

                        writer.WriteAttributeString(attr.AttributeName, attr.Namespace, (val as Enum).GetDescription());
                    }
                    else
                    {
                        // Attributes in the XML namespace are written with the reserved "xml"
                        // prefix, for example as `xml:space`.
                        if (attr.Namespace == "http://www.w3.org/XML/1998/namespace")
                        {
                            if (val is double)
                            {
                                // Culture-formatted doubles are normalised by swapping a comma for
                                // a dot, so 1.5 printed as "1,5" is written as "1.5" and parses
                                // back under `InvariantCulture`.
                                writer.WriteAttributeString("xml", attr.AttributeName, "", val.ToString().Replace(",", "."));
                            }
                            else if (val is bool)
                            {
                                writer.WriteAttributeString("xml", attr.AttributeName, "", ((bool)val) ? "1" : "0");
                            }
                            else
                            {
                                writer.WriteAttributeString("xml", attr.AttributeName, "", val.ToString());
                            }
                        }
                        else
                        {
                            if (val is double)
                            {
                                writer.WriteAttributeString(attr.AttributeName, attr.Namespace, val.ToString().Replace(",", "."));
                            }
                            else if (val is bool)
                            {
                                // Booleans are written as "1" or "0", both of which the read path
                                // accepts.
                                writer.WriteAttributeString(attr.AttributeName, attr.Namespace, ((bool)val) ? "1" : "0");
                            }
                            else if (val is Guid)
                            {
                                // The default `Guid` format has no braces, so they are added here;
                                // `Guid.Parse` accepts them on read.
                                writer.WriteAttributeString(attr.AttributeName, attr.Namespace, "{" + val.ToString() + "}");
                            }
                            else
                            {
                                writer.WriteAttributeString(attr.AttributeName, attr.Namespace, val.ToString());
                            }
                        }
                    }

                    continue;
                }


                // Array properties write a wrapper element named by `XmlArray`, then one element
                // per item.
                var isArray = prop.GetCustomAttributes(typeof(XmlArrayAttribute), false);

                if (isArray.Length > 0)
                {
                    var val = prop.GetValue(this, new object[] { });

                    var optionals = prop.GetCustomAttributes(typeof(OptionalAttribute), false);

                    // Only `Optional` arrays are dropped when null or empty; a required empty list
                    // still yields an empty wrapper.
                    if (optionals.Length > 0)
                    {
                        if (val == null || (val as IList).Count == 0)
                        {
                            continue;
                        }
                    }

                    // The wrapper is written even for a required list with no items.
                    writer.WriteStartElement(((XmlArrayAttribute)isArray[0]).ElementName, ((XmlArrayAttribute)isArray[0]).Namespace);

                    foreach (var item in val as IList)
                    {
                        var arrayItem = (XmlArrayItemAttribute)prop.GetCustomAttributes(typeof(XmlArrayItemAttribute), false)[0];

                        // some cases the element name doesn't exist, then is taken the type name

                        if (arrayItem.ElementName == string.Empty)
                        {
                            // With no `XmlArrayItem` name, each item is named by its own runtime
                            // type's `XmlRoot`, so mixed implementations of one interface keep
                            // distinct element names.
                            var rootAttribute = (XmlRootAttribute)item.GetType().GetCustomAttributes(typeof(XmlRootAttribute), false)[0];

                            writer.WriteStartElement(rootAttribute.ElementName, rootAttribute.Namespace);
                        }
                        else
                        {
                            writer.WriteStartElement(arrayItem.ElementName, arrayItem.Namespace);
                        }

                        // Serializable items write their own attributes and children inside the
                        // item element opened above.
                        if (item is IXmlSerializable)
                        {
                            ((IXmlSerializable)item).WriteXml(writer);
                        }
                        else
                        {
                            // Other items become text content, enums through their description.
                            writer.WriteString(item is Enum ? (item as Enum).GetDescription() : item.ToString());
                        }

                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                }
                
                // Element properties are checked after the array block with no `continue` between
                // them, and the `else` below handles `XmlText` only when there is no `XmlElement`
                // attribute.
                var isElement = prop.GetCustomAttributes(typeof(XmlElementAttribute), false);

                if (isElement.Length > 0)
                {
                    var val = prop.GetValue(this, new object[] { });

                    var optionals = prop.GetCustomAttributes(typeof(OptionalAttribute), false);

                    // Null child elements are always omitted, whether or not the property is
                    // marked `Optional`.
                    if (val == null)
                    {
                        continue;
                    }

                    // Empty collections are omitted only when marked `Optional`; a required empty
                    // collection still gets its `WriteXml` call.
                    if (optionals.Length > 0 && val is ICollection && (val as ICollection).Count == 0)
                    {
                        continue;
                    }

                    // A serializable collection writes its items directly, with no wrapper,
                    // matching how `ReadXml` hands matching nodes to the collection one at a time.
                    if (val is ICollection && val is IXmlSerializable)
                    {
                        ((IXmlSerializable)val).WriteXml(writer);
                    }
                    else
                    {
                        var elemAttr = isElement[0] as XmlElementAttribute;

                        var elemName = elemAttr.ElementName;

                        // With no explicit name, the element is named after the value's runtime
                        // `XmlRoot`, which must then exist; its namespace is taken too if none is
                        // declared.
                        if (elemName == null || elemName == string.Empty)
                        {
                            var rootAttributes = val.GetType().GetCustomAttributes(typeof(XmlRootAttribute), false);

                            elemName = ((XmlRootAttribute)rootAttributes[0]).ElementName;

                            if (elemAttr.Namespace == null || elemAttr.Namespace == string.Empty)
                            {
                                elemAttr.Namespace = ((XmlRootAttribute)rootAttributes[0]).Namespace;
                            }
                        }

                        // The child writes its own attributes first, then its content, inside this
                        // start element.
                        writer.WriteStartElement(elemName, elemAttr.Namespace);

                        (val as XmlSerializable).WriteXml(writer);

                        writer.WriteEndElement();
                    }
                }
                else
                {
                    // Inner text is written for `XmlText` properties that have a value; nulls
                    // produce no text.
                    var innerTxt = prop.GetCustomAttributes(typeof(XmlTextAttribute), false);

                    if (innerTxt.Length > 0)
                    {
                        var val = prop.GetValue(this, new object[] { });

                        if (val == null)
                        {
                            continue;
                        }

                        // Enums are written through their description so they read back through
                        // `GetEnumeration`.
                        if (prop.PropertyType.IsEnum || prop.PropertyType.GetGenericArguments().Any(g => g.IsEnum))
                        {
                            //// Write as enumeration value

                            writer.WriteValue((val as Enum).GetDescription());
                        }
                        else if (prop.PropertyType == typeof(DateTime))
                        {
                            // Dates are converted to UTC and written to whole seconds with a
                            // trailing "Z"; fractional seconds are dropped.
                            writer.WriteValue(((DateTime)val).ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ"));
                        }
                        else if (val is bool)
                        {
                            // Text booleans use "true" or "false", unlike attributes, which use
                            // "1" or "0".
                            writer.WriteValue(((bool)val) ? "true" : "false");
                        }
                        else
                        {
                            writer.WriteValue(val.ToString());
                        }
                    }
                }
            }

            // Pops this object from the shared trace once all of its content has been written.
            XmlSerializationContext.Instance.Trace.RemoveLast();
        }
    }
}
