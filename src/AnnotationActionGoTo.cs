/*
 * Wraps a native go-to action derived from AnnotationAction and adds a page number, a zoom factor
 * and a target rectangle. It keeps two pointers: the derived pointer for its own calls, and the
 * upcast pointer handed to the base, so inherited members act on the base part of the same native
 * object. Every accessor checks for a pending native exception after the call.
 */
namespace Velnerio.DocumentFilters {
using System;
using System.Runtime.InteropServices;

public class AnnotationActionGoTo : AnnotationAction {
  /// <summary>
  /// Private, so it hides nothing in the base; inherited members keep using the base's own handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast converts the derived pointer into the base type's pointer before the base stores
  /// it. cMemoryOwn goes into the single ownership field shared by both levels.
  /// </summary>
  internal AnnotationActionGoTo(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationActionGoTo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotationActionGoTo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned object, ownership is true, so the derived delete runs and ownership becomes
  /// false. base.Dispose then sees false and only zeros its handle, so the object is deleted once.
  /// The lock is taken twice on the same object, which Monitor allows.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_AnnotationActionGoTo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public int GetPage(){
    int ret = welrobex_docfiltersPINVOKE.AnnotationActionGoTo_GetPage(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int reaches native code unchanged; this code does not say whether pages count from zero or
  /// from one.
  /// </summary>
  public void SetPage(int value){
    welrobex_docfiltersPINVOKE.AnnotationActionGoTo_SetPage(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetZoom(){
    double ret = welrobex_docfiltersPINVOKE.AnnotationActionGoTo_GetZoom(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetZoom(double value){
    welrobex_docfiltersPINVOKE.AnnotationActionGoTo_SetZoom(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationRect GetRect(){
    AnnotationRect ret = new AnnotationRect(welrobex_docfiltersPINVOKE.AnnotationActionGoTo_GetRect(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRect(AnnotationRect value){
    welrobex_docfiltersPINVOKE.AnnotationActionGoTo_SetRect(swigCPtr, AnnotationRect.getCPtr(value));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Page {
    set {
      SetPage(value);
    } 
    get {
      return GetPage();
    } 
  }

  public AnnotationRect Rect {
    set {
      SetRect(value);
    } 
    get {
      return GetRect();
    } 
  }

  public double Zoom {
    set {
      SetZoom(value);
    } 
    get {
      return GetZoom();
    } 
  }

  /// <summary>
  /// Allocates a new native go-to action and owns it.
  /// </summary>
  public AnnotationActionGoTo() : this(welrobex_docfiltersPINVOKE.new_AnnotationActionGoTo(), true) {
  }

}

}
