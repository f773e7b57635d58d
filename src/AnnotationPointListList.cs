/*
 * Wraps a native list whose items are point lists, with the same shape as AnnotationPointList one
 * level up. Each operation is a P/Invoke call on the handle. Get wraps the returned pointer
 * without ownership, so the AnnotationPointList it hands out never deletes its native list on
 * Dispose. Walking both levels, outer then inner, allocates a fresh wrapper for every item at each
 * level.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;



public class AnnotationPointListList : IDisposable, IEnumerable<AnnotationPointList> {
  private class Enumerator : IEnumerator<AnnotationPointList> {
    AnnotationPointListList _items;
    AnnotationPointList _current;
    int _index;

    internal Enumerator(AnnotationPointListList items) {
        _items = items;
        _current = null;
        _index = -1;
    }

    public AnnotationPointList Current {
        get { return _current; }
    }

    object IEnumerator.Current {
        get { return _current; }
    }

    public void Dispose() {
    }

    /// <summary>
    /// The bound comes from GetCount on every call, not from a count taken at the start, so a list
    /// emptied mid-loop ends the loop at its next step.
    /// </summary>
    public bool MoveNext() {
        if (++_index < _items.GetCount()) {
            // Each step returns a new non-owning AnnotationPointList wrapper, or null where the native
            // slot holds a zero pointer.
            _current = _items.Get(_index);
            return true;
        }
        return false;
    }

    public void Reset() {
        _index = -1;
    }
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AnnotationPointListList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null list maps to a zero handle, and that zero handle is what Add passes to native code for
  /// a null argument.
  /// </summary>
  internal static HandleRef getCPtr(AnnotationPointListList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AnnotationPointListList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationPointListList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds and owns the native container first through this(), then adds the lists in the order
  /// given. Passing no arguments leaves it empty.
  /// </summary>
  public AnnotationPointListList(params AnnotationPointList[] items) : this() {
    foreach (AnnotationPointList element in items) { this.Add(element); }
  }
 	public IEnumerator<AnnotationPointList> GetEnumerator() {
 		return new Enumerator(this);
 	}
 	IEnumerator IEnumerable.GetEnumerator() {
 		return new Enumerator(this);
 	}

  public int GetCount() {
    return welrobex_docfiltersPINVOKE.AnnotationPointListList_GetCount(swigCPtr);
  }

  public AnnotationPointList Get(int arg0) {
    IntPtr cPtr = welrobex_docfiltersPINVOKE.AnnotationPointListList_Get(swigCPtr, arg0);
    return (cPtr == IntPtr.Zero) ? null : new AnnotationPointList(cPtr, false);
  }

  public void Add(AnnotationPointList arg0) {
    welrobex_docfiltersPINVOKE.AnnotationPointListList_Add(swigCPtr, AnnotationPointList.getCPtr(arg0));
  }

  public void Delete(int arg0) {
    welrobex_docfiltersPINVOKE.AnnotationPointListList_Delete(swigCPtr, arg0);
  }

  public void Clear() {
    welrobex_docfiltersPINVOKE.AnnotationPointListList_Clear(swigCPtr);
  }

  public AnnotationPointListList() : this(welrobex_docfiltersPINVOKE.new_AnnotationPointListList(), true) {
  }

}

}
