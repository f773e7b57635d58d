/*
 * Holds a native extractor handle and deletes the native object on Dispose or finalization only
 * when cMemoryOwn was true. It also keeps a managed stream reachable through keepAlive for as long
 * as the wrapper is reachable.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class Extractor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object stream;

  internal Extractor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Extractor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Extractor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Dispose does not clear the stream field, so the stream stays referenced until this wrapper is
  /// itself collected.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_Extractor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Holds the stream the native object reads or writes, so it is not collected before this.
  /// </summary>
  internal void keepAlive(object stream) {
    this.stream = stream;
  }

}

}
