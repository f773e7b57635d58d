/*
 * Wraps a native strikeout annotation that inherits its points from AnnotationTextMarkup and adds
 * only construction and disposal. Disposal deletes the owned native object at this level and
 * clears the handle, then lets the base class release its own handle.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class AnnotationStrikeout : AnnotationTextMarkup {
  private HandleRef swigCPtr;

  internal AnnotationStrikeout(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationStrikeout_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationStrikeout obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationStrikeout(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public AnnotationStrikeout() : this(welrobex_docfiltersPINVOKE.new_AnnotationStrikeout(), true) {
  }

}

}
