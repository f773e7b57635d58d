/*
 * Wraps a native action derived from AnnotationAction that holds one URI string. It uses the same
 * two-pointer, single-deletion disposal scheme as the other action wrappers.
 */
namespace Velnerio.DocumentFilters {
using System;
using System.Runtime.InteropServices;

public class AnnotationActionUri : AnnotationAction {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base, and the original pointer stays here for the URI calls.
  /// </summary>
  internal AnnotationActionUri(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationActionUri_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationActionUri obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationActionUri(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public string GetUri(){
    string ret = welrobex_docfiltersPINVOKE.AnnotationActionUri_GetUri(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUri(string value){
    // This method does not parse or validate the string as a URI; it reaches native code
    // unchanged.
    welrobex_docfiltersPINVOKE.AnnotationActionUri_SetUri(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public string Uri {
    set {
      SetUri(value);
    } 
    get {
      return GetUri();
    } 
  }

  /// <summary>
  /// Allocates a new native URI action and owns it.
  /// </summary>
  public AnnotationActionUri() : this(welrobex_docfiltersPINVOKE.new_AnnotationActionUri(), true) {
  }

}

}
