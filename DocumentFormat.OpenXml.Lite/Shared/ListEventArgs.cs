/*
 * Carries a change kind, the affected items, and a Canceled flag that handlers set to veto the
 * change. The single-item constructor wraps the item in a one-element array, so Objects holds a
 * sequence whichever constructor is used, and both constructors start Canceled at false.
 */
using System;
using System.Collections.Generic;

namespace DocumentFormat.OpenXml.Lite.Shared
{
  public class ListEventArgs<T> : EventArgs
  {
    private bool canceled;
    private ListEventType type;
    private IEnumerable<T> objects;

    public bool Canceled
    {
      get { return canceled; }
      set { canceled = value; }
    }

    public ListEventType Type
    {
      get { return type; }
      set { type = value; }
    }

    public IEnumerable<T> Objects
    {
      get { return objects; }
      set { objects = value; }
    }

    public ListEventArgs(T obj, ListEventType type)
    {
      this.Type = type;
      this.Canceled = false;
      this.Objects = new T[] { obj };
    }

    public ListEventArgs(IEnumerable<T> objects, ListEventType type)
    {
      this.Type = type;
      this.Canceled = false;
      this.Objects = objects;
    }
  }
}
