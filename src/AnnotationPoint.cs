/*
 * Wraps one native point whose X and Y live only on the native side: every get or set is its own
 * P/Invoke call through the handle, with no managed copy. A wrapper made by the public constructor
 * owns its point and passes it to delete_AnnotationPoint on Dispose or finalization. A wrapper
 * made with cMemoryOwn false, as AnnotationPointList.Get makes them, only drops its pointer.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AnnotationPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AnnotationPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int X {
    set {
      welrobex_docfiltersPINVOKE.AnnotationPoint_SetX(swigCPtr, value);
    }
    get {
      return welrobex_docfiltersPINVOKE.AnnotationPoint_GetX(swigCPtr);
    }
  }

  public int Y {
    set {
      welrobex_docfiltersPINVOKE.AnnotationPoint_SetY(swigCPtr, value);
    }
    get {
      return welrobex_docfiltersPINVOKE.AnnotationPoint_GetY(swigCPtr);
    }
  }

  public AnnotationPoint() : this(welrobex_docfiltersPINVOKE.new_AnnotationPoint(), true) {
  }

}

}
