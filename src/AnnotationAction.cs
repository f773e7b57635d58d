/*
 * Wraps a native action object and serves as the base for the specific action wrappers in the
 * following files. It exposes an action type string and a new-window flag through native calls,
 * each followed by the same pending-exception check used by Annotation. Its only constructor is
 * internal, so callers get instances from library code or through the public constructors of the
 * derived classes.
 */
namespace Velnerio.DocumentFilters {
using System;
using System.Runtime.InteropServices;

public class AnnotationAction : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived Dispose overrides can clear it before they call base.Dispose; this
  /// stops the base from deleting the same native object a second time.
  /// </summary>
  protected bool swigCMemOwn;

  internal AnnotationAction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AnnotationAction() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Also reached through base.Dispose from each subclass. By then the subclass has already cleared
  /// ownership, so this method only zeros its own handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string GetActionType(){
    string ret = welrobex_docfiltersPINVOKE.AnnotationAction_GetActionType(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetActionType(string value){
    welrobex_docfiltersPINVOKE.AnnotationAction_SetActionType(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetNewWindow(){
    bool ret = welrobex_docfiltersPINVOKE.AnnotationAction_GetNewWindow(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNewWindow(bool value){
    welrobex_docfiltersPINVOKE.AnnotationAction_SetNewWindow(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain string, unlike Annotation.Type, which is an enum; this property checks nothing about
  /// the value.
  /// </summary>
  public string Type {
    set {
      SetActionType(value);
    } 
    get {
      return GetActionType();
    } 
  }

  public bool NewWindow {
    set {
      SetNewWindow(value);
    } 
    get {
      return GetNewWindow();
    } 
  }

}

}
