/*
 * Wraps a native action derived from AnnotationAction that carries only a name string, which is
 * read and written through native calls checked for pending exceptions. Disposal deletes through
 * the derived function and clears ownership first, so the base does not delete the object again.
 */
namespace Velnerio.DocumentFilters {
using System;
using System.Runtime.InteropServices;

public class AnnotationActionNamed : AnnotationAction {
  /// <summary>
  /// Derived pointer; the base holds the upcast pointer produced in the constructor.
  /// </summary>
  private HandleRef swigCPtr;

  internal AnnotationActionNamed(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationActionNamed_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationActionNamed obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationActionNamed(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public string GetName(){
    string ret = welrobex_docfiltersPINVOKE.AnnotationActionNamed_GetName(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string value){
    // The string is passed as given; nothing here checks it against a set of known names.
    welrobex_docfiltersPINVOKE.AnnotationActionNamed_SetName(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public string Name {
    set {
      SetName(value);
    } 
    get {
      return GetName();
    } 
  }

  /// <summary>
  /// Allocates a new native named action and owns it.
  /// </summary>
  public AnnotationActionNamed() : this(welrobex_docfiltersPINVOKE.new_AnnotationActionNamed(), true) {
  }

}

}
