using System;
using System.Collections.Generic;

namespace DocumentFormat.OpenXml.Lite.Shared
{
    /// <summary>
    /// The event that constructases the modified object lists.
    /// </summary>
    /// <typeparam name="T">Any kind of object.</typeparam>
    /// <param name="sender">Object that triggered the event.</param>
    /// <param name="args">List of arguments describing the event.</param>
    public delegate void ListEventHandler<T>(object sender, ListEventArgs<T> args);
}
