/*
 * Wraps a native note annotation with three string fields: state, state model and author. Each
 * getter and setter forwards to its native entry point on this wrapper's own pointer and rethrows
 * any exception the native side left pending. The properties at the end map onto those pairs, so
 * every read or write is a native call. Disposal deletes the native note only when this wrapper
 * owns it.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationNote : Annotation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer from AnnotationNote_SWIGUpcast, while swigCPtr keeps the
  /// original one used by the note-specific calls. AnnotationNoteList.Get also uses this
  /// constructor, with ownership false.
  /// </summary>
  internal AnnotationNote(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationNote_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationNote obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationNote(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public string GetState() {
    string ret = welrobex_docfiltersPINVOKE.AnnotationNote_GetState(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetState(string value) {
    // The string is handed over unchanged; nothing on the managed side ties State to StateModel.
    welrobex_docfiltersPINVOKE.AnnotationNote_SetState(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetStateModel() {
    string ret = welrobex_docfiltersPINVOKE.AnnotationNote_GetStateModel(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStateModel(string value) {
    welrobex_docfiltersPINVOKE.AnnotationNote_SetStateModel(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAuthor() {
    string ret = welrobex_docfiltersPINVOKE.AnnotationNote_GetAuthor(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAuthor(string value) {
    welrobex_docfiltersPINVOKE.AnnotationNote_SetAuthor(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native note and takes ownership of it.
  /// </summary>
  public AnnotationNote() : this(welrobex_docfiltersPINVOKE.new_AnnotationNote(), true) {
  }

  public string State { get { return GetState(); } set { SetState(value); } }
  public string StateModel { get { return GetStateModel(); } set { SetStateModel(value); } }
  public string Author { get { return GetAuthor(); } set { SetAuthor(value); } }
}

}
