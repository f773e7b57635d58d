/*
 * Wraps a native annotation object for managed callers. Each accessor passes the held pointer to a
 * static interop method, then checks whether the call recorded a native error and rethrows it as a
 * managed exception. Strings and scalars cross the boundary directly, dates are rebuilt field by
 * field between System.DateTime and CDateTime, and embedded objects such as the rectangle or popup
 * come back as new wrappers created with ownership false. The properties near the end only forward
 * to the Get/Set pairs. Dispose or the finalizer deletes an owned native object at most once,
 * after which the wrapper holds a zero pointer.
 */
namespace Velnerio.DocumentFilters {
using System;
using System.Runtime.InteropServices;

public class Annotation : IDisposable {
  /// <summary>
  /// HandleRef ties this wrapper to the native pointer, so the garbage collector cannot finalize
  /// the wrapper while a native call that uses it is still running; it is reset to a zero handle on
  /// dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object on dispose. It is protected so that
  /// subclass Dispose overrides can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn decides whether disposing this wrapper deletes the
  /// native object or only forgets it.
  /// </summary>
  internal Annotation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing null to a setter sends a null pointer to the native
  /// side rather than throwing here.
  /// </summary>
  internal static HandleRef getCPtr(Annotation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Annotation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls. Ownership is cleared before the delete call, so
  /// calling Dispose twice deletes once: the second call finds a zero handle and does nothing. The
  /// disposing flag is not consulted here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_Annotation(swigCPtr);
        }
        // Zeroed for non-owning wrappers as well, so later accessor calls pass a null pointer
        // instead of the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the string from the native call directly; no pending-exception check follows this
  /// call, unlike the accessors below.
  /// </summary>
  public string ToJSON() {
    string ret = welrobex_docfiltersPINVOKE.Annotation_ToJSON(swigCPtr);
    return ret;
  }

  public AnnotationType GetAnnotationType(){
    int ret = welrobex_docfiltersPINVOKE.Annotation_GetAnnotationType(swigCPtr);
    // Native errors are stored as pending during the call rather than thrown across the boundary,
    // and are rethrown here before the result is used. The same check follows every native call
    // below.
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    // The cast does no validation: a native value with no matching AnnotationType member comes
    // back as that raw number.
    return (AnnotationType)ret;
  }

