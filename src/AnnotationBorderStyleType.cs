namespace Velnerio.DocumentFilters {

/// <summary>
/// Border style, numbered as the native engine numbers it.
/// </summary>
public enum AnnotationBorderStyleType {
  Solid = 0,
  Dashed,
  Beveled,
  Inset,
  Underline
}

}
