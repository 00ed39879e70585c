using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace DocumentFormat.OpenXml.Lite.Core.Shared
{
  /// <summary>
  /// This class represents base64Binary data type in an Office document. We need this in order to do validation on the parts, which contain those.
  /// </summary>
  public class Base64Binary
  {
    /// <summary>
    /// Empty until the validating constructor runs, so ToString and GetHashCode never see null.
    /// </summary>
    private string value = string.Empty;

    /// <summary>
    /// Initializes an empty base64Binary data type.
    /// </summary>
    public Base64Binary() { }

    /// <summary>
    /// Initializes a valid base64Binary data type according to MIME Base64.
    /// </summary>
    /// <param name="value">base64Binary data type literal</param>
    /// <exception cref="System.ArgumentException">Throws exception if the data type does not fit MIME Base64 standards.</exception>
    public Base64Binary(string value)
    {
      // First check divisibility with 4
      if(value.Replace(" ", "").Length % 4 != 0) 
        throw new ArgumentException("Invalid base64Binary format (not divisible with 4)!");

      // Then check that all the characters are valid base64 characters (spaces allowed)
      string regexString = @"^[a-zA-Z0-9+/= ]+$";
      if (!(Regex.Match(value, regexString).Success))
        throw new ArgumentException("Invalid base64Binary format (unknown character(s))!");

      // '=' should only be present in the end - no other position in the string
      char[] allowedBeforeTwoPad = new char[]{'A','Q','g','w'};
      char[] allowedBeforeOnePad = new char[]{'A','E','I','M', 'Q', 'U', 'Y', 'c', 'g','k','o','s','w','0','4','8'};

      // '=' may only appear in the last two positions.
      if(value.IndexOf("=") != -1 && value.IndexOf("=") < value.Length - 2)
        throw new ArgumentException("Invalid base64Binary format (wrong '=' position)!");

      // If the first '=' is second to last, the last character must also be '='.
      if (value.IndexOf("=") != -1 && value.IndexOf("=") == value.Length - 2 && value[value.Length - 1] != '=')
        throw new ArgumentException("Invalid base64Binary format (wrong '=' position)!");

      // With "==" the character before the padding carries only two data bits. Its low four bits
      // must be zero, which allows only A, Q, g and w.
      if (value.EndsWith("==") && !allowedBeforeTwoPad.Contains(value[value.Length - 3]))
      {
        throw new ArgumentException("Invalid base64Binary format ('" + value[value.Length - 3] + "' is not allowed at the end)!");
      }
      
      // With a single '=' the preceding character carries four data bits. Its low two bits must be
      // zero, which allows these sixteen characters.
      if (!value.EndsWith("==") && value.EndsWith("=") && !allowedBeforeOnePad.Contains(value[value.Length - 2]))
      {
        throw new ArgumentException("Invalid base64Binary format ('" + value[value.Length - 2] + "' is not allowed at the end)!");
      }

      this.value = value;
    }

    public override bool Equals(object obj)
    {
      Base64Binary other = obj as Base64Binary;
      // The cast to object avoids calling the overloaded == operator, which would recurse through
      // object.Equals.
      return (object)other != null && other.value == this.value;
    }

    public override int GetHashCode()
    {
      return this.value.GetHashCode();
    }

    public override string ToString()
    {
      return value;
    }

    public static bool operator ==(Base64Binary b1, Base64Binary b2)
    {
      return object.Equals(b1, b2);
    }

    public static bool operator !=(Base64Binary b1, Base64Binary b2)
    {
      return !object.Equals(b1, b2);
    }

    public static Base64Binary operator +(Base64Binary b1, Base64Binary b2)
    {
      // The joined text is validated again. Appending to a value that already ends in '=' leaves
      // '=' inside the string, so the constructor throws.
      return new Base64Binary(b1.value + b2.value);
    }

    public static implicit operator string(Base64Binary b)
    {
      return b.value;
    }

    public static implicit operator Base64Binary(string s)
    {
      // Assigning a string checks it the same way, so invalid text throws ArgumentException at the
      // assignment.
      return new Base64Binary(s);
    }
  }
}
