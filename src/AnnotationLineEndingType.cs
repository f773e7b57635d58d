namespace Velnerio.DocumentFilters {

/// <summary>
/// Line ending style, numbered as the native engine numbers it.
/// </summary>
public enum AnnotationLineEndingType {
  None = 0,
  Square,
  Circle,
  Diamond,
  OpenArrow,
  ClosedArrow,
  Butt,
  ROpenArrow,
  RClosedArrow,
  Slash
}

}
