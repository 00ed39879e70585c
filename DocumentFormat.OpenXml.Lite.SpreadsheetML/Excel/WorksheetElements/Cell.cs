/*
 * Represents one worksheet cell as the c element, with its reference, style, type, metadata
 * indexes, formula, value, inline text and extensions. Index converts between the column letters
 * at the front of Reference and a 1-based column number. Its setter rebuilds Reference from that
 * number plus the parent row's Index, so Parent must be set first. Resolve runs the same letter
 * conversion without a row, and Copy takes every serialized property from another Cell.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
   [XmlRoot("c", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
   public class Cell : XmlSerializable, ICopyable
   {
      private string reference;
      private string styleIndex;
      private ST_CellType? cellType;
      private uint? cellMetadataIndex;
      private uint? valueMetadataIndex;
      private bool? showPhonetic;
      private SimpleText value;
      private Formula formula;
      private ExtensionList extList;
      private InlineRichText inlineRichText;
      /// <summary>
      /// Letters for the digits 0 to 25 of the column conversion, where index 0 is A and 25 is Z.
      /// </summary>
      [XmlIgnore]
      private static char[] abc = new char[26]
      {
         'A',
         'B',
         'C',
         'D',
         'E',
         'F',
         'G',
         'H',
         'I',
         'J',
         'K',
         'L',
         'M',
         'N',
         'O',
         'P',
         'Q',
         'R',
         'S',
         'T',
         'U',
         'V',
         'W',
         'X',
         'Y',
         'Z'
      };
      /// <summary>
      /// The owning row, which the Index setter reads for the row number; it is not serialized.
      /// </summary>
      private Row parent;

      [OptionalAttribute]
      [XmlAttribute("r", Form = XmlSchemaForm.Qualified)]
      public string Reference
      {
         get { return this.reference; }
         set { this.reference = value; }
      }

      [XmlAttribute("s", Form = XmlSchemaForm.Qualified)]
      [OptionalAttribute]
      public string StyleIndex
      {
         get { return this.styleIndex; }
         set { this.styleIndex = value; }
      }

      [OptionalAttribute]
      [XmlAttribute("t", Form = XmlSchemaForm.Qualified)]
      public ST_CellType? CellType
      {
         get { return this.cellType; }
         set { this.cellType = value; }
      }

      [XmlAttribute("cm", Form = XmlSchemaForm.Qualified)]
      [OptionalAttribute]
      public uint? CellMetadataIndex
      {
         get { return this.cellMetadataIndex; }
         set { this.cellMetadataIndex = value; }
      }

      [OptionalAttribute]
      [XmlAttribute("vm", Form = XmlSchemaForm.Qualified)]
      public uint? ValueMetadataIndex
      {
         get { return this.valueMetadataIndex; }
         set { this.valueMetadataIndex = value; }
      }

      [XmlAttribute("ph", Form = XmlSchemaForm.Qualified)]
      [OptionalAttribute]
      public bool? ShowPhonetic
      {
         get { return this.showPhonetic; }
         set { this.showPhonetic = value; }
      }

      [OptionalAttribute]
      [XmlElement("f", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
      public Formula Formula
      {
         get { return this.formula; }
         set { this.formula = value; }
      }

      [XmlElement("v", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
      [OptionalAttribute]
      public SimpleText Value
      {
         get { return this.value; }
         set { this.value = value; }
      }

      [XmlElement("is", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
      [OptionalAttribute]
      public InlineRichText InlineRichText
      {
         get { return this.inlineRichText; }
         set { this.inlineRichText = value; }
      }

      [OptionalAttribute]
      [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
      public ExtensionList ExtList
      {
         get { return this.extList; }
         set { this.extList = value; }
      }

      [XmlIgnore]
      public int Index
      {
         get
         {
            // A null Reference yields 0.
            int columnNumber = 0;
            if (this.Reference != null)
            {
               // Stripping the trailing row digits leaves only the column letters, for example
               // "AB12" becomes "AB".
               char[] columnLetters = this.Reference.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9').ToCharArray();
               for (int index = 0; index < columnLetters.Length; ++index)
               {
                  // This is bijective base 26: each letter adds its position in A–Z plus 1, times
                  // 26 raised to the number of letters after it. For "AB", A gives 26^1*1 = 26 and
                  // B gives 26^0*2 = 2, for a total of 28.
                  columnNumber += (int)Math.Pow(26.0, columnLetters.Length - index - 1) * (Array.IndexOf(Cell.abc, columnLetters[index]) + 1);
               }
            }
            return columnNumber;
         }
         set
         {
            // Shifts to 0-based so the remainder indexes abc directly; value must be at least 1,
            // because 0 gives remaining -1 and an index of -1.
            int remaining = value - 1;
            string columnName = string.Empty;
            while (true)
            {
               // Letters are built right to left. For value 28, remaining 27 gives index 1 (B);
               // quotient 1 sets remaining to 0, which gives A; quotient 0 then stops, giving
               // "AB".
               int letterIndex = remaining % 26;
               columnName = Cell.abc[letterIndex].ToString() + columnName;
               int quotient = (remaining - letterIndex) / 26;
               if (quotient >= 1)
               {
                  // Subtracting 1 here is what makes the digits run 1 to 26 with no zero, so Z
                  // (26) is followed by AA (27).
                  remaining = quotient - 1;
               }
               else
               {
                  break;
               }
            }
            // Throws NullReferenceException if Parent is null; the row part comes from the parent
            // row, not from the old Reference.
            this.Reference = columnName + this.Parent.Index.ToString();
         }
      }

      [XmlIgnore]
      internal Row Parent
      {
         get { return this.parent; }
         set { this.parent = value; }
      }

      public Cell()
      {
      }

      /// <summary>
      /// Replaces any existing formula with a new one holding text and returns it so the caller can
      /// keep setting it up.
      /// </summary>
      public Formula AddFormula(string text)
      {
         this.Formula = new Formula()
         {
            Value = text
         };
         return this.Formula;
      }

      public SimpleText AddSimpleText(string text)
      {
         this.Value = new SimpleText()
         {
            Value = text
         };
         return this.Value;
      }

      /// <summary>
      /// Same conversion as the Index setter, but it only returns the letters and leaves Reference
      /// untouched. For 703, 702 % 26 = 0 gives A, remaining 26 gives A again, and remaining 0
      /// gives a third A, so the result is "AAA".
      /// </summary>
      public static string Resolve(int value)
      {
         int remaining = value - 1;
         string columnName = string.Empty;
         while (true)
         {
            int letterIndex = remaining % 26;
            columnName = Cell.abc[letterIndex].ToString() + columnName;
            int quotient = (remaining - letterIndex) / 26;
            if (quotient >= 1)
            {
               remaining = quotient - 1;
            }
            else
            {
               break;
            }
         }
         return columnName;
      }

      public void Copy(object obj)
      {
         // Anything that is not a Cell, including null, leaves this cell unchanged.
         if (!(obj is Cell))
            return;

         // Each serialized property is taken over by assignment; Parent is not copied, so this
         // cell keeps its own row.
         this.Value = (obj as Cell).Value;
         this.ExtList = (obj as Cell).ExtList;
         this.Formula = (obj as Cell).Formula;
         this.CellType = (obj as Cell).CellType;
         this.Reference = (obj as Cell).Reference;
         this.StyleIndex = (obj as Cell).StyleIndex;
         this.ShowPhonetic = (obj as Cell).ShowPhonetic;
         this.InlineRichText = (obj as Cell).InlineRichText;
         this.CellMetadataIndex = (obj as Cell).CellMetadataIndex;
         this.ValueMetadataIndex = (obj as Cell).ValueMetadataIndex;
      }
   }
}
