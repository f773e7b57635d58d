namespace Velnerio.DocumentFilters {

/// <summary>
/// Kind of an annotation, numbered as the native engine numbers it. Unknown is a plain Annotation;
/// the six barcode classes share Barcode.
/// </summary>
public enum AnnotationType {
  Unknown = 0,
  Barcode,
  Ellipse,
  FreeText,
  Highlight,
  Ink,
  Line,
  Link,
  Note,
  Popup,
  Stamp,
  StickyNote,
  Strikeout,
  Underline
}

}
