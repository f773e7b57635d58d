/*
 * Wraps a native text-markup annotation and exposes its list of points, which AnnotationStrikeout
 * and AnnotationUnderline inherit. Points are read and written through the native library on every
 * access, and nothing is cached on the managed side.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationTextMarkup : Annotation {
  private HandleRef swigCPtr;

  internal AnnotationTextMarkup(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationTextMarkup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationTextMarkup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationTextMarkup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public AnnotationPointList GetPoints() {
    // The list wrapper is created with ownership false, so disposing it leaves the native list in
    // place. Each read yields a new wrapper over whatever the native call returned.
    AnnotationPointList ret = new AnnotationPointList(welrobex_docfiltersPINVOKE.AnnotationTextMarkup_GetPoints(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPoints(AnnotationPointList src) {
    // getCPtr turns a null list into a zero handle before it is passed to the native call.
    welrobex_docfiltersPINVOKE.AnnotationTextMarkup_SetPoints(swigCPtr, AnnotationPointList.getCPtr(src));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationPointList Points {
    set {
      SetPoints(value);
    } 
    get {
      return GetPoints();
    } 
  }

}

}
