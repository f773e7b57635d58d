/*
 * Wraps a native record of name, value and selected flag that, unlike the form option wrapper, can
 * be modified. Setters push new values straight into the native object, and getters read them
 * back. Each call checks for a pending native error and rethrows it. Ownership of the native
 * record follows the flag given at construction, and Dispose or the finalizer deletes it at most
 * once.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class FormKeyValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FormKeyValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FormKeyValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FormKeyValue() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_FormKeyValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string GetName() {
    string ret = welrobex_docfiltersPINVOKE.FormKeyValue_GetName(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetValue() {
    string ret = welrobex_docfiltersPINVOKE.FormKeyValue_GetValue(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetSelected() {
    bool ret = welrobex_docfiltersPINVOKE.FormKeyValue_GetSelected(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled to native code during the call, and the managed wrapper keeps no
  /// copy, so GetName reads back whatever the native side stored.
  /// </summary>
  public void SetName(string name) {
    welrobex_docfiltersPINVOKE.FormKeyValue_SetName(swigCPtr, name);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(string value) {
    welrobex_docfiltersPINVOKE.FormKeyValue_SetValue(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any native error is rethrown only after the call returns, so the native value may already have
  /// been changed by then.
  /// </summary>
  public void SetSelected(bool selected) {
    welrobex_docfiltersPINVOKE.FormKeyValue_SetSelected(swigCPtr, selected);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The properties are get-only; assignment goes through SetName, SetValue and SetSelected.
  /// </summary>
  public string Name { get { return GetName(); } }
  public string Value { get { return GetValue(); } }
  public bool Selected { get { return GetSelected(); } }
}

}
