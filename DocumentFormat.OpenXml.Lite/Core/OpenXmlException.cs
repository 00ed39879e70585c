/*
 * Distinct exception type whose three constructors pass the message and inner exception straight
 * through to Exception.
 */
using System;

namespace DocumentFormat.OpenXml.Lite.Core
{
  public class OpenXmlException : Exception
  {
    public OpenXmlException() { }
    public OpenXmlException(string message) : base(message) { }
    public OpenXmlException(string message, Exception innerException) : base(message, innerException) { }
  }
}
