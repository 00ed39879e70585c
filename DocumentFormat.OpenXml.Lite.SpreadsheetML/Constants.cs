/*
 * Maps the namespace URIs used in spreadsheet drawing XML to their conventional prefixes, so that
 * reading and writing agree on which prefix each known namespace gets.
 */
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML
{
	public class Constants
	{
		public const string Xml = "http://www.w3.org/XML/1998/namespace";
		public const string Graphic = "http://schemas.openxmlformats.org/drawingml/2006/main";
		public const string ExcelMain = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
		public const string Drawing = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing";
		public const string Relationship = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

		/// <summary>
		/// The main spreadsheet namespace and any unknown URI both return an empty string, so
		/// callers cannot tell them apart.
		/// </summary>
		public static string GetDefaultPrefix(string ns)
		{
			switch (ns)
			{
				case Xml:
					return "xml";
				case Graphic:
					return "a";
				case ExcelMain:
					return "";
				case Drawing:
					return "xdr";
				case Relationship:
					return "r";
			}

			return string.Empty;
		}
	}
}
