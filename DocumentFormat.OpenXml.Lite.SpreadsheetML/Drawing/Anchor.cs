/*
 * Defines the parts of a drawing anchor: cell positions, sizes, offsets, transforms and client
 * flags, each mapped to drawing XML through serialization attributes. Each anchor class combines a
 * Point start with either an Extent or a second Point, plus a graphic and ClientData. Point is the
 * only class that parses its children by hand, wrapping each number in Text<T>; the rest rely on
 * the attribute mapping.
 */
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Drawing
{
	[XmlRoot("clientData", Namespace = Constants.Drawing)]
	public class ClientData : XmlSerializable
	{
		/// <summary>
		/// Nullable flags keep an absent attribute distinct from an explicit false.
		/// </summary>
		[Optional]
		[XmlAttribute("fLocksWithSheet", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public bool? LockWithSheet { get; set; }

		[Optional]
		[XmlAttribute("fPrintsWithSheet", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public bool? PrintsWithSheet { get; set; }
	}

	[XmlRoot("extent", Namespace = Constants.Drawing)]
	public class Extent : XmlSerializable
	{
		public Extent()
		{
		}

		public Extent(long length, long width)
		{
			ExtentLength = length;
			ExtentWidth = width;
		}

		/// <summary>
		/// cx is stored in ExtentLength and cy in ExtentWidth.
		/// </summary>
		[XmlAttribute("cx", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public long ExtentLength { get; set; }

		[XmlAttribute("cy", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public long ExtentWidth { get; set; }
	}

	[XmlRoot("oneCellAnchor", Namespace = Constants.Drawing)]
	public class OneCellAnchor : XmlSerializable, ICellAnchor
	{
		[XmlElement("from", Namespace = Constants.Drawing)]
		public Point From { get; set; }

		[XmlElement("extent", Namespace = Constants.Drawing)]
		public Extent Extent { get; set; }

		[XmlElement("", Namespace = Constants.Drawing)]
		public IGraphicObject Graphic { get; set; }

		[XmlElement("clientData", Namespace = Constants.Drawing)]
		public ClientData ClientData { get; set; }
	}

	/// <summary>
	/// Holds a single value as the element's text content, so that Point can expose col, row and
	/// the offsets as child elements that contain only a number.
	/// </summary>
	public class Text<T> : XmlSerializable
	{
		public Text()
		{
		}

		public Text(T value)
		{
			Value = value;
		}

		[XmlText]
		public T Value { get; set; }
	}

	public class Point : XmlSerializable
	{
		#region I/O

		/// <summary>
		/// Walks the subtree of the current element. The first node read is that element itself,
		/// whose name matches no case, and end tags and whitespace are passed over. For each known
		/// child it steps once more onto the text node and parses it, so every recognized child
		/// must contain a number. For example, &lt;xdr:col&gt;3&lt;/xdr:col&gt; sets Column to
		/// Text&lt;int&gt;(3).
		/// </summary>
		public override void ReadXml(System.Xml.XmlReader reader)
		{
			var subtree = reader.ReadSubtree();

			while (subtree.Read())
			{
				if (subtree.NodeType == System.Xml.XmlNodeType.EndElement)
					continue;

				switch (subtree.LocalName)
				{
					case "col":
						// Moves from the start tag to its text; an empty child would land on its
						// end tag instead and hand an empty Value to the parse.
						subtree.Read();
						this.Column = new Text<int>(int.Parse(subtree.Value));
						break;
					case "colOff":
						subtree.Read();
						this.ColumnOffset = new Text<long>(long.Parse(subtree.Value));
						break;
					case "row":
						subtree.Read();
						this.Row = new Text<int>(int.Parse(subtree.Value));
						break;
					case "rowOff":
						subtree.Read();
						this.RowOffset = new Text<long>(long.Parse(subtree.Value));
						break;
				}
			}
		}
		#endregion

		[XmlElement("col", Namespace = Constants.Drawing)]
		public Text<int> Column { get; set; }

		[XmlElement("colOff", Namespace = Constants.Drawing)]
		public Text<long> ColumnOffset { get; set; }

		[XmlElement("row", Namespace = Constants.Drawing)]
		public Text<int> Row { get; set; }

		[XmlElement("rowOff", Namespace = Constants.Drawing)]
		public Text<long> RowOffset { get; set; }
	}

	public class SimplePosition : XmlSerializable
	{
		public SimplePosition()
		{
		}

		public SimplePosition(long x, long y)
		{
			X = x;
			Y = y;
		}

		[XmlAttribute("x", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public long X { get; set; }

		[XmlAttribute("y", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public long Y { get; set; }
	}

	/// <summary>
	/// Offset and Extents are written in the main drawing namespace (prefix a), unlike the anchors'
	/// own elements.
	/// </summary>
	[XmlRoot("xfrm", Namespace = Constants.Drawing)]
	public class Transform2d : XmlSerializable
	{
		[XmlAttribute("rot", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
		public int? Rotation { get; set; }

		[Optional]
		[XmlAttribute("flipH", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public bool? HorizontalFlip { get; set; }

		[Optional]
		[XmlAttribute("flipV", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public bool? VerticalFlip { get; set; }

		[Optional]
		[XmlElement("off", Namespace = Constants.Graphic)]
		public SimplePosition Offset { get; set; }

		[XmlElement("ext", Namespace = Constants.Graphic), Optional]
		public Extent Extents { get; set; }
	}

	/// <summary>
	/// Anchors the graphic between two cells, From and To, instead of a start point plus an Extent.
	/// </summary>
	[XmlRoot("twoCellAnchor", Namespace = Constants.Drawing)]
	public class TwoCellAnchor : XmlSerializable, ICellAnchor
	{
		[XmlAttribute("editAs", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
		public Excel.Types.ST_EditAs? EditAs { get; set; }

		[XmlElement("from", Namespace = Constants.Drawing)]
		public Point From { get; set; }

		[XmlElement("to", Namespace = Constants.Drawing)]
		public Point To { get; set; }

		[XmlElement("", Namespace = Constants.Drawing)]
		public IGraphicObject Graphic { get; set; }

		[XmlElement("clientData", Namespace = Constants.Drawing)]
		public ClientData ClientData { get; set; }
	}
}
