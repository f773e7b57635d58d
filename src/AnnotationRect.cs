/*
 * Wraps a native rectangle of four int edges, each read and written by its own P/Invoke call, with
 * no managed copy. Ownership follows cMemoryOwn. The public constructor owns its native rect and
 * deletes it on Dispose or finalization. A non-owning wrapper only clears its handle.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationRect : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AnnotationRect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationRect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AnnotationRect() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle inside the lock makes a second Dispose, or a finalizer running after
  /// Dispose, skip the delete. The disposing flag is not read, so both paths do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationRect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The edges are independent calls, and no managed code checks Left against Right or Top against
  /// Bottom.
  /// </summary>
  public int Left {
    set {
      welrobex_docfiltersPINVOKE.AnnotationRect_SetLeft(swigCPtr, value);
    }
    get {
      return welrobex_docfiltersPINVOKE.AnnotationRect_GetLeft(swigCPtr);
    }
  }

  public int Top {
    set {
      welrobex_docfiltersPINVOKE.AnnotationRect_SetTop(swigCPtr, value);
    }
    get {
      return welrobex_docfiltersPINVOKE.AnnotationRect_GetTop(swigCPtr);
    }
  }

  public int Right {
    set {
      welrobex_docfiltersPINVOKE.AnnotationRect_SetRight(swigCPtr, value);
    }
    get {
      return welrobex_docfiltersPINVOKE.AnnotationRect_GetRight(swigCPtr);
    }
  }

  public int Bottom {
    set {
      welrobex_docfiltersPINVOKE.AnnotationRect_SetBottom(swigCPtr, value);
    }
    get {
      return welrobex_docfiltersPINVOKE.AnnotationRect_GetBottom(swigCPtr);
    }
  }

  public AnnotationRect() : this(welrobex_docfiltersPINVOKE.new_AnnotationRect(), true) {
  }

}

}
