using System;
using System.Linq;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Keeps the children of a property container (w:rPr, w:pPr, w:sectPr) in the order of the schema
    /// </summary>
    internal static class SchemaOrder
    {
        /// <summary>
        /// Order of the run property elements in ECMA-376 (CT_RPr)
        /// </summary>
        internal static readonly string[] Run = { "rStyle", "rFonts", "b", "bCs", "i", "iCs", "caps", "smallCaps", "strike", "dstrike",
            "outline", "shadow", "emboss", "imprint", "noProof", "snapToGrid", "vanish", "webHidden", "color", "spacing", "w", "kern",
            "position", "sz", "szCs", "highlight", "u", "effect", "bdr", "shd", "fitText", "vertAlign", "rtl", "cs", "em", "lang",
            "eastAsianLayout", "specVanish", "oMath" };

        /// <summary>
        /// Order of the paragraph property elements in ECMA-376 (CT_PPr)
        /// </summary>
        internal static readonly string[] Paragraph = { "pStyle", "keepNext", "keepLines", "pageBreakBefore", "framePr", "widowControl",
            "numPr", "suppressLineNumbers", "pBdr", "shd", "tabs", "suppressAutoHyphens", "kinsoku", "wordWrap", "overflowPunct",
            "topLinePunct", "autoSpaceDE", "autoSpaceDN", "bidi", "adjustRightInd", "snapToGrid", "spacing", "ind", "contextualSpacing",
            "mirrorIndents", "suppressOverlap", "jc", "textDirection", "textAlignment", "textboxTightWrap", "outlineLvl", "divId",
            "cnfStyle", "rPr", "sectPr", "pPrChange" };

        /// <summary>
        /// Adds an element before the first element that comes after it in the schema
        /// </summary>
        internal static void Insert<T>(XmlList<T> elements, T element, string[] order)
        {
            // Ranks are compared with a strict >, so an element goes after any existing ones of
            // equal rank. Adding to an empty list appends.
            var rank = Rank(element, order);
            var index = elements.FindIndex(e => Rank(e, order) > rank);
            // FindIndex gives -1 when nothing ranks higher, so the element goes at the end.
            elements.Insert(index < 0 ? elements.Count : index, element);
        }

        private static int Rank(object element, string[] order)
        {
            var root = (XmlRootAttribute)element.GetType().GetCustomAttributes(typeof(XmlRootAttribute), false).FirstOrDefault();
            // Only the class's own XmlRoot counts (inherit false). A type without one, or whose
            // name is not in order, ranks order.Length and so sorts after every listed element.
            var rank = root == null ? -1 : Array.IndexOf(order, root.ElementName);
            return rank < 0 ? order.Length : rank;
        }
    }
}
