/*
 * Holds the begin and end line-ending styles of a line annotation as a wrapper around a native
 * object. It has no base class, so it keeps the ownership flag itself and implements the dispose
 * pattern directly, with a finalizer as a fallback. Styles cross the native boundary as ints and
 * are cast to or from AnnotationLineEndingType.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationLineEndings : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; AnnotationLine.GetLineEndings
  /// creates instances with it false.
  /// </summary>
  protected bool swigCMemOwn;

  internal AnnotationLineEndings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationLineEndings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AnnotationLineEndings() {
    // Dispose(false) from the finalizer does the same native delete as Dispose(true), since the
    // disposing flag is not read here.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization skips a second, no-op pass once the handle has already been zeroed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationLineEndings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AnnotationLineEndingType GetBegin() {
    int ret = welrobex_docfiltersPINVOKE.AnnotationLineEndings_GetBegin(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return (AnnotationLineEndingType)ret;
  }

  public void SetBegin(AnnotationLineEndingType value) {
    welrobex_docfiltersPINVOKE.AnnotationLineEndings_SetBegin(swigCPtr, (int)value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationLineEndingType GetEnd() {
    int ret = welrobex_docfiltersPINVOKE.AnnotationLineEndings_GetEnd(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return (AnnotationLineEndingType)ret;
  }

  public void SetEnd(AnnotationLineEndingType value) {
    welrobex_docfiltersPINVOKE.AnnotationLineEndings_SetEnd(swigCPtr, (int)value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationLineEndings() : this(welrobex_docfiltersPINVOKE.new_AnnotationLineEndings(), true) {
  }

  public AnnotationLineEndingType Begin { get { return GetBegin(); } set { SetBegin(value); } }
  public AnnotationLineEndingType End { get { return GetEnd(); } set { SetEnd(value); } }
}

}
