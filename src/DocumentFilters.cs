/*
 * Wraps the native document filter engine: Initialize takes a license and a path, and the engine
 * then opens documents as Extractor objects and creates output Canvas objects from file names,
 * byte arrays or streams. Managed System.IO.Stream arguments are wrapped in IGRStreamBridge and
 * routed to the IGRStream overloads. Each call forwards to the native layer and then rethrows any
 * exception the native side recorded as pending.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class DocumentFilters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DocumentFilters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DocumentFilters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DocumentFilters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit Dispose from both deleting the native engine;
  /// only an owning wrapper deletes it, and the handle is zeroed either way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_DocumentFilters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Extractor GetExtractor(System.IO.Stream Stream) {
    // The bridge goes to the IGRStream overload, which passes it to keepAlive on any extractor it
    // returns.
    return GetExtractor(new IGRStreamBridge(Stream));
  }

  public Canvas MakeOutputCanvas(System.IO.Stream Stream, int type, string options) {
    return MakeOutputCanvas(new IGRStreamBridge(Stream), type, options);
  }

  public void Initialize(string License, string Path) {
    welrobex_docfiltersPINVOKE.DocumentFilters_Initialize(swigCPtr, License, Path);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public Extractor GetExtractor(string Filename) {
    IntPtr cPtr = welrobex_docfiltersPINVOKE.DocumentFilters_GetExtractor__SWIG_0(swigCPtr, Filename);
    // A zero pointer from native code becomes null; otherwise the Extractor is created as owner of
    // the native object.
    Extractor ret = (cPtr == IntPtr.Zero) ? null : new Extractor(cPtr, true);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Extractor GetExtractor(byte[] byteArray) {
    // The array's length is passed alongside it; a null array throws NullReferenceException here,
    // before any native call.
    IntPtr cPtr = welrobex_docfiltersPINVOKE.DocumentFilters_GetExtractor__SWIG_1(swigCPtr, byteArray, byteArray.GetLength(0));
    Extractor ret = (cPtr == IntPtr.Zero) ? null : new Extractor(cPtr, true);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Extractor GetExtractor(IGRStream Stream) {
    IntPtr cPtr = welrobex_docfiltersPINVOKE.DocumentFilters_GetExtractor__SWIG_2(swigCPtr, IGRStream.getCPtr(Stream));
    Extractor ret = (cPtr == IntPtr.Zero) ? null : new Extractor(cPtr, true);
      // The stream is passed to keepAlive on the extractor, and only when an extractor was
      // actually returned.
      if (ret != null) ret.keepAlive(Stream);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetMemoryStatus() {
    string ret = welrobex_docfiltersPINVOKE.DocumentFilters_GetMemoryStatus(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Canvas MakeOutputCanvas(string Filename, int type, string options) {
    IntPtr cPtr = welrobex_docfiltersPINVOKE.DocumentFilters_MakeOutputCanvas__SWIG_0(swigCPtr, Filename, type, options);
    // Created with cMemoryOwn false, unlike extractors, so this wrapper does not own the native
    // canvas.
    Canvas ret = (cPtr == IntPtr.Zero) ? null : new Canvas(cPtr, false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Canvas MakeOutputCanvas(IGRStream Stream, int type, string options) {
    IntPtr cPtr = welrobex_docfiltersPINVOKE.DocumentFilters_MakeOutputCanvas__SWIG_1(swigCPtr, IGRStream.getCPtr(Stream), type, options);
    Canvas ret = (cPtr == IntPtr.Zero) ? null : new Canvas(cPtr, false);
      if (ret != null) ret.keepAlive(Stream);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native engine owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public DocumentFilters() : this(welrobex_docfiltersPINVOKE.new_DocumentFilters(), true) {
  }

}

}
