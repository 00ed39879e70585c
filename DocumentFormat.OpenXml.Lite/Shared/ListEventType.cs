using System.Collections.Generic;

namespace DocumentFormat.OpenXml.Lite.Shared
{
    /// <summary>
    /// An enumerator of all supported types of alteration in a object list.
    /// </summary>
    /// <remarks>
    /// <para>
    /// An alteration in a object list in .NET only has a few options, like <code><i>list.Add(obj)</i></code>,
    /// <code><i>list.Insert(X, obj)</i></code> and <code><i>list.Remove(obj)</i></code>. For the library
    /// to be capable of executing commands in a similar way an implementation of a modified list was implemented.
    /// </para>
    /// </remarks>
    public enum ListEventType
    {
        /// <summary>
        /// No member exists for clearing or replacing items, so every change must be expressed as
        /// one of these three.
        /// </summary>
        Add,
        Insert,
        Remove
    }
}
