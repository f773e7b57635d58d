/*
 * Wraps a native action derived from AnnotationAction that targets a page and a rectangle in
 * another file, named by a string. Like the other action wrappers, it holds its own derived
 * pointer while the base holds the upcast one, and each accessor checks for a pending native
 * exception after the call.
 */
namespace Velnerio.DocumentFilters {
using System;
using System.Runtime.InteropServices;

public class AnnotationActionGoToRemote : AnnotationAction {
  /// <summary>
  /// Derived-type pointer used by this class's own calls; the base keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal AnnotationActionGoToRemote(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationActionGoToRemote_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationActionGoToRemote obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the derived delete function and clears ownership before base.Dispose runs, so
  /// the base never deletes the same object again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationActionGoToRemote(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public string GetFilename(){
    string ret = welrobex_docfiltersPINVOKE.AnnotationActionGoToRemote_GetFilename(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The filename is passed as given; this method does no path checks.
  /// </summary>
  public void SetFilename(string value){
    welrobex_docfiltersPINVOKE.AnnotationActionGoToRemote_SetFilename(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetPage(){
    int ret = welrobex_docfiltersPINVOKE.AnnotationActionGoToRemote_GetPage(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPage(int value){
    welrobex_docfiltersPINVOKE.AnnotationActionGoToRemote_SetPage(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationRect GetRect(){
    // Non-owning wrapper: the rectangle belongs to the action, like every other embedded getter.
    AnnotationRect ret = new AnnotationRect(welrobex_docfiltersPINVOKE.AnnotationActionGoToRemote_GetRect(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRect(AnnotationRect value){
    // A null value reaches native code as a zero pointer through getCPtr.
    welrobex_docfiltersPINVOKE.AnnotationActionGoToRemote_SetRect(swigCPtr, AnnotationRect.getCPtr(value));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public string Filename {
    set {
      SetFilename(value);
    } 
    get {
      return GetFilename();
    } 
  }

  /// <summary>
  /// Each read returns a new non-owning wrapper, so reading Rect twice gives two distinct objects.
  /// </summary>
  public AnnotationRect Rect {
    set {
      SetRect(value);
    } 
    get {
      return GetRect();
    } 
  }

  public int Page {
    set {
      SetPage(value);
    } 
    get {
      return GetPage();
    } 
  }

  /// <summary>
  /// Allocates a new native object and owns it, so Dispose deletes it.
  /// </summary>
  public AnnotationActionGoToRemote() : this(welrobex_docfiltersPINVOKE.new_AnnotationActionGoToRemote(), true) {
  }

}

}
