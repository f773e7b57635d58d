/*
 * Wraps a native popup annotation through two handles. It keeps its own pointer for
 * delete_AnnotationPopup and hands the AnnotationPopup_SWIGUpcast result to the base constructor,
 * which uses it for all inherited members.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Only adds ownership handling and a constructor; all other members come from Annotation.
/// </summary>
public class AnnotationPopup : Annotation {
  private HandleRef swigCPtr;

  internal AnnotationPopup(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationPopup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationPopup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the popup handle and the inherited ownership flag before base.Dispose runs, both inside
  /// the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationPopup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public AnnotationPopup() : this(welrobex_docfiltersPINVOKE.new_AnnotationPopup(), true) {
  }

}

}
