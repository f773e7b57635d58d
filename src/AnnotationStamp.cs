/*
 * Wraps a native stamp annotation and exposes its default appearance through calls into the native
 * library. The constructor passes an upcast pointer to the Annotation base and keeps its own
 * handle, so both layers refer to one native object. Dispose releases this layer's handle before
 * the base's.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationStamp : Annotation {
  private HandleRef swigCPtr;

  internal AnnotationStamp(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationStamp_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationStamp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationStamp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public AnnotationStamp() : this(welrobex_docfiltersPINVOKE.new_AnnotationStamp(), true) {
  }

  public AnnotationDefaultAppearance GetDefaultAppearance() {
    // The appearance wrapper is built with ownership false, so disposing it never deletes the
    // native appearance, and each call returns a new wrapper.
    AnnotationDefaultAppearance ret = new AnnotationDefaultAppearance(welrobex_docfiltersPINVOKE.AnnotationStamp_GetDefaultAppearance(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultAppearance(AnnotationDefaultAppearance value) {
    // A null value reaches the native call as a zero handle through getCPtr.
    welrobex_docfiltersPINVOKE.AnnotationStamp_SetDefaultAppearance(swigCPtr, AnnotationDefaultAppearance.getCPtr(value));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationDefaultAppearance DefaultAppearance {
    set {
      SetDefaultAppearance(value);
    } 
    get {
      return GetDefaultAppearance();
    } 
  }

}

}
