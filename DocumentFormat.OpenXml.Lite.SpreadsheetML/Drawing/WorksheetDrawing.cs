/*
 * Root of a worksheet's drawing part: holds the list of cell anchors and the namespace prefixes to
 * declare, and forwards chart and picture creation to the spreadsheet document found through
 * DocumentId. Serialize and Deserialize wrap the shared WriteXml and ReadXml with handling for the
 * root element and its namespace declarations.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Drawing
{
	[XmlRoot("wsDr", Namespace = Constants.Drawing)]
	public class WorksheetDrawing : XmlSerializable, IOfficeElement, ISerializable
	{
		[XmlIgnore]
		public Guid DocumentId { get; set; }

		[XmlIgnore]
		public string RelationshipId { get; set; }

		[Optional]
		[XmlElement("", Namespace = Constants.Drawing)]
		public XmlList<ICellAnchor> CellAnchors { get; set; }

		[XmlNamespaceDeclarations]
		public XmlSerializerNamespaces Namespaces { get; set; }

		/// <summary>
		/// Pre-registers the a, xdr and r prefixes, matching Constants.GetDefaultPrefix.
		/// </summary>
		public WorksheetDrawing()
		{
			CellAnchors = new XmlList<ICellAnchor>();
			this.Namespaces = new XmlSerializerNamespaces();
			this.Namespaces.Add("a", Constants.Graphic);
			this.Namespaces.Add("xdr", Constants.Drawing);
			this.Namespaces.Add("r", Constants.Relationship);
		}

		public void AddNamespace(string prefix, string ns)
		{
			// Only an exact prefix and URI pair counts as present; the same prefix with a
			// different URI is still added.
			if (!Namespaces.ToArray().Any(n => n.Name == prefix && n.Namespace == ns))
			{
				this.Namespaces.Add(prefix, ns);
			}
		}

		public string CreateChartElement(IDrawingElement element)
		{
			// DocumentId must name a SpreadsheetDocument; otherwise the as-cast yields null and
			// the call throws.
			return (DocumentManager.Instance.FindDocument(DocumentId) as SpreadsheetDocument).CreateChartElementFor(this, element);
		}

		public string AddPicture(Image image)
		{
			return (DocumentManager.Instance.FindDocument(DocumentId) as SpreadsheetDocument).CreatePictureElementFor(this, image);
		}

		#region ISerializable Members

		public byte[] Serialize()
		{
			using (MemoryStream ms = new MemoryStream())
			using (StreamWriter sw = new StreamWriter(ms, System.Text.Encoding.UTF8))
			{
				using (XmlWriter writer = XmlWriter.Create(sw))
				{
					writer.WriteStartElement("xdr", "wsDr", Constants.Drawing);

					foreach (var qname in this.Namespaces.ToArray())
					{
						// xdr is skipped because the root element's own prefix already declares
						// it.
						if (qname.Name != "xdr")
						{
							writer.WriteAttributeString("xmlns", qname.Name, null, qname.Namespace);
						}
					}
					WriteXml(writer);
				}

				return ms.ToArray();
			}
		}

		public void Deserialize(Stream content)
		{
			using (XmlReader reader = System.Xml.XmlReader.Create(content))
			{
				reader.ReadToDescendant("wsDr", Constants.Drawing);

				for (int i = 0; i < reader.AttributeCount; i++)
				{
					// Reads attribute values, so xmlns declarations yield their URIs. Only known
					// namespaces other than the main spreadsheet one are added, under their
					// standard prefix rather than the one used in the file.
					string attrib = reader.GetAttribute(i);

					if (Constants.GetDefaultPrefix(attrib) != string.Empty)
					{
						this.Namespaces.Add(Constants.GetDefaultPrefix(attrib), attrib);
					}
				}
				this.ReadXml(reader);
			}
		}
		#endregion
	}
}
