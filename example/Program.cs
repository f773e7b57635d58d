// Opens the document named on the command line and builds one highlight annotation.
using System;
using System.IO;
using Velnerio.DocumentFilters;

using DocumentFilters filters = new DocumentFilters();
// A refused Initialize is only printed; the program still goes on to open the file and build the
// annotation.
try {
  filters.Initialize("", ".");
} catch (IGRException e) {
  Console.WriteLine("Initialize refused (" + e.errorCode + "): " + e.Message);
}

using FileStream file = File.OpenRead(args[0]);
using Extractor extractor = filters.GetExtractor(file);

using AnnotationHighlight highlight = new AnnotationHighlight();
highlight.Name = "highlight-1";
highlight.Text = "Read this first";
// Top is larger than Bottom here: 700 - 688 gives a height of 12, and 300 - 72 a width of 228.
highlight.Rect = new AnnotationRect { Left = 72, Top = 700, Right = 300, Bottom = 688 };
// The two points sit on the rect's corners, (Left, Top) and (Right, Bottom).
highlight.Points = new AnnotationPointList(new AnnotationPoint { X = 72, Y = 700 }, new AnnotationPoint { X = 300, Y = 688 });
Console.WriteLine(highlight.ToJSON());
Console.WriteLine(filters.GetMemoryStatus());
