/*
 * Wraps a native ellipse annotation so managed code can read and write its interior color and rect
 * differences. The wrapper keeps its own pointer to the native object while Annotation holds an
 * upcast pointer to it. Each getter and setter calls a native entry point, then throws any
 * exception that call left pending.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationEllipse : Annotation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by AnnotationEllipse_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one that the ellipse-specific calls below expect.
  /// </summary>
  internal AnnotationEllipse(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationEllipse_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationEllipse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose, or
          // base.Dispose reading the same flag, cannot delete the native object twice.
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationEllipse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public string GetInteriorColor() {
    string ret = welrobex_docfiltersPINVOKE.AnnotationEllipse_GetInteriorColor(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInteriorColor(string value) {
    welrobex_docfiltersPINVOKE.AnnotationEllipse_SetInteriorColor(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationRect GetRectDifferences() {
    // The rect wrapper is made with ownership false, so disposing it never deletes the native
    // rect.
    AnnotationRect ret = new AnnotationRect(welrobex_docfiltersPINVOKE.AnnotationEllipse_GetRectDifferences(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRectDifferences(AnnotationRect value) {
    welrobex_docfiltersPINVOKE.AnnotationEllipse_SetRectDifferences(swigCPtr, AnnotationRect.getCPtr(value));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationEllipse() : this(welrobex_docfiltersPINVOKE.new_AnnotationEllipse(), true) {
  }

  public string InteriorColor { get { return GetInteriorColor(); } set { SetInteriorColor(value); } }
  public AnnotationRect RectDifferences { get { return GetRectDifferences(); } set { SetRectDifferences(value); } }
}

}
