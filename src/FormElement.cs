/*
 * Wraps a native form element behind a HandleRef so managed code can read its name, value,
 * caption, font, action, geometry, type, flags and options. Every getter passes the stored pointer
 * to one welrobex_docfiltersPINVOKE entry point, then checks SWIGPendingException.Pending and
 * rethrows any error the native side recorded during that call. Options come back as new
 * FormElementOption wrappers that own their native memory. The properties at the end forward to
 * the getters, so each property read is a fresh native call. Dispose or the finalizer frees the
 * native element at most once, and only when this wrapper owns it.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class FormElement : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until each
  /// interop call that receives it returns, so the finalizer cannot free the native object in the
  /// middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before deletion so a
  /// second Dispose cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Only code inside the assembly can build a wrapper from a raw pointer; cMemoryOwn decides
  /// whether Dispose will later call delete_FormElement.
  /// </summary>
  internal FormElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets interop calls receive a null FormElement as a zero pointer instead of failing with a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(FormElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~FormElement() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops Dispose and the finalizer from both passing the zero check. Zeroing the handle
  /// afterwards makes later calls do nothing. A non-owning wrapper only forgets its pointer. Both
  /// paths do the same work, and disposing is not read.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_FormElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string GetName() {
    string ret = welrobex_docfiltersPINVOKE.FormElement_GetName(swigCPtr);
    // An error raised during the native call is stored as pending and rethrown here as a managed
    // exception after the call returns; the same check follows every native call in this class.
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetValue() {
    string ret = welrobex_docfiltersPINVOKE.FormElement_GetValue(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetCaption() {
    string ret = welrobex_docfiltersPINVOKE.FormElement_GetCaption(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetFontName() {
    string ret = welrobex_docfiltersPINVOKE.FormElement_GetFontName(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetAction() {
    string ret = welrobex_docfiltersPINVOKE.FormElement_GetAction(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetActionDest() {
    string ret = welrobex_docfiltersPINVOKE.FormElement_GetActionDest(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetX() {
    int ret = welrobex_docfiltersPINVOKE.FormElement_GetX(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetY() {
    int ret = welrobex_docfiltersPINVOKE.FormElement_GetY(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetWidth() {
    int ret = welrobex_docfiltersPINVOKE.FormElement_GetWidth(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetHeight() {
    int ret = welrobex_docfiltersPINVOKE.FormElement_GetHeight(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element type comes back as a raw int, and nothing on the managed side maps it to named
  /// kinds.
  /// </summary>
  public int GetElementType() {
    int ret = welrobex_docfiltersPINVOKE.FormElement_GetElementType(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned unchanged as an int; any meaning of individual bits is left to the caller.
  /// </summary>
  public int GetFlags() {
    int ret = welrobex_docfiltersPINVOKE.FormElement_GetFlags(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetFontSize() {
    int ret = welrobex_docfiltersPINVOKE.FormElement_GetFontSize(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetRotation() {
    int ret = welrobex_docfiltersPINVOKE.FormElement_GetRotation(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetAlignment() {
    int ret = welrobex_docfiltersPINVOKE.FormElement_GetAlignment(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetSelected() {
    int ret = welrobex_docfiltersPINVOKE.FormElement_GetSelected(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetOptionCount() {
    int ret = welrobex_docfiltersPINVOKE.FormElement_GetOptionCount(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code yields null rather than a wrapper. A non-null result owns its
  /// native memory, so the caller should Dispose it. The wrapper is built before the pending check,
  /// so if an error is pending, that new wrapper is left for the finalizer to free.
  /// </summary>
  public FormElementOption GetOption(int index) {
    IntPtr cPtr = welrobex_docfiltersPINVOKE.FormElement_GetOption(swigCPtr, index);
    FormElementOption ret = (cPtr == IntPtr.Zero) ? null : new FormElementOption(cPtr, true);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This wrapper keeps no iteration state, so any position shared by GetFirstOption and
  /// GetNextOption lives in the native object. Each non-null result is a new owning wrapper.
  /// </summary>
  public FormElementOption GetFirstOption() {
    IntPtr cPtr = welrobex_docfiltersPINVOKE.FormElement_GetFirstOption(swigCPtr);
    FormElementOption ret = (cPtr == IntPtr.Zero) ? null : new FormElementOption(cPtr, true);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FormElementOption GetNextOption() {
    IntPtr cPtr = welrobex_docfiltersPINVOKE.FormElement_GetNextOption(swigCPtr);
    FormElementOption ret = (cPtr == IntPtr.Zero) ? null : new FormElementOption(cPtr, true);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every property read calls native code again; store the value in a local when it is needed more
  /// than once.
  /// </summary>
  public int X { get { return GetX(); } }
  public int Y { get { return GetY(); } }
  public int Width { get { return GetWidth(); } }
  public int Height { get { return GetHeight(); } }
  public string Name { get { return GetName(); } }
  public string Value { get { return GetValue(); } }
  public string FontName { get { return GetFontName(); } }
  public string Action { get { return GetAction(); } }
  public string ActionDest { get { return GetActionDest(); } }
  public int ElementType { get { return GetElementType(); } }
  public int Flags { get { return GetFlags(); } }
  public int FontSize { get { return GetFontSize(); } }
  public int Rotation { get { return GetRotation(); } }
  public int Selected { get { return GetSelected(); } }
  public int OptionCount { get { return GetOptionCount(); } }
  /// <summary>
  /// FirstOption and NextOption call the native iteration functions and create a new owning wrapper
  /// on every read, so even inspecting them in a debugger repeats those calls.
  /// </summary>
  public FormElementOption FirstOption { get { return GetFirstOption(); } }
  public FormElementOption NextOption { get { return GetNextOption(); } }
}

}
