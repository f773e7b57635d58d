/*
 * Wraps a native hyperlink record and exposes its reference and URI strings, its type, its own
 * box, a page number, destination fit, zoom and edges, and flags. Every getter forwards the stored
 * pointer to a matching welrobex_docfiltersPINVOKE function and then rethrows any error the native
 * side left pending. The properties forward to those getters, so each read crosses into native
 * code again. Dispose or the finalizer deletes the native object once, and only when this wrapper
 * owns it.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class Hyperlink : IDisposable {
  /// <summary>
  /// Reset to a zero HandleRef after disposal; getters called after Dispose still pass that zero
  /// pointer on to native code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Hyperlink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Hyperlink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Hyperlink() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus the zero check let Dispose and the finalizer both run without a second delete.
  /// Ownership is dropped before delete_Hyperlink, so a repeated call skips deletion.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_Hyperlink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Ref and Uri are separate native fields returned as they are; the URI is not parsed or checked
  /// here.
  /// </summary>
  public string GetRef() {
    string ret = welrobex_docfiltersPINVOKE.Hyperlink_GetRef(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetUri() {
    string ret = welrobex_docfiltersPINVOKE.Hyperlink_GetUri(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Type property below reads this value; a method named GetType here would hide
  /// Object.GetType instead.
  /// </summary>
  public int GetHyperlinkType() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetHyperlinkType(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// X, Y, Width and Height are whatever integers the native record holds; units and origin are not
  /// converted on the managed side.
  /// </summary>
  public int GetX() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetX(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetY() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetY(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetWidth() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetWidth(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetHeight() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetHeight(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetPageNumber() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetPageNumber(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fit and zoom come back as raw ints with no mapping on the managed side.
  /// </summary>
  public int GetDestFit() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetDestFit(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetDestZoom() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetDestZoom(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four destination values are read one native call each, and none is derived from another
  /// here, so reading all of them takes four native calls.
  /// </summary>
  public int GetDestLeft() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetDestLeft(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetDestTop() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetDestTop(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetDestRight() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetDestRight(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetDestBottom() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetDestBottom(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetFlags() {
    int ret = welrobex_docfiltersPINVOKE.Hyperlink_GetFlags(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each property calls its getter and so can throw a pending native error just as the getters do.
  /// </summary>
  public string Ref { get { return GetRef(); } }
  public string Uri { get { return GetUri(); } }
  public int Type { get { return GetHyperlinkType(); } }
  public int X { get { return GetX(); } }
  public int Y { get { return GetY(); } }
  public int Width { get { return GetWidth(); } }
  public int Height { get { return GetHeight(); } }
  public int PageNumber { get { return GetPageNumber(); } }
  public int DestFit { get { return GetDestFit(); } }
  public int DestZoom { get { return GetDestZoom(); } }
  public int DestLeft { get { return GetDestLeft(); } }
  public int DestTop { get { return GetDestTop(); } }
  public int DestRight { get { return GetDestRight(); } }
  public int DestBottom { get { return GetDestBottom(); } }
  public int Flags { get { return GetFlags(); } }
}

}