  public void SetAnnotationType(AnnotationType value){
    welrobex_docfiltersPINVOKE.Annotation_SetAnnotationType(swigCPtr, (int)value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName(){
    string ret = welrobex_docfiltersPINVOKE.Annotation_GetName(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string value){
    welrobex_docfiltersPINVOKE.Annotation_SetName(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetText(){
    string ret = welrobex_docfiltersPINVOKE.Annotation_GetText(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetText(string value){
    welrobex_docfiltersPINVOKE.Annotation_SetText(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetTitle(){
    string ret = welrobex_docfiltersPINVOKE.Annotation_GetTitle(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTitle(string value){
    welrobex_docfiltersPINVOKE.Annotation_SetTitle(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetSubject(){
    string ret = welrobex_docfiltersPINVOKE.Annotation_GetSubject(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSubject(string value){
    welrobex_docfiltersPINVOKE.Annotation_SetSubject(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetIntent(){
    string ret = welrobex_docfiltersPINVOKE.Annotation_GetIntent(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIntent(string value){
    welrobex_docfiltersPINVOKE.Annotation_SetIntent(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetFlags(){
    int ret = welrobex_docfiltersPINVOKE.Annotation_GetFlags(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int is passed through unchanged; this code gives no meaning to individual bits.
  /// </summary>
  public void SetFlags(int value){
    welrobex_docfiltersPINVOKE.Annotation_SetFlags(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetOpacity(){
    double ret = welrobex_docfiltersPINVOKE.Annotation_GetOpacity(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method does no range check, so a value such as 1.5 reaches native code as given.
  /// </summary>
  public void SetOpacity(double value){
    welrobex_docfiltersPINVOKE.Annotation_SetOpacity(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetColor(){
    string ret = welrobex_docfiltersPINVOKE.Annotation_GetColor(swigCPtr);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColor(string value){
    welrobex_docfiltersPINVOKE.Annotation_SetColor(swigCPtr, value);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.DateTime GetDateModified(){
    // Passes true as the second argument, whereas the embedded-object getters below pass false.
    CDateTime ret = new CDateTime(welrobex_docfiltersPINVOKE.Annotation_GetDateModified(swigCPtr), true);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    // Milliseconds are kept: a date set as 10:15:30.250 reads back as 10:15:30.250. The result has
    // DateTimeKind.Unspecified. Native fields out of range, such as month 0, make the DateTime
    // constructor throw ArgumentOutOfRangeException.
    return new System.DateTime(ret.year(), ret.month(), ret.day(), ret.hour(), ret.minute(), ret.second(), ret.millisecond());
  }

  public void SetDateModified(System.DateTime value){
    // Only the date and time fields are copied, so DateTime.Kind is lost: a Utc value and a Local
    // value with the same fields are stored alike. Ticks below one millisecond are dropped, so
    // 30.2505 seconds is stored as 30.250.
    CDateTime tmp = new CDateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second, value.Millisecond);
    // getCPtr wraps tmp in a HandleRef, which keeps tmp reachable until the native call returns.
    welrobex_docfiltersPINVOKE.Annotation_SetDateModified(swigCPtr, CDateTime.getCPtr(tmp));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.DateTime GetDateCreated(){
    // Same conversion as GetDateModified, milliseconds included, with the same Unspecified kind.
    CDateTime ret = new CDateTime(welrobex_docfiltersPINVOKE.Annotation_GetDateCreated(swigCPtr), true);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return new System.DateTime(ret.year(), ret.month(), ret.day(), ret.hour(), ret.minute(), ret.second(), ret.millisecond());
  }

  public void SetDateCreated(System.DateTime value){
    // Same conversion as SetDateModified: Kind and sub-millisecond ticks are not stored.
    CDateTime tmp = new CDateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second, value.Millisecond);
    welrobex_docfiltersPINVOKE.Annotation_SetDateCreated(swigCPtr, CDateTime.getCPtr(tmp));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationPopup GetPopup(){
    // Ownership false: disposing the returned popup deletes nothing native. Each call builds a new
    // wrapper around whatever pointer the native getter returns.
    AnnotationPopup ret = new AnnotationPopup(welrobex_docfiltersPINVOKE.Annotation_GetPopup(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPopup(AnnotationPopup value){
    // A null value becomes a zero pointer through getCPtr; this method does not decide what the
    // native setter does with it.
    welrobex_docfiltersPINVOKE.Annotation_SetPopup(swigCPtr, AnnotationPopup.getCPtr(value));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationRect GetRect(){
    // Each call returns a fresh wrapper, so two reads give different objects even when they point
    // at the same native rectangle, and reference comparison between them is false.
    AnnotationRect ret = new AnnotationRect(welrobex_docfiltersPINVOKE.Annotation_GetRect(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRect(AnnotationRect value){
    welrobex_docfiltersPINVOKE.Annotation_SetRect(swigCPtr, AnnotationRect.getCPtr(value));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationBorderStyle GetBorder(){
    AnnotationBorderStyle ret = new AnnotationBorderStyle(welrobex_docfiltersPINVOKE.Annotation_GetBorder(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBorder(AnnotationBorderStyle value){
    welrobex_docfiltersPINVOKE.Annotation_SetBorder(swigCPtr, AnnotationBorderStyle.getCPtr(value));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationAppearanceStreams GetAppearance(){
    AnnotationAppearanceStreams ret = new AnnotationAppearanceStreams(welrobex_docfiltersPINVOKE.Annotation_GetAppearance(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAppearance(AnnotationAppearanceStreams value){
    welrobex_docfiltersPINVOKE.Annotation_SetAppearance(swigCPtr, AnnotationAppearanceStreams.getCPtr(value));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnnotationNoteList GetReplies(){
    // Non-owning like the other embedded getters; disposing the returned list frees nothing
    // native.
    AnnotationNoteList ret = new AnnotationNoteList(welrobex_docfiltersPINVOKE.Annotation_GetReplies(swigCPtr), false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReplies(AnnotationNoteList src){
    // The parameter is named src rather than value; null still becomes a zero pointer, as in the
    // other setters.
    welrobex_docfiltersPINVOKE.Annotation_SetReplies(swigCPtr, AnnotationNoteList.getCPtr(src));
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This property and the ones after it forward to the matching Get/Set pair, so every read or
  /// write is a native call followed by the pending-exception check. Keep a value in a local
  /// variable when reading it repeatedly.
  /// </summary>
  public AnnotationType Type {
    set {
      SetAnnotationType(value);
    } 
    get {
      return GetAnnotationType();
    } 
  }

  public string Name {
    set {
      SetName(value);
    } 
    get {
      return GetName();
    } 
  }

  public string Text {
    set {
      SetText(value);
    } 
    get {
      return GetText();
    } 
  }

  public string Title {
    set {
      SetTitle(value);
    } 
    get {
      return GetTitle();
    } 
  }

  public string Subject {
    set {
      SetSubject(value);
    } 
    get {
      return GetSubject();
    } 
  }

  public string Intent {
    set {
      SetIntent(value);
    } 
    get {
      return GetIntent();
    } 
  }

  public int Flags {
    set {
      SetFlags(value);
    } 
    get {
      return GetFlags();
    } 
  }

  public double Opacity {
    set {
      SetOpacity(value);
    } 
    get {
      return GetOpacity();
    } 
  }

  public string Color {
    set {
      SetColor(value);
    } 
    get {
      return GetColor();
    } 
  }

  /// <summary>
  /// Reading Rect twice makes two native calls and produces two distinct wrapper objects.
  /// </summary>
  public AnnotationRect Rect {
    set {
      SetRect(value);
    } 
    get {
      return GetRect();
    } 
  }

  public AnnotationPopup Popup {
    set {
      SetPopup(value);
    } 
    get {
      return GetPopup();
    } 
  }

  public AnnotationBorderStyle Border {
    set {
      SetBorder(value);
    } 
    get {
      return GetBorder();
    } 
  }

  public AnnotationAppearanceStreams Appearance {
    set {
      SetAppearance(value);
    } 
    get {
      return GetAppearance();
    } 
  }

  public AnnotationNoteList Replies {
    set {
      SetReplies(value);
    } 
    get {
      return GetReplies();
    } 
  }

  /// <summary>
  /// A read after a write returns a DateTime with Unspecified kind, even if a Utc value was
  /// written.
  /// </summary>
  public System.DateTime DateModified {
    set {
      SetDateModified(value);
    } 
    get {
      return GetDateModified();
    } 
  }

  public System.DateTime DateCreated {
    set {
      SetDateCreated(value);
    } 
    get {
      return GetDateCreated();
    } 
  }

  /// <summary>
  /// Allocates a new native annotation and passes true, so this wrapper owns it and Dispose deletes
  /// it.
  /// </summary>
  public Annotation() : this(welrobex_docfiltersPINVOKE.new_Annotation(), true) {
  }

}

}
