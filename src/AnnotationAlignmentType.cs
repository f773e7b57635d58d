namespace Velnerio.DocumentFilters {

/// <summary>
/// Text alignment of a free-text annotation, numbered as the native engine numbers it.
/// </summary>
public enum AnnotationAlignmentType {
  Left = 0,
  Center,
  Right
}

}
