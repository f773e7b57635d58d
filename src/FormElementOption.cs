/*
 * Wraps one native form element option and exposes its name, value and selected state through
 * read-only getters and properties. Each getter makes one native call and rethrows any error left
 * pending. The wrapper deletes the native option on Dispose or finalization only when it owns it,
 * and options returned by FormElement are owned.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class FormElementOption : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FormElementOption(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FormElementOption obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FormElementOption() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero check make sure the native option is deleted at most once, even if
  /// Dispose and the finalizer race.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_FormElementOption(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string GetName() {
    string ret = welrobex_docfiltersPINVOKE.FormElementOption_GetName(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetValue() {
    string ret = welrobex_docfiltersPINVOKE.FormElementOption_GetValue(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike FormElement.GetSelected, which returns an int, the selected state of an option comes
  /// back as a bool.
  /// </summary>
  public bool GetSelected() {
    bool ret = welrobex_docfiltersPINVOKE.FormElementOption_GetSelected(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string Name { get { return GetName(); } }
  public string Value { get { return GetValue(); } }
  public bool Selected { get { return GetSelected(); } }
}

}
