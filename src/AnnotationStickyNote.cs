/*
 * Wraps a native sticky-note annotation and adds an icon name and an open flag on top of
 * AnnotationNote. Each property accessor forwards to a Get or Set method, which calls the native
 * library with this object's handle and then rethrows any exception the native side left pending.
 * Nothing is cached, so every read reflects the current native state. The public constructor
 * creates and owns a new native object, and Dispose deletes it before handing off to the base
 * class.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationStickyNote : AnnotationNote {
  private HandleRef swigCPtr;

  internal AnnotationStickyNote(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationStickyNote_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationStickyNote obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose cannot delete the same
          // object again.
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationStickyNote(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public string GetIconName() {
    string ret = welrobex_docfiltersPINVOKE.AnnotationStickyNote_GetIconName(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIconName(string value) {
    welrobex_docfiltersPINVOKE.AnnotationStickyNote_SetIconName(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOpen() {
    bool ret = welrobex_docfiltersPINVOKE.AnnotationStickyNote_GetOpen(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOpen(bool value) {
    welrobex_docfiltersPINVOKE.AnnotationStickyNote_SetOpen(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public string IconName {
    set {
      SetIconName(value);
    } 
    get {
      return GetIconName();
    } 
  }

  public bool Open {
    set {
      SetOpen(value);
    } 
    get {
      return GetOpen();
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the new native object.
  /// </summary>
  public AnnotationStickyNote() : this(welrobex_docfiltersPINVOKE.new_AnnotationStickyNote(), true) {
  }

}

}
