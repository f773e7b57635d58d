/*
 * Wraps a native date-time object through P/Invoke: the public constructor creates it in native
 * code and takes ownership, each accessor reads one component from it, and Dispose or the
 * finalizer deletes it once, but only when this wrapper owns it.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class CDateTime : IDisposable {
  /// <summary>
  /// Native pointer, reset to zero after disposal so any later Dispose call does nothing.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; pass false when something else
  /// frees it.
  /// </summary>
  internal CDateTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CDateTime obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CDateTime() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a repeated Dispose never frees the same native object
          // twice.
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_CDateTime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond) : this(welrobex_docfiltersPINVOKE.new_CDateTime(year, month, day, hour, minute, second, millisecond), true) {
  }

  public int year() {
    int ret = welrobex_docfiltersPINVOKE.CDateTime_year(swigCPtr);
    return ret;
  }

  public int month() {
    int ret = welrobex_docfiltersPINVOKE.CDateTime_month(swigCPtr);
    return ret;
  }

  public int day() {
    int ret = welrobex_docfiltersPINVOKE.CDateTime_day(swigCPtr);
    return ret;
  }

  public int hour() {
    int ret = welrobex_docfiltersPINVOKE.CDateTime_hour(swigCPtr);
    return ret;
  }

  public int minute() {
    int ret = welrobex_docfiltersPINVOKE.CDateTime_minute(swigCPtr);
    return ret;
  }

  public int second() {
    int ret = welrobex_docfiltersPINVOKE.CDateTime_second(swigCPtr);
    return ret;
  }

  public int millisecond() {
    int ret = welrobex_docfiltersPINVOKE.CDateTime_millisecond(swigCPtr);
    return ret;
  }

}

}
