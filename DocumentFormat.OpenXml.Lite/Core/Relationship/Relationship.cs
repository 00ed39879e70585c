/*
 * Keeps a list of package relationships that XmlSerializer writes as a Relationships root, with
 * one Relationship element per entry carrying Id, Type and Target attributes. CreateRelationship
 * appends an entry whose id is "rId" plus a running counter and returns that number, which
 * GetRelationshipId turns back into the id text. Deserialize replaces the list with what was read,
 * keeps only entries whose Type matches the description of some RelationshipURI value, and moves
 * the counter past the highest number left so new ids do not repeat one in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using DocumentFormat.OpenXml.Lite.Helper;
using File = DocumentFormat.OpenXml.Lite.Core.DocumentFS.File;
using Directory = DocumentFormat.OpenXml.Lite.Core.DocumentFS.Directory;

namespace DocumentFormat.OpenXml.Lite.Core.Relationship
{
  public class Relationship
  {
    private string id;

    [XmlAttribute("Id")]
    public string Id
    {
      get { return id; }
      set { id = value; }
    }

    private string type;

    [XmlAttribute("Type")]
    public string Type
    {
      get { return type; }
      set { type = value; }
    }

    private string target;
    [XmlAttribute("Target")]
    public string Target
    {
      get { return target; }
      set { target = value; }
    }  
  }

  [XmlRoot("Relationships")]
  public class RelationshipManager : ISerializable
  {
    private List<Relationship> tags;

    [XmlElement("Relationship")]
    public List<Relationship> RelationshipTags
    {
      get { return tags; }
      set { tags = value; }
    }

    private XmlSerializerNamespaces namespaces;
    [XmlNamespaceDeclarations]
    public XmlSerializerNamespaces Namespaces
    {
      get { return namespaces; }
      set { namespaces = value; }
    }
	    
    [XmlIgnore]
    private int nextId = 1;

    public RelationshipManager()
    {
      RelationshipTags = new List<Relationship>();
      Namespaces = new XmlSerializerNamespaces();
      // Declares the relationships URI as the default namespace, so serialized elements are
      // written without a prefix.
      Namespaces.Add(String.Empty, URI.Relationships.GetDescription());
    }

    public int CreateRelationship(RelationshipURI type, File target)
    {
      RelationshipTags.Add(
        new Relationship() 
          { 
            Type = type.GetDescription(), 
            Target = target.GetXmlPath(), 
            Id = "rId" + (nextId++) 
          }
        );
      // The counter was already advanced, so one is subtracted: on a new manager the first call
      // stores rId1 and returns 1, and the next stores rId2 and returns 2.
      return nextId - 1;
    }
    
    public int CreateRelationship(RelationshipURI type, File target, Directory relativeTo) 
    {
      // Numbers ids like the other overload; only Target differs, taken from Directory.Combine
      // with relativeTo instead of the target's own XML path.
      RelationshipTags.Add(
        new Relationship() 
          { 
            Target = Directory.Combine(target, relativeTo), 
            Type = type.GetDescription(), 
            Id = "rId" + (nextId++) 
          }
        );
      return nextId - 1;
    }

    public static string GetRelationshipId(int id)
    {
      return "rId" + id;
    }

    public byte[] Serialize()
    {
      XmlSerializer serializer = new XmlSerializer(GetType(), URI.Relationships.GetDescription());
      using (MemoryStream ms = new MemoryStream())
      using (StreamWriter sw = new StreamWriter(ms, System.Text.Encoding.UTF8))
      {
        serializer.Serialize(sw, this, Namespaces);
        return ms.ToArray();
      }
    }

    public void Deserialize(Stream content)
    {
      XmlSerializer serializer = new XmlSerializer(GetType(), URI.Relationships.GetDescription());
      // DTDs are prohibited and no resolver is set, so a document containing a DTD fails with an
      // exception and no external resource is fetched.
      XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };

      RelationshipManager manager;
      using (XmlReader xmlReader = XmlReader.Create(content, settings))
      {
        manager = serializer.Deserialize(xmlReader) as RelationshipManager;
      }

      // Takes over the list object itself, so the filtering below also changes
      // manager.RelationshipTags, which the counter is computed from.
      RelationshipTags = manager.RelationshipTags;

      var supportedTags = from e in ((RelationshipURI[])Enum.GetValues(typeof(RelationshipURI))) select e.GetDescription();

      // ToList copies the unsupported entries first, because removing from RelationshipTags while
      // the Where query still enumerates it would throw.
      RelationshipTags.Where(t => !supportedTags.Contains(t.Type)).ToList().ForEach(t => RelationshipTags.Remove(t));

      int number;
      // Ids not of the form rId plus an integer count as 0; for rId1, rId4 and rIdX the counter
      // becomes 5, and an empty list gives 1.
      nextId = manager.RelationshipTags.Select(t => t.Id != null && t.Id.StartsWith("rId") && int.TryParse(t.Id.Substring(3), out number) ? number : 0).DefaultIfEmpty(0).Max() + 1;
    }
  }
}
