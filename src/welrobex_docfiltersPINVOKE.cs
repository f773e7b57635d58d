/*
 * Declares the extern entry points and the error relay that sit beneath all the wrappers. On first
 * use of the class, the static constructor registers SetPendingError with the library, so errors
 * reported through that callback are stored per thread as IGRException. Wrappers pass their own
 * HandleRef into these entries and get back raw IntPtr values, which they wrap themselves together
 * with an ownership flag. CreateAnnotationAction is the one place here that chooses a wrapper
 * class, and it reads the action type string before wrapping. Derived native types have upcast
 * entries that base-class constructors use to reach inherited members.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The one P/Invoke class: an entry point of the native welrobex_docfilters library for each call
/// the wrappers make, and the channel through which native errors reach them as IGRException.
/// </summary>
class welrobex_docfiltersPINVOKE {
  /// <summary>
  /// Bare library name: the runtime adds the platform prefix and extension when probing, so one
  /// constant serves every platform. No EntryPoint is given, so each entry binds by its C# method
  /// name.
  /// </summary>
  const string DLL = "welrobex_docfilters";

  /// <summary>
  /// The native error callback stores its exception here; the wrapper that made the call throws it
  /// right after the call returns. Per thread, as the callback runs on the calling thread.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// [ThreadStatic] gives each thread its own slot, null until that thread's first error, so an
    /// error raised in one thread's call is never handed to another thread's wrapper.
    /// </summary>
    [ThreadStatic] private static Exception pending;

    public static bool Pending {
      // Only peeks; the stored exception stays in place until Retrieve takes it.
      get { return pending != null; }
    }

    public static void Set(Exception e) {
      // Overwrites without checking, so if two errors arrive before a Retrieve, the earlier one is
      // lost and only the later one is returned.
      pending = e;
    }

    /// <summary>
    /// Take-and-clear: the first call returns the stored exception and resets the slot, so a second
    /// call right after returns null and Pending reads false.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pending;
      pending = null;
      return e;
    }
  }

  /// <summary>
  /// Native code calls back with an error code and its message, in the same (code, message) order
  /// that SetPendingError passes to IGRException.
  /// </summary>
  public delegate void ErrorCallback(int code, string message);

  // Kept in a field, so the GC cannot collect the delegate while native code holds its pointer.
  static ErrorCallback errorCallback = new ErrorCallback(SetPendingError);

  /// <summary>
  /// Only records the exception and does not throw, so control returns to native code normally and
  /// the failure appears once the wrapper retrieves it.
  /// </summary>
  static void SetPendingError(int code, string message) {
    SWIGPendingException.Set(new IGRException(code, message));
  }

  /// <summary>
  /// Private and bound by name like the other entries; only the static constructor calls it, once
  /// per application domain.
  /// </summary>
  [DllImport(DLL)] static extern void RegisterErrorCallback(ErrorCallback callback);

  /// <summary>
  /// Explicit, so the callback is registered before the first native call of any wrapper.
  /// </summary>
  static welrobex_docfiltersPINVOKE() {
    // The static field initializer runs before this body, so the delegate registered here is never
    // null. If the library cannot be loaded here, type initialization fails, and every later use
    // of this class throws TypeInitializationException instead of retrying.
    RegisterErrorCallback(errorCallback);
  }

  /// <summary>
  /// Wraps a native action in the subclass that its ActionType names; zero yields null.
  /// </summary>
  public static AnnotationAction CreateAnnotationAction(IntPtr cPtr, bool owner) {
    // A zero pointer returns null before any native call, so no action type is ever read from
    // address zero.
    if (cPtr == IntPtr.Zero) return null;
    // HandleRef(null, ...) ties no managed object to the call, since only the raw pointer exists
    // so far. Matching is exact and case-sensitive: "Uri" picks AnnotationActionUri, while "URI",
    // any other spelling or a null result falls to the plain AnnotationAction.
    switch (AnnotationAction_GetActionType(new HandleRef(null, cPtr))) {
      // Every branch forwards cPtr and owner unchanged; only the wrapper class differs.
      case "GoTo": return new AnnotationActionGoTo(cPtr, owner);
      case "GoToRemote": return new AnnotationActionGoToRemote(cPtr, owner);
      case "Named": return new AnnotationActionNamed(cPtr, owner);
      case "Uri": return new AnnotationActionUri(cPtr, owner);
      // Unrecognized type strings still yield a usable wrapper, one bound to the entries declared
      // for AnnotationAction itself: the action type and the new-window flag.
      default: return new AnnotationAction(cPtr, owner);
    }
  }

  /// <summary>
  /// Each delete_ entry takes the wrapper's HandleRef. The shown wrappers call theirs from Dispose
  /// only while they own the object and their handle is non-zero.
  /// </summary>
  [DllImport(DLL)] public static extern void delete_AnnotationAction(HandleRef self);
  /// <summary>
  /// String returns are marshaled by copying the native text into a new .NET string and then
  /// freeing the native buffer with CoTaskMemFree. Each such entry must therefore return memory
  /// that the marshaler may free that way.
  /// </summary>
  [DllImport(DLL)] public static extern string AnnotationAction_GetActionType(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationAction_SetActionType(HandleRef self, string value);
  /// <summary>
  /// bool uses default marshaling, a 4-byte Win32 BOOL where any non-zero value reads as true; the
  /// same holds for every bool entry below.
  /// </summary>
  [DllImport(DLL)] public static extern bool AnnotationAction_GetNewWindow(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationAction_SetNewWindow(HandleRef self, bool value);
  /// <summary>
  /// Upcast entries take and return a raw IntPtr rather than a HandleRef because they run in
  /// constructor initializers, before any wrapper exists. AnnotationPopup passes the result to its
  /// base constructor and keeps its own pointer for the delete.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr AnnotationActionGoTo_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationActionGoTo(HandleRef self);
  [DllImport(DLL)] public static extern int AnnotationActionGoTo_GetPage(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationActionGoTo_SetPage(HandleRef self, int value);
  [DllImport(DLL)] public static extern double AnnotationActionGoTo_GetZoom(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationActionGoTo_SetZoom(HandleRef self, double value);
  /// <summary>
  /// Object-valued getters such as this one return a raw pointer, and the matching setters take a
  /// HandleRef. Whether the wrapper built on a returned pointer owns it is decided by the
  /// cMemoryOwn flag it is given.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr AnnotationActionGoTo_GetRect(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationActionGoTo_SetRect(HandleRef self, HandleRef value);
  /// <summary>
  /// Shown wrappers such as AnnotationRect pass a new_ result to their internal constructor with
  /// cMemoryOwn true, so disposing them calls the matching delete_ entry.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr new_AnnotationActionGoTo();
  [DllImport(DLL)] public static extern IntPtr AnnotationActionGoToRemote_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationActionGoToRemote(HandleRef self);
  /// <summary>
  /// String parameters use the runtime's default character set, so non-ASCII file names and texts
  /// rely on the native side reading that same encoding.
  /// </summary>
  [DllImport(DLL)] public static extern string AnnotationActionGoToRemote_GetFilename(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationActionGoToRemote_SetFilename(HandleRef self, string value);
  [DllImport(DLL)] public static extern int AnnotationActionGoToRemote_GetPage(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationActionGoToRemote_SetPage(HandleRef self, int value);
  [DllImport(DLL)] public static extern IntPtr AnnotationActionGoToRemote_GetRect(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationActionGoToRemote_SetRect(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationActionGoToRemote();
  [DllImport(DLL)] public static extern IntPtr AnnotationActionNamed_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationActionNamed(HandleRef self);
  [DllImport(DLL)] public static extern string AnnotationActionNamed_GetName(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationActionNamed_SetName(HandleRef self, string value);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationActionNamed();
  [DllImport(DLL)] public static extern IntPtr AnnotationActionUri_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationActionUri(HandleRef self);
  [DllImport(DLL)] public static extern string AnnotationActionUri_GetUri(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationActionUri_SetUri(HandleRef self, string value);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationActionUri();
  [DllImport(DLL)] public static extern void delete_AnnotationAppearanceStream(HandleRef self);
  [DllImport(DLL)] public static extern string AnnotationAppearanceStream_GetContentType(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationAppearanceStream_SetContentType(HandleRef self, string value);
  [DllImport(DLL)] public static extern string AnnotationAppearanceStream_GetEncoding(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationAppearanceStream_SetEncoding(HandleRef self, string value);
  [DllImport(DLL)] public static extern string AnnotationAppearanceStream_GetContent(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationAppearanceStream_SetContent(HandleRef self, string value);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationAppearanceStream();
  [DllImport(DLL)] public static extern void delete_AnnotationAppearanceStreams(HandleRef self);
  /// <summary>
  /// The three appearance slots (normal, roll-over and down) are separate entries; each is read as
  /// a raw pointer and set from a HandleRef.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr AnnotationAppearanceStreams_GetNormal(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationAppearanceStreams_SetNormal(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr AnnotationAppearanceStreams_GetRollOver(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationAppearanceStreams_SetRollOver(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr AnnotationAppearanceStreams_GetDown(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationAppearanceStreams_SetDown(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationAppearanceStreams();
  [DllImport(DLL)] public static extern IntPtr AnnotationAztec_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationAztec(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationAztec();
  /// <summary>
  /// Barcode properties are declared once on AnnotationBarcode. The barcode kinds around it, such
  /// as Aztec and Code128, declare only upcast, delete and new.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr AnnotationBarcode_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationBarcode(HandleRef self);
  [DllImport(DLL)] public static extern string AnnotationBarcode_GetSubType(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationBarcode_SetSubType(HandleRef self, string value);
  [DllImport(DLL)] public static extern string AnnotationBarcode_GetCaption(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationBarcode_SetCaption(HandleRef self, string value);
  [DllImport(DLL)] public static extern string AnnotationBarcode_GetContent(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationBarcode_SetContent(HandleRef self, string value);
  /// <summary>
  /// Error-correction level and margin are plain ints, while the background colour is a string like
  /// the other annotation colour entries.
  /// </summary>
  [DllImport(DLL)] public static extern int AnnotationBarcode_GetErrorCorrectionLevel(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationBarcode_SetErrorCorrectionLevel(HandleRef self, int value);
  [DllImport(DLL)] public static extern int AnnotationBarcode_GetMargin(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationBarcode_SetMargin(HandleRef self, int value);
  [DllImport(DLL)] public static extern string AnnotationBarcode_GetBgColor(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationBarcode_SetBgColor(HandleRef self, string value);
  [DllImport(DLL)] public static extern void delete_AnnotationBorderStyle(HandleRef self);
  [DllImport(DLL)] public static extern double AnnotationBorderStyle_GetWidth(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationBorderStyle_SetWidth(HandleRef self, double value);
  [DllImport(DLL)] public static extern double AnnotationBorderStyle_GetIntensity(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationBorderStyle_SetIntensity(HandleRef self, double value);
  /// <summary>
  /// Carried as int in AnnotationBorderStyleType numbering, which runs from Solid 0 to Underline 4,
  /// so Dashed crosses as 1.
  /// </summary>
  [DllImport(DLL)] public static extern int AnnotationBorderStyle_GetBorderType(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationBorderStyle_SetBorderType(HandleRef self, int value);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationBorderStyle();
  [DllImport(DLL)] public static extern IntPtr AnnotationCode128_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationCode128(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationCode128();
  [DllImport(DLL)] public static extern IntPtr AnnotationCode39_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationCode39(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationCode39();
  [DllImport(DLL)] public static extern IntPtr AnnotationCode93_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationCode93(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationCode93();
  [DllImport(DLL)] public static extern IntPtr AnnotationDataMatrix_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationDataMatrix(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationDataMatrix();
  [DllImport(DLL)] public static extern void delete_AnnotationDefaultAppearance(HandleRef self);
  [DllImport(DLL)] public static extern string AnnotationDefaultAppearance_GetFontName(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationDefaultAppearance_SetFontName(HandleRef self, string value);
  [DllImport(DLL)] public static extern double AnnotationDefaultAppearance_GetFontSize(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationDefaultAppearance_SetFontSize(HandleRef self, double value);
  [DllImport(DLL)] public static extern string AnnotationDefaultAppearance_GetTextColor(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationDefaultAppearance_SetTextColor(HandleRef self, string value);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationDefaultAppearance();
  [DllImport(DLL)] public static extern IntPtr AnnotationEllipse_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationEllipse(HandleRef self);
  [DllImport(DLL)] public static extern string AnnotationEllipse_GetInteriorColor(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationEllipse_SetInteriorColor(HandleRef self, string value);
  [DllImport(DLL)] public static extern IntPtr AnnotationEllipse_GetRectDifferences(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationEllipse_SetRectDifferences(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationEllipse();
  [DllImport(DLL)] public static extern IntPtr AnnotationFreeText_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationFreeText(HandleRef self);
  /// <summary>
  /// Alignment crosses as int: AnnotationAlignmentType Left is 0, Center 1 and Right 2.
  /// </summary>
  [DllImport(DLL)] public static extern int AnnotationFreeText_GetAlignment(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationFreeText_SetAlignment(HandleRef self, int value);
  [DllImport(DLL)] public static extern IntPtr AnnotationFreeText_GetDefaultAppearance(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationFreeText_SetDefaultAppearance(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationFreeText();
  [DllImport(DLL)] public static extern IntPtr AnnotationGS1_128_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationGS1_128(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationGS1_128();
  /// <summary>
  /// Takes one name and one value per call, both strings. GS1_128 is the only barcode kind with
  /// entries of its own: AddPart and the auto-caption flag.
  /// </summary>
  [DllImport(DLL)] public static extern void AnnotationGS1_128_AddPart(HandleRef self, string name, string value);
  [DllImport(DLL)] public static extern bool AnnotationGS1_128_GetAutoCaption(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationGS1_128_SetAutoCaption(HandleRef self, bool value);
  /// <summary>
  /// Highlight, Strikeout and Underline have only upcast, delete and new. Among the markup kinds,
  /// the only point entries are AnnotationTextMarkup's, and it has no new_ entry.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr AnnotationHighlight_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationHighlight(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationHighlight();
  [DllImport(DLL)] public static extern IntPtr AnnotationInk_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationInk(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationInk();
  [DllImport(DLL)] public static extern IntPtr AnnotationInk_GetPoints(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationInk_SetPoints(HandleRef self, HandleRef src);
  [DllImport(DLL)] public static extern IntPtr AnnotationLine_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationLine(HandleRef self);
  [DllImport(DLL)] public static extern string AnnotationLine_GetInteriorColor(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationLine_SetInteriorColor(HandleRef self, string value);
  [DllImport(DLL)] public static extern IntPtr AnnotationLine_GetLineEndings(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationLine_SetLineEndings(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr AnnotationLine_GetPoints(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationLine_SetPoints(HandleRef self, HandleRef src);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationLine();
  [DllImport(DLL)] public static extern void delete_AnnotationLineEndings(HandleRef self);
  /// <summary>
  /// Begin and End are ints in AnnotationLineEndingType numbering, for example None 0, ClosedArrow
  /// 5 and Slash 9.
  /// </summary>
  [DllImport(DLL)] public static extern int AnnotationLineEndings_GetBegin(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationLineEndings_SetBegin(HandleRef self, int value);
  [DllImport(DLL)] public static extern int AnnotationLineEndings_GetEnd(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationLineEndings_SetEnd(HandleRef self, int value);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationLineEndings();
  [DllImport(DLL)] public static extern IntPtr AnnotationLink_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationLink(HandleRef self);
  [DllImport(DLL)] public static extern int AnnotationLink_GetHighlight(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationLink_SetHighlight(HandleRef self, int value);
  [DllImport(DLL)] public static extern IntPtr AnnotationLink_GetAction(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationLink_SetAction(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr AnnotationLink_GetPoints(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationLink_SetPoints(HandleRef self, HandleRef src);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationLink();
  [DllImport(DLL)] public static extern IntPtr AnnotationNote_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationNote(HandleRef self);
  [DllImport(DLL)] public static extern string AnnotationNote_GetState(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationNote_SetState(HandleRef self, string value);
  [DllImport(DLL)] public static extern string AnnotationNote_GetStateModel(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationNote_SetStateModel(HandleRef self, string value);
  [DllImport(DLL)] public static extern string AnnotationNote_GetAuthor(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationNote_SetAuthor(HandleRef self, string value);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationNote();
  [DllImport(DLL)] public static extern void delete_AnnotationNoteList(HandleRef self);
  /// <summary>
  /// The note list entries follow the same count, get, add, delete and clear shape as the point
  /// list entries, with indexes passed as int.
  /// </summary>
  [DllImport(DLL)] public static extern int AnnotationNoteList_GetCount(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr AnnotationNoteList_Get(HandleRef self, int arg0);
  [DllImport(DLL)] public static extern void AnnotationNoteList_Add(HandleRef self, HandleRef arg0);
  [DllImport(DLL)] public static extern void AnnotationNoteList_Delete(HandleRef self, int arg0);
  [DllImport(DLL)] public static extern void AnnotationNoteList_Clear(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationNoteList();
  [DllImport(DLL)] public static extern IntPtr AnnotationStamp_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationStamp(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationStamp();
  [DllImport(DLL)] public static extern IntPtr AnnotationStamp_GetDefaultAppearance(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationStamp_SetDefaultAppearance(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr AnnotationStickyNote_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationStickyNote(HandleRef self);
  [DllImport(DLL)] public static extern string AnnotationStickyNote_GetIconName(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationStickyNote_SetIconName(HandleRef self, string value);
  [DllImport(DLL)] public static extern bool AnnotationStickyNote_GetOpen(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationStickyNote_SetOpen(HandleRef self, bool value);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationStickyNote();
  [DllImport(DLL)] public static extern IntPtr AnnotationStrikeout_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationStrikeout(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationStrikeout();
  [DllImport(DLL)] public static extern IntPtr AnnotationTextMarkup_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationTextMarkup(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr AnnotationTextMarkup_GetPoints(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationTextMarkup_SetPoints(HandleRef self, HandleRef src);
  [DllImport(DLL)] public static extern IntPtr AnnotationUnderline_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationUnderline(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationUnderline();
  [DllImport(DLL)] public static extern void delete_Bookmark(HandleRef self);
  /// <summary>
  /// Bookmark links come back as raw pointers from GetFirstChild and GetNextSibling. No setter
  /// exists for either, so the bookmark tree can only be read through these entries.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr Bookmark_GetFirstChild(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr Bookmark_GetNextSibling(HandleRef self);
  [DllImport(DLL)] public static extern string Bookmark_GetTitle(HandleRef self);
  [DllImport(DLL)] public static extern string Bookmark_GetDestination(HandleRef self);
  [DllImport(DLL)] public static extern int Bookmark_GetFit(HandleRef self);
  [DllImport(DLL)] public static extern int Bookmark_GetAction(HandleRef self);
  [DllImport(DLL)] public static extern int Bookmark_GetLevel(HandleRef self);
  /// <summary>
  /// Bookmark zoom is a double while Hyperlink's destination zoom is an int, and the bookmark
  /// colour is an int rather than a string like the annotation colours.
  /// </summary>
  [DllImport(DLL)] public static extern double Bookmark_GetZoom(HandleRef self);
  [DllImport(DLL)] public static extern int Bookmark_GetX(HandleRef self);
  [DllImport(DLL)] public static extern int Bookmark_GetY(HandleRef self);
  [DllImport(DLL)] public static extern int Bookmark_GetWidth(HandleRef self);
  [DllImport(DLL)] public static extern int Bookmark_GetHeight(HandleRef self);
  [DllImport(DLL)] public static extern int Bookmark_GetPageIndex(HandleRef self);
  [DllImport(DLL)] public static extern int Bookmark_GetColor(HandleRef self);
  [DllImport(DLL)] public static extern int Bookmark_GetTextStyle(HandleRef self);
  [DllImport(DLL)] public static extern void Bookmark_SetTitle(HandleRef self, string title);
  [DllImport(DLL)] public static extern void Bookmark_SetDestination(HandleRef self, string dest);
  [DllImport(DLL)] public static extern void Bookmark_SetFit(HandleRef self, int fit);
  [DllImport(DLL)] public static extern void Bookmark_SetAction(HandleRef self, int action);
  [DllImport(DLL)] public static extern void Bookmark_SetLevel(HandleRef self, int level);
  [DllImport(DLL)] public static extern void Bookmark_SetZoom(HandleRef self, double zoom);
  [DllImport(DLL)] public static extern void Bookmark_SetX(HandleRef self, int x);
  [DllImport(DLL)] public static extern void Bookmark_SetY(HandleRef self, int y);
  [DllImport(DLL)] public static extern void Bookmark_SetWidth(HandleRef self, int width);
  [DllImport(DLL)] public static extern void Bookmark_SetHeight(HandleRef self, int height);
  [DllImport(DLL)] public static extern void Bookmark_SetPageIndex(HandleRef self, int index);
  [DllImport(DLL)] public static extern void Bookmark_SetColor(HandleRef self, int color);
  [DllImport(DLL)] public static extern void Bookmark_SetTextStyle(HandleRef self, int textstyle);
  [DllImport(DLL)] public static extern IntPtr new_Bookmark();
  [DllImport(DLL)] public static extern void delete_CDateTime(HandleRef self);
  /// <summary>
  /// Takes all seven parts in order from year down to millisecond and reads them back through
  /// separate lower-case getters. There are no setters, so a changed date needs a new object.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr new_CDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond);
  [DllImport(DLL)] public static extern int CDateTime_year(HandleRef self);
  [DllImport(DLL)] public static extern int CDateTime_month(HandleRef self);
  [DllImport(DLL)] public static extern int CDateTime_day(HandleRef self);
  [DllImport(DLL)] public static extern int CDateTime_hour(HandleRef self);
  [DllImport(DLL)] public static extern int CDateTime_minute(HandleRef self);
  [DllImport(DLL)] public static extern int CDateTime_second(HandleRef self);
  [DllImport(DLL)] public static extern int CDateTime_millisecond(HandleRef self);
  [DllImport(DLL)] public static extern void delete_DocumentFilters(HandleRef self);
  /// <summary>
  /// Returns nothing. In Program.cs, a refusal shows up as an IGRException carrying errorCode, the
  /// form in which the pending-exception path above reports native failures.
  /// </summary>
  [DllImport(DLL)] public static extern void DocumentFilters_Initialize(HandleRef self, string License, string Path);
  /// <summary>
  /// The three GetExtractor overloads differ by source: a file name, a byte array with an explicit
  /// length, or a stream handle. Each returns a raw extractor pointer.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr DocumentFilters_GetExtractor__SWIG_0(HandleRef self, string Filename);
  /// <summary>
  /// The byte[] is pinned and passed as a pointer to its first byte, and native code cannot see the
  /// array's own length. length must therefore not exceed byteArray.Length.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr DocumentFilters_GetExtractor__SWIG_1(HandleRef self, byte[] byteArray, int length);
  [DllImport(DLL)] public static extern IntPtr DocumentFilters_GetExtractor__SWIG_2(HandleRef self, HandleRef Stream);
  [DllImport(DLL)] public static extern string DocumentFilters_GetMemoryStatus(HandleRef self);
  /// <summary>
  /// type is an int and options a string; the two overloads target either a file name or a stream
  /// handle.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr DocumentFilters_MakeOutputCanvas__SWIG_0(HandleRef self, string Filename, int type, string options);
  [DllImport(DLL)] public static extern IntPtr DocumentFilters_MakeOutputCanvas__SWIG_1(HandleRef self, HandleRef Stream, int type, string options);
  /// <summary>
  /// Takes no arguments; Initialize is a separate call made afterwards, as Program.cs does.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr new_DocumentFilters();
  [DllImport(DLL)] public static extern void delete_FormElement(HandleRef self);
  [DllImport(DLL)] public static extern string FormElement_GetName(HandleRef self);
  [DllImport(DLL)] public static extern string FormElement_GetValue(HandleRef self);
  [DllImport(DLL)] public static extern string FormElement_GetCaption(HandleRef self);
  [DllImport(DLL)] public static extern string FormElement_GetFontName(HandleRef self);
  [DllImport(DLL)] public static extern string FormElement_GetAction(HandleRef self);
  [DllImport(DLL)] public static extern string FormElement_GetActionDest(HandleRef self);
  [DllImport(DLL)] public static extern int FormElement_GetX(HandleRef self);
  [DllImport(DLL)] public static extern int FormElement_GetY(HandleRef self);
  [DllImport(DLL)] public static extern int FormElement_GetWidth(HandleRef self);
  [DllImport(DLL)] public static extern int FormElement_GetHeight(HandleRef self);
  [DllImport(DLL)] public static extern int FormElement_GetElementType(HandleRef self);
  [DllImport(DLL)] public static extern int FormElement_GetFlags(HandleRef self);
  [DllImport(DLL)] public static extern int FormElement_GetFontSize(HandleRef self);
  [DllImport(DLL)] public static extern int FormElement_GetRotation(HandleRef self);
  [DllImport(DLL)] public static extern int FormElement_GetAlignment(HandleRef self);
  [DllImport(DLL)] public static extern int FormElement_GetSelected(HandleRef self);
  [DllImport(DLL)] public static extern int FormElement_GetOptionCount(HandleRef self);
  /// <summary>
  /// Options can be fetched by index, with GetOptionCount giving the count. GetNextOption takes
  /// only the element, so the position of a GetFirstOption then GetNextOption walk is kept by the
  /// element itself.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr FormElement_GetOption(HandleRef self, int index);
  [DllImport(DLL)] public static extern IntPtr FormElement_GetFirstOption(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr FormElement_GetNextOption(HandleRef self);
  [DllImport(DLL)] public static extern void delete_FormElementOption(HandleRef self);
  [DllImport(DLL)] public static extern string FormElementOption_GetName(HandleRef self);
  [DllImport(DLL)] public static extern string FormElementOption_GetValue(HandleRef self);
  /// <summary>
  /// FormElementOption is read-only here, while FormKeyValue, with the same name, value and
  /// selected fields, also has setters.
  /// </summary>
  [DllImport(DLL)] public static extern bool FormElementOption_GetSelected(HandleRef self);
  [DllImport(DLL)] public static extern void delete_FormKeyValue(HandleRef self);
  [DllImport(DLL)] public static extern string FormKeyValue_GetName(HandleRef self);
  [DllImport(DLL)] public static extern string FormKeyValue_GetValue(HandleRef self);
  [DllImport(DLL)] public static extern bool FormKeyValue_GetSelected(HandleRef self);
  [DllImport(DLL)] public static extern void FormKeyValue_SetName(HandleRef self, string name);
  [DllImport(DLL)] public static extern void FormKeyValue_SetValue(HandleRef self, string value);
  [DllImport(DLL)] public static extern void FormKeyValue_SetSelected(HandleRef self, bool selected);
  [DllImport(DLL)] public static extern void delete_Hyperlink(HandleRef self);
  [DllImport(DLL)] public static extern string Hyperlink_GetRef(HandleRef self);
  [DllImport(DLL)] public static extern string Hyperlink_GetUri(HandleRef self);
  /// <summary>
  /// Hyperlink has only getters. Its destination box is four int edges plus a fit mode and a zoom,
  /// all ints.
  /// </summary>
  [DllImport(DLL)] public static extern int Hyperlink_GetHyperlinkType(HandleRef self);
  [DllImport(DLL)] public static extern int Hyperlink_GetX(HandleRef self);
  [DllImport(DLL)] public static extern int Hyperlink_GetY(HandleRef self);
  [DllImport(DLL)] public static extern int Hyperlink_GetWidth(HandleRef self);
  [DllImport(DLL)] public static extern int Hyperlink_GetHeight(HandleRef self);
  [DllImport(DLL)] public static extern int Hyperlink_GetPageNumber(HandleRef self);
  [DllImport(DLL)] public static extern int Hyperlink_GetDestFit(HandleRef self);
  [DllImport(DLL)] public static extern int Hyperlink_GetDestZoom(HandleRef self);
  [DllImport(DLL)] public static extern int Hyperlink_GetDestLeft(HandleRef self);
  [DllImport(DLL)] public static extern int Hyperlink_GetDestTop(HandleRef self);
  [DllImport(DLL)] public static extern int Hyperlink_GetDestRight(HandleRef self);
  [DllImport(DLL)] public static extern int Hyperlink_GetDestBottom(HandleRef self);
  [DllImport(DLL)] public static extern int Hyperlink_GetFlags(HandleRef self);
  [DllImport(DLL)] public static extern void delete_IGRStream(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_IGRStream();
  /// <summary>
  /// The four delegates become native function pointers that stay valid only while the delegate
  /// objects are reachable. The caller must keep them referenced for as long as the native stream
  /// may call them.
  /// </summary>
  [DllImport(DLL)] public static extern void IGRStream_director_connect(HandleRef self, IGRStream.SwigDelegateIGRStream_0 delegate0, IGRStream.SwigDelegateIGRStream_1 delegate1, IGRStream.SwigDelegateIGRStream_2 delegate2, IGRStream.SwigDelegateIGRStream_3 delegate3);
  [DllImport(DLL)] public static extern uint IGRStream_ReadSwigExplicitIGRStream(HandleRef self, uint Size, HandleRef Dest);
  [DllImport(DLL)] public static extern uint IGRStream_Read(HandleRef self, uint Size, HandleRef Dest);
  [DllImport(DLL)] public static extern uint IGRStream_SeekSwigExplicitIGRStream(HandleRef self, long Offset, int Origin);
  /// <summary>
  /// Offset is a signed 64-bit value, but Seek's result is a 32-bit uint, the same type Read and
  /// Write return.
  /// </summary>
  [DllImport(DLL)] public static extern uint IGRStream_Seek(HandleRef self, long Offset, int Origin);
  [DllImport(DLL)] public static extern uint IGRStream_WriteSwigExplicitIGRStream(HandleRef self, byte[] bytes, uint size);
  /// <summary>
  /// Write takes the bytes and the size separately; a size above bytes.Length would send native
  /// code past the end of the pinned array.
  /// </summary>
  [DllImport(DLL)] public static extern uint IGRStream_Write(HandleRef self, byte[] bytes, uint size);
  [DllImport(DLL)] public static extern IntPtr IGRStream_GetStreamPartSwigExplicitIGRStream(HandleRef self, string partName, string partFullName, int partIndex);
  [DllImport(DLL)] public static extern IntPtr IGRStream_GetStreamPart(HandleRef self, string partName, string partFullName, int partIndex);
  [DllImport(DLL)] public static extern void delete_IGRStream_Data(HandleRef self);
  [DllImport(DLL)] public static extern void IGRStream_Data_write(HandleRef self, byte[] byteArray, int len);
  [DllImport(DLL)] public static extern void delete_Annotation(HandleRef self);
  /// <summary>
  /// Returns the whole annotation as one string; Program.cs prints it after setting name, text,
  /// rect and points.
  /// </summary>
  [DllImport(DLL)] public static extern string Annotation_ToJSON(HandleRef self);
  /// <summary>
  /// Type crosses as int in AnnotationType numbering, where Highlight is 4 and Popup is 9.
  /// </summary>
  [DllImport(DLL)] public static extern int Annotation_GetAnnotationType(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetAnnotationType(HandleRef self, int value);
  [DllImport(DLL)] public static extern string Annotation_GetName(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetName(HandleRef self, string value);
  [DllImport(DLL)] public static extern string Annotation_GetText(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetText(HandleRef self, string value);
  [DllImport(DLL)] public static extern string Annotation_GetTitle(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetTitle(HandleRef self, string value);
  [DllImport(DLL)] public static extern string Annotation_GetSubject(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetSubject(HandleRef self, string value);
  [DllImport(DLL)] public static extern string Annotation_GetIntent(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetIntent(HandleRef self, string value);
  [DllImport(DLL)] public static extern int Annotation_GetFlags(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetFlags(HandleRef self, int value);
  [DllImport(DLL)] public static extern double Annotation_GetOpacity(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetOpacity(HandleRef self, double value);
  [DllImport(DLL)] public static extern string Annotation_GetColor(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetColor(HandleRef self, string value);
  [DllImport(DLL)] public static extern IntPtr Annotation_GetDateModified(HandleRef self);
  /// <summary>
  /// Dates go in and out as native object pointers, not as strings or .NET DateTime values.
  /// </summary>
  [DllImport(DLL)] public static extern void Annotation_SetDateModified(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr Annotation_GetDateCreated(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetDateCreated(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr Annotation_GetPopup(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetPopup(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr Annotation_GetRect(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetRect(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr Annotation_GetBorder(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetBorder(HandleRef self, HandleRef value);
  [DllImport(DLL)] public static extern IntPtr Annotation_GetAppearance(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetAppearance(HandleRef self, HandleRef value);
  /// <summary>
  /// Replies use a src parameter like the point setters, unlike the value parameter of
  /// single-object setters such as SetPopup.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr Annotation_GetReplies(HandleRef self);
  [DllImport(DLL)] public static extern void Annotation_SetReplies(HandleRef self, HandleRef src);
  [DllImport(DLL)] public static extern IntPtr new_Annotation();
  /// <summary>
  /// Extractor and Canvas get only delete entries here, which their Dispose methods call when they
  /// own the native object.
  /// </summary>
  [DllImport(DLL)] public static extern void delete_Extractor(HandleRef self);
  [DllImport(DLL)] public static extern void delete_Canvas(HandleRef self);
  /// <summary>
  /// Only upcast, delete and new, matching AnnotationPopup, which adds no members beyond those of
  /// Annotation.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr AnnotationPopup_SWIGUpcast(IntPtr cPtr);
  [DllImport(DLL)] public static extern void delete_AnnotationPopup(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationPopup();
  [DllImport(DLL)] public static extern void delete_AnnotationRect(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationRect();
  /// <summary>
  /// Each rect edge and point coordinate is one int per call, so reading a whole rect takes four
  /// native calls.
  /// </summary>
  [DllImport(DLL)] public static extern int AnnotationRect_GetLeft(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationRect_SetLeft(HandleRef self, int value);
  [DllImport(DLL)] public static extern int AnnotationRect_GetTop(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationRect_SetTop(HandleRef self, int value);
  [DllImport(DLL)] public static extern int AnnotationRect_GetRight(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationRect_SetRight(HandleRef self, int value);
  [DllImport(DLL)] public static extern int AnnotationRect_GetBottom(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationRect_SetBottom(HandleRef self, int value);
  [DllImport(DLL)] public static extern void delete_AnnotationPoint(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationPoint();
  [DllImport(DLL)] public static extern int AnnotationPoint_GetX(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationPoint_SetX(HandleRef self, int value);
  [DllImport(DLL)] public static extern int AnnotationPoint_GetY(HandleRef self);
  [DllImport(DLL)] public static extern void AnnotationPoint_SetY(HandleRef self, int value);
  [DllImport(DLL)] public static extern void delete_AnnotationPointList(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationPointList();
  [DllImport(DLL)] public static extern int AnnotationPointList_GetCount(HandleRef self);
  /// <summary>
  /// The managed wrappers pass indexes straight through to these entries, with no range check of
  /// their own.
  /// </summary>
  [DllImport(DLL)] public static extern IntPtr AnnotationPointList_Get(HandleRef self, int arg0);
  [DllImport(DLL)] public static extern void AnnotationPointList_Add(HandleRef self, HandleRef arg0);
  [DllImport(DLL)] public static extern void AnnotationPointList_Delete(HandleRef self, int arg0);
  [DllImport(DLL)] public static extern void AnnotationPointList_Clear(HandleRef self);
  [DllImport(DLL)] public static extern void delete_AnnotationPointListList(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr new_AnnotationPointListList();
  [DllImport(DLL)] public static extern int AnnotationPointListList_GetCount(HandleRef self);
  [DllImport(DLL)] public static extern IntPtr AnnotationPointListList_Get(HandleRef self, int arg0);
  [DllImport(DLL)] public static extern void AnnotationPointListList_Add(HandleRef self, HandleRef arg0);
  [DllImport(DLL)] public static extern void AnnotationPointListList_Delete(HandleRef self, int arg0);
  /// <summary>
  /// Delete and Clear take no managed objects, so wrappers obtained earlier from Get still hold
  /// their old pointers afterwards.
  /// </summary>
  [DllImport(DLL)] public static extern void AnnotationPointListList_Clear(HandleRef self);
}

}
