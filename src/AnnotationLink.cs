/*
 * Wraps a native link annotation, exposing its highlight mode, action and points. Each accessor
 * calls a native entry point on the pointer this wrapper keeps, then throws any exception the
 * native call left pending. Disposal deletes the native link only when the wrapper owns it, then
 * passes on to Annotation.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationLink : Annotation {
  private HandleRef swigCPtr;

  internal AnnotationLink(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationLink_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationLink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationLink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public int GetHighlight() {
    // Highlight travels as a bare int in both directions, with no enum or range check on the
    // managed side.
    int ret = welrobex_docfiltersPINVOKE.AnnotationLink_GetHighlight(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHighlight(int value) {
    welrobex_docfiltersPINVOKE.AnnotationLink_SetHighlight(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationAction GetAction() {
    // The action is built by CreateAnnotationAction rather than a direct constructor, with
    // ownership false, so the returned wrapper does not delete the native action when disposed.
    AnnotationAction ret = welrobex_docfiltersPINVOKE.CreateAnnotationAction(welrobex_docfiltersPINVOKE.AnnotationLink_GetAction(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAction(AnnotationAction value) {
    // getCPtr turns a null action into a zero pointer before the native setter sees it.
    welrobex_docfiltersPINVOKE.AnnotationLink_SetAction(swigCPtr, AnnotationAction.getCPtr(value));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationPointList GetPoints() {
    // As with the action, the point list comes back without ownership of its native memory.
    AnnotationPointList ret = new AnnotationPointList(welrobex_docfiltersPINVOKE.AnnotationLink_GetPoints(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPoints(AnnotationPointList src) {
    welrobex_docfiltersPINVOKE.AnnotationLink_SetPoints(swigCPtr, AnnotationPointList.getCPtr(src));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native link and takes ownership, so Dispose deletes it.
  /// </summary>
  public AnnotationLink() : this(welrobex_docfiltersPINVOKE.new_AnnotationLink(), true) {
  }

  public int Highlight { get { return GetHighlight(); } set { SetHighlight(value); } }
  public AnnotationAction Action { get { return GetAction(); } set { SetAction(value); } }
  public AnnotationPointList Points { get { return GetPoints(); } set { SetPoints(value); } }
}

}
