/*
 * Exposes a native ink annotation's strokes as a list of point lists. GetPoints and SetPoints
 * forward to the native object and rethrow any exception it left pending, and the Points property
 * wraps the pair.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationInk : Annotation {
  private HandleRef swigCPtr;

  internal AnnotationInk(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationInk_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationInk obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationInk(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public AnnotationInk() : this(welrobex_docfiltersPINVOKE.new_AnnotationInk(), true) {
  }

  public AnnotationPointListList GetPoints() {
    // The list wrapper is built with ownership false, so disposing it never deletes the native
    // list.
    AnnotationPointListList ret = new AnnotationPointListList(welrobex_docfiltersPINVOKE.AnnotationInk_GetPoints(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPoints(AnnotationPointListList src) {
    welrobex_docfiltersPINVOKE.AnnotationInk_SetPoints(swigCPtr, AnnotationPointListList.getCPtr(src));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each read of Points goes to native code and builds a new non-owning wrapper, so two reads give
  /// two distinct managed objects.
  /// </summary>
  public AnnotationPointListList Points { get { return GetPoints(); } set { SetPoints(value); } }
}

}
