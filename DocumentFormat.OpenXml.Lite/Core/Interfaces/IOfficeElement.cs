using System;
using System.Collections.Generic;
using System.Linq;

namespace DocumentFormat.OpenXml.Lite.Core.Interfaces
{
    /// <summary>
    /// Interface implemented by all classes representing a whole part in a document (part, relationship, ...).
    /// </summary>
    /// <remarks>
    /// <para>
    /// The library is based on simplifing its usage by adopting an interface for all classes that represent or inherit from classes that represent
    /// a whole part that can appear in an Office Open XML document. With this interface it is possible to quickly mount and disposes all document
    /// elements.
    /// </para>
    /// <para>
    /// For each element a unique DocumentID is forged and with this ID it is easy to manipulate all elements like in the case of a LinkedList.
    /// </para>
    /// </remarks>
    public interface IOfficeElement
    {
        /// <summary>
        /// A unique identification.
        /// </summary>
        Guid DocumentId { set; get; }
    }
}
