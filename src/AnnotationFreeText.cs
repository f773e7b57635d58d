/*
 * Exposes a native free-text annotation's alignment and default appearance to managed code. The
 * wrapper keeps a pointer to the native object next to the upcast pointer held by Annotation. Each
 * accessor calls a native entry point and throws any exception that call left pending. Disposal
 * deletes the native object only if this wrapper owns it.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationFreeText : Annotation {
  private HandleRef swigCPtr;

  internal AnnotationFreeText(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationFreeText_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationFreeText obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationFreeText(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public AnnotationAlignmentType GetAlignment() {
    // Alignment crosses the native boundary as a plain int and is cast to AnnotationAlignmentType,
    // so a number with no named member still comes back as that numeric enum value.
    int ret = welrobex_docfiltersPINVOKE.AnnotationFreeText_GetAlignment(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return (AnnotationAlignmentType)ret;
  }

  public void SetAlignment(AnnotationAlignmentType value) {
    welrobex_docfiltersPINVOKE.AnnotationFreeText_SetAlignment(swigCPtr, (int)value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationDefaultAppearance GetDefaultAppearance() {
    // The appearance wrapper is made with ownership false, so disposing it never deletes the
    // native object it points to.
    AnnotationDefaultAppearance ret = new AnnotationDefaultAppearance(welrobex_docfiltersPINVOKE.AnnotationFreeText_GetDefaultAppearance(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultAppearance(AnnotationDefaultAppearance value) {
    // A null value is passed on as a zero pointer by getCPtr; what happens then is decided by the
    // native setter.
    welrobex_docfiltersPINVOKE.AnnotationFreeText_SetDefaultAppearance(swigCPtr, AnnotationDefaultAppearance.getCPtr(value));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationFreeText() : this(welrobex_docfiltersPINVOKE.new_AnnotationFreeText(), true) {
  }

  public AnnotationAlignmentType Alignment { get { return GetAlignment(); } set { SetAlignment(value); } }
  public AnnotationDefaultAppearance DefaultAppearance { get { return GetDefaultAppearance(); } set { SetDefaultAppearance(value); } }
}

}
