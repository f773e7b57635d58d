/*
 * Wraps a native destination buffer that stream reads fill. The Read callback in IGRStream hands
 * an override a non-owning instance, and the override copies bytes into it with write.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class IGRStream_Data : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IGRStream_Data(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGRStream_Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGRStream_Data() {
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
          welrobex_docfiltersPINVOKE.delete_IGRStream_Data(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes byteArray and len to native code in one call. IGRStreamBridge passes the count its
  /// stream actually read, which can be smaller than the array length, for example 100 bytes read
  /// into a 4096-byte array.
  /// </summary>
  public void write(byte[] byteArray, int len) {
    welrobex_docfiltersPINVOKE.IGRStream_Data_write(swigCPtr, byteArray, len);
  }

}

}
