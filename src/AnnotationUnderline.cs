/*
 * Wraps a native underline annotation that inherits its points from AnnotationTextMarkup and adds
 * only construction and disposal.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationUnderline : AnnotationTextMarkup {
  private HandleRef swigCPtr;

  internal AnnotationUnderline(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationUnderline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationUnderline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationUnderline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native underline and passes ownership true, so Dispose deletes it. During
  /// chaining the base receives the upcast pointer.
  /// </summary>
  public AnnotationUnderline() : this(welrobex_docfiltersPINVOKE.new_AnnotationUnderline(), true) {
  }

}

}
