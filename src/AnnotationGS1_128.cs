/*
 * Wraps a native GS1-128 barcode annotation, adding named parts and an auto-caption switch on top
 * of AnnotationBarcode. Each call goes to the native object through this wrapper's own pointer and
 * rethrows any exception the native side left pending. Disposal deletes the native object only
 * when this wrapper owns it.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationGS1_128 : AnnotationBarcode {
  private HandleRef swigCPtr;

  internal AnnotationGS1_128(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationGS1_128_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationGS1_128 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationGS1_128(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native barcode and marks this wrapper as its owner, so Dispose deletes it.
  /// </summary>
  public AnnotationGS1_128() : this(welrobex_docfiltersPINVOKE.new_AnnotationGS1_128(), true) {
  }

  public void AddPart(string name, string value) {
    // Name and value are passed as given with no managed checks; a native failure surfaces as the
    // pending exception thrown next.
    welrobex_docfiltersPINVOKE.AnnotationGS1_128_AddPart(swigCPtr, name, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetAutoCaption() {
    bool ret = welrobex_docfiltersPINVOKE.AnnotationGS1_128_GetAutoCaption(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAutoCaption(bool value) {
    welrobex_docfiltersPINVOKE.AnnotationGS1_128_SetAutoCaption(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool AutoCaption { get { return GetAutoCaption(); } set { SetAutoCaption(value); } }
}

}
