/*
 * Wraps a native line annotation, exposing its interior color, line endings and points. The
 * wrapper holds its own pointer to the native object while Annotation gets an upcast one. Each
 * accessor calls a native entry point, then throws any exception that call left pending. Objects
 * returned by the getters do not own their native memory, while a line built with the public
 * constructor owns its native object and deletes it on disposal.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationLine : Annotation {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the pointer as given for the line-specific calls, while the base gets the
  /// result of AnnotationLine_SWIGUpcast.
  /// </summary>
  internal AnnotationLine(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationLine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationLine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public string GetInteriorColor() {
    string ret = welrobex_docfiltersPINVOKE.AnnotationLine_GetInteriorColor(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInteriorColor(string value) {
    welrobex_docfiltersPINVOKE.AnnotationLine_SetInteriorColor(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationLineEndings GetLineEndings() {
    // Returns a wrapper with ownership false, so disposing it leaves the native endings in place.
    AnnotationLineEndings ret = new AnnotationLineEndings(welrobex_docfiltersPINVOKE.AnnotationLine_GetLineEndings(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineEndings(AnnotationLineEndings value) {
    welrobex_docfiltersPINVOKE.AnnotationLine_SetLineEndings(swigCPtr, AnnotationLineEndings.getCPtr(value));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationPointList GetPoints() {
    AnnotationPointList ret = new AnnotationPointList(welrobex_docfiltersPINVOKE.AnnotationLine_GetPoints(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPoints(AnnotationPointList src) {
    // A null src is sent as a zero pointer by AnnotationPointList.getCPtr.
    welrobex_docfiltersPINVOKE.AnnotationLine_SetPoints(swigCPtr, AnnotationPointList.getCPtr(src));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationLine() : this(welrobex_docfiltersPINVOKE.new_AnnotationLine(), true) {
  }

  public string InteriorColor { get { return GetInteriorColor(); } set { SetInteriorColor(value); } }
  public AnnotationLineEndings LineEndings { get { return GetLineEndings(); } set { SetLineEndings(value); } }
  /// <summary>
  /// Every property access is a native round trip; reading Points twice builds two separate
  /// wrappers.
  /// </summary>
  public AnnotationPointList Points { get { return GetPoints(); } set { SetPoints(value); } }
}

}
