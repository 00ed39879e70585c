/*
 * Extends List<T> so that mutating calls first raise Changing with the affected items and a change
 * kind, and skip the change if a handler sets Canceled. The members are redeclared with new rather
 * than overridden, so calls made through a List<T> or IList<T> reference, and members not
 * redeclared here such as Clear or Sort, change the list without any event. With no subscriber,
 * each method goes straight to the base call.
 */
using System;
using System.Collections.Generic;

namespace DocumentFormat.OpenXml.Lite.Shared
{
  public class EventList<T> : List<T>
  {
    public event ListEventHandler<T> Changing;

    public new T this[int index]
    {
      get
      {
        return base[index];
      }

      // Replacing an item is reported as Add, carrying the new value; the item being replaced is
      // not passed to handlers.
      set
      {
        if (Changing != null)
        {
          ListEventArgs<T> e = new ListEventArgs<T>(value, ListEventType.Add);
          // All subscribers receive the same args object, so any of them can cancel, and a later
          // one can also clear the flag again.
          Changing.Invoke(this, e);

          if (e.Canceled)
          {
            return;
          }
        }

        base[index] = value;
      }
    }

    public new void Add(T item)
    {
      if (Changing != null)
      {
        ListEventArgs<T> e = new ListEventArgs<T>(item, ListEventType.Add);
        Changing.Invoke(this, e);

        if (e.Canceled)
        {
          return;
        }
      }

      base.Add(item);
    }

    public new void AddRange(IEnumerable<T> collection)
    {
      if (Changing != null)
      {
        ListEventArgs<T> e = new ListEventArgs<T>(collection, ListEventType.Add);
        Changing.Invoke(this, e);

        if (e.Canceled)
        {
          return;
        }
      }

      base.AddRange(collection);
    }

    public new void Insert(int index, T item)
    {
      if (Changing != null)
      {
        ListEventArgs<T> e = new ListEventArgs<T>(item, ListEventType.Insert);
        Changing.Invoke(this, e);

        if (e.Canceled)
        {
          return;
        }
      }

      base.Insert(index, item);
    }

    public new void InsertRange(int index, IEnumerable<T> collection)
    {
      if (Changing != null)
      {
        ListEventArgs<T> e = new ListEventArgs<T>(collection, ListEventType.Insert);
        Changing.Invoke(this, e);

        if (e.Canceled)
        {
          return;
        }
      }

      base.InsertRange(index, collection);
    }

    public new bool Remove(T item)
    {
      if (Changing != null)
      {
        ListEventArgs<T> e = new ListEventArgs<T>(item, ListEventType.Remove);
        Changing.Invoke(this, e);

        if (e.Canceled)
        {
          // A canceled removal returns false, the same result as for an item that was not found.
          return false;
        }
      }

      return base.Remove(item);
    }

    public new int RemoveAll(Predicate<T> match)
    {
      if (Changing != null)
      {
        // Matches are gathered only when someone listens, so handlers see exactly the items
        // RemoveAll would delete; a canceled call reports 0 removed.
        var objects = new List<T>();

        foreach (var obj in this)
        {
          if (match(obj))
          {
            objects.Add(obj);
          }
        }

        ListEventArgs<T> e = new ListEventArgs<T>(objects, ListEventType.Remove);
        Changing.Invoke(this, e);

        if (e.Canceled)
        {
          return 0;
        }
      }

      return base.RemoveAll(match);
    }

    public new void RemoveAt(int index)
    {
      if (Changing != null)
      {
        // Reading this[index] first means a bad index throws before any handler runs.
        ListEventArgs<T> e = new ListEventArgs<T>(this[index], ListEventType.Remove);
        Changing.Invoke(this, e);

        if (e.Canceled)
        {
          return;
        }
      }

      base.RemoveAt(index);
    }

    public new void RemoveRange(int index, int count)
    {
      if (Changing != null)
      {
        // GetRange copies the items about to be removed and throws on an invalid range before the
        // event is raised.
        ListEventArgs<T> e = new ListEventArgs<T>(GetRange(index, count), ListEventType.Remove);
        Changing.Invoke(this, e);

        if (e.Canceled)
        {
          return;
        }
      }

      base.RemoveRange(index, count);
    }
  }
}
