/*
 * Wraps one native bookmark entry. It gives read and write access to the entry's title,
 * destination, position, size, zoom, page index, level, colour, text style and two integer codes,
 * and it navigates to the first child and the next sibling. Every accessor forwards to a native
 * call with this entry's handle and then checks SWIGPendingException, so a native failure surfaces
 * as a managed exception after the call returns. To walk a tree, take FirstChild and then follow
 * NextSibling until it yields null. A wrapper that owns its native entry deletes it in Dispose or
 * from the finalizer.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class Bookmark : IDisposable {
  /// <summary>
  /// Handle to the native entry. Disposal sets it to a zero handle, and that zero handle is what
  /// makes a repeated Dispose do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native entry. It is cleared before the
  /// delete, so the entry is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Bookmark(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native calls as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Bookmark obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes false, but Dispose(bool) never reads the flag, so the finalizer performs the same
  /// release as an explicit Dispose.
  /// </summary>
  ~Bookmark() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit release stops the finalizer from running Dispose
    // again later.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls on the same wrapper, so the ownership check and
    // the delete cannot interleave.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_Bookmark(swigCPtr);
        }
        // After this, any further call on the wrapper passes a zero handle to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Bookmark GetFirstChild() {
    IntPtr cPtr = welrobex_docfiltersPINVOKE.Bookmark_GetFirstChild(swigCPtr);
    // A zero pointer means there is no child and becomes null. Otherwise the new wrapper owns the
    // returned entry and deletes it when disposed or finalized, so every call returns a separate
    // owning wrapper.
    Bookmark ret = (cPtr == IntPtr.Zero) ? null : new Bookmark(cPtr, true);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bookmark GetNextSibling() {
    IntPtr cPtr = welrobex_docfiltersPINVOKE.Bookmark_GetNextSibling(swigCPtr);
    // Follows the same rule as GetFirstChild: null marks the last sibling, and each non-null
    // result owns its entry.
    Bookmark ret = (cPtr == IntPtr.Zero) ? null : new Bookmark(cPtr, true);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetTitle() {
    string ret = welrobex_docfiltersPINVOKE.Bookmark_GetTitle(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetDestination() {
    string ret = welrobex_docfiltersPINVOKE.Bookmark_GetDestination(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fit and Action travel as plain integers, and this wrapper neither checks their range nor gives
  /// their values any meaning.
  /// </summary>
  public int GetFit() {
    int ret = welrobex_docfiltersPINVOKE.Bookmark_GetFit(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetAction() {
    int ret = welrobex_docfiltersPINVOKE.Bookmark_GetAction(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetLevel() {
    int ret = welrobex_docfiltersPINVOKE.Bookmark_GetLevel(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Zoom is the only floating-point field, and it is passed as a double in both directions.
  /// </summary>
  public double GetZoom() {
    double ret = welrobex_docfiltersPINVOKE.Bookmark_GetZoom(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetX() {
    int ret = welrobex_docfiltersPINVOKE.Bookmark_GetX(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetY() {
    int ret = welrobex_docfiltersPINVOKE.Bookmark_GetY(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetWidth() {
    int ret = welrobex_docfiltersPINVOKE.Bookmark_GetWidth(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetHeight() {
    int ret = welrobex_docfiltersPINVOKE.Bookmark_GetHeight(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned exactly as the native side reports it, with no bounds check here.
  /// </summary>
  public int GetPageIndex() {
    int ret = welrobex_docfiltersPINVOKE.Bookmark_GetPageIndex(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Colour is carried as a single int, and no channel packing or unpacking is done on this side.
  /// </summary>
  public int GetColor() {
    int ret = welrobex_docfiltersPINVOKE.Bookmark_GetColor(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetTextStyle() {
    int ret = welrobex_docfiltersPINVOKE.Bookmark_GetTextStyle(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters forward the value unchanged and, like the getters, rethrow any pending native
  /// exception after the call.
  /// </summary>
  public void SetTitle(string title) {
    welrobex_docfiltersPINVOKE.Bookmark_SetTitle(swigCPtr, title);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDestination(string dest) {
    welrobex_docfiltersPINVOKE.Bookmark_SetDestination(swigCPtr, dest);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFit(int fit) {
    welrobex_docfiltersPINVOKE.Bookmark_SetFit(swigCPtr, fit);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAction(int action) {
    welrobex_docfiltersPINVOKE.Bookmark_SetAction(swigCPtr, action);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLevel(int level) {
    welrobex_docfiltersPINVOKE.Bookmark_SetLevel(swigCPtr, level);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZoom(double zoom) {
    welrobex_docfiltersPINVOKE.Bookmark_SetZoom(swigCPtr, zoom);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(int x) {
    welrobex_docfiltersPINVOKE.Bookmark_SetX(swigCPtr, x);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY(int y) {
    welrobex_docfiltersPINVOKE.Bookmark_SetY(swigCPtr, y);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWidth(int width) {
    welrobex_docfiltersPINVOKE.Bookmark_SetWidth(swigCPtr, width);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetHeight(int height) {
    welrobex_docfiltersPINVOKE.Bookmark_SetHeight(swigCPtr, height);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is not validated on the managed side, so any int, negatives included, is passed to
  /// the native call.
  /// </summary>
  public void SetPageIndex(int index) {
    welrobex_docfiltersPINVOKE.Bookmark_SetPageIndex(swigCPtr, index);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColor(int color) {
    welrobex_docfiltersPINVOKE.Bookmark_SetColor(swigCPtr, color);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextStyle(int textstyle) {
    welrobex_docfiltersPINVOKE.Bookmark_SetTextStyle(swigCPtr, textstyle);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only, so a child cannot be attached through this property. Each read calls GetFirstChild
  /// again and returns a new owning wrapper, so a loop gets one wrapper per access.
  /// </summary>
  public Bookmark FirstChild {
    get {
      return GetFirstChild();
    } 
  }

  /// <summary>
  /// Also read-only and re-queried on each access. A loop such as b = b.NextSibling ends when it
  /// returns null.
  /// </summary>
  public Bookmark NextSibling {
    get {
      return GetNextSibling();
    } 
  }

  /// <summary>
  /// As with the other read-write properties below, reads and writes go straight to the native
  /// entry, so a value read back is whatever the native side stored.
  /// </summary>
  public string Title {
    set {
      SetTitle(value);
    } 
    get {
      return GetTitle();
    } 
  }

  public string Destination {
    set {
      SetDestination(value);
    } 
    get {
      return GetDestination();
    } 
  }

  public int Fit {
    set {
      SetFit(value);
    } 
    get {
      return GetFit();
    } 
  }

  public int Action {
    set {
      SetAction(value);
    } 
    get {
      return GetAction();
    } 
  }

  public int Level {
    set {
      SetLevel(value);
    } 
    get {
      return GetLevel();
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

  public int X {
    set {
      SetX(value);
    } 
    get {
      return GetX();
    } 
  }

  public int Y {
    set {
      SetY(value);
    } 
    get {
      return GetY();
    } 
  }

  public int Width {
    set {
      SetWidth(value);
    } 
    get {
      return GetWidth();
    } 
  }

  public int Height {
    set {
      SetHeight(value);
    } 
    get {
      return GetHeight();
    } 
  }

  public int PageIndex {
    set {
      SetPageIndex(value);
    } 
    get {
      return GetPageIndex();
    } 
  }

  public int Color {
    set {
      SetColor(value);
    } 
    get {
      return GetColor();
    } 
  }

  public int TextStyle {
    set {
      SetTextStyle(value);
    } 
    get {
      return GetTextStyle();
    } 
  }

  /// <summary>
  /// Creates an empty native bookmark and takes ownership of it, so this wrapper's Dispose or
  /// finalizer deletes it.
  /// </summary>
  public Bookmark() : this(welrobex_docfiltersPINVOKE.new_Bookmark(), true) {
  }

}

}
