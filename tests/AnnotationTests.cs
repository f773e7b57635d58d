/*
 * Checks the annotation wrapper types: each test sets values through property setters, reads them
 * back through getters and often inspects the JSON export, where every object carries a "kind"
 * field naming its class. The two static helpers build the rectangle and point values that many
 * tests pass in. The tests cover the type reported by each subclass, setters that refuse null,
 * link actions read back as their concrete class, barcode subtypes, Base64 appearance streams,
 * reply lists and bookmarks. Objects are disposed through using declarations or explicit Dispose
 * calls.
 */
using System;
using System.IO;
using System.Linq;
using Velnerio.DocumentFilters;
using Xunit;

public class AnnotationTests {
  /// <summary>
  /// Builds a rectangle from its four edges in the order left, top, right, bottom, matching the
  /// tuple order the assertions read back.
  /// </summary>
  static AnnotationRect Rect(int left, int top, int right, int bottom) {
    return new AnnotationRect { Left = left, Top = top, Right = right, Bottom = bottom };
  }

  /// <summary>
  /// Takes a flat list of coordinates as X, Y pairs, so Points(1, 2, 3, 4) gives the two points
  /// (1,2) and (3,4).
  /// </summary>
  static AnnotationPointList Points(params int[] xy) {
    AnnotationPointList list = new AnnotationPointList();
    // Steps by two so that xy[i] is an X and xy[i + 1] is its Y.
    for (int i = 0; i < xy.Length; i += 2) list.Add(new AnnotationPoint { X = xy[i], Y = xy[i + 1] });
    return list;
  }

  [Fact]
  public void An_annotation_reads_back_what_was_set_and_exports_it_as_JSON() {
    using Annotation annotation = new Annotation();
    annotation.Name = "a1";
    annotation.Text = "Check the total";
    annotation.Title = "Reviewer";
    annotation.Subject = "Invoice";
    annotation.Intent = "Comment";
    annotation.Flags = 4;
    annotation.Opacity = 0.5;
    annotation.Color = "#FF0000";
    annotation.Rect = Rect(10, 20, 110, 60);
    annotation.Border = new AnnotationBorderStyle { Width = 2, Intensity = 0.25, Type = AnnotationBorderStyleType.Dashed };
    annotation.Popup = new AnnotationPopup { Text = "popup text" };

    // A plain Annotation has no specific kind, so its Type reads back as Unknown.
    Assert.Equal(AnnotationType.Unknown, annotation.Type);
    Assert.Equal(("a1", "Check the total", "Reviewer", "Invoice", "Comment", 4, 0.5, "#FF0000"),
                 (annotation.Name, annotation.Text, annotation.Title, annotation.Subject, annotation.Intent,
                  annotation.Flags, annotation.Opacity, annotation.Color));
    Assert.Equal((10, 20, 110, 60), (annotation.Rect.Left, annotation.Rect.Top, annotation.Rect.Right, annotation.Rect.Bottom));
    Assert.Equal(AnnotationBorderStyleType.Dashed, annotation.Border.Type);
    // Popup.Type is never set here, yet it reads back as Popup, so the popup object reports its
    // own kind.
    Assert.Equal(AnnotationType.Popup, annotation.Popup.Type);
    Assert.Equal("popup text", annotation.Popup.Text);
    // DateCreated is never set here; the test expects it to hold the moment of construction,
    // compared against UTC time with a one-minute tolerance.
    Assert.True((DateTime.UtcNow - annotation.DateCreated).Duration() < TimeSpan.FromMinutes(1));

    string json = annotation.ToJSON();
    // The export opens with the kind, then AnnotationType written as a number, which is 0 for
    // Unknown.
    Assert.StartsWith("{\"kind\":\"Annotation\",\"AnnotationType\":0,", json);
    Assert.Contains("\"Name\":\"a1\"", json);
    Assert.Contains("\"Opacity\":0.5", json);
    // Nested objects are exported inline, each with its own "kind" field.
    Assert.Contains("\"Rect\":{\"kind\":\"AnnotationRect\",\"Left\":10,\"Top\":20,\"Right\":110,\"Bottom\":60}", json);
    // The border's Type property is exported under the key "BorderType", and Dashed appears as 1.
    Assert.Contains("\"Border\":{\"kind\":\"AnnotationBorderStyle\",\"Width\":2,\"Intensity\":0.25,\"BorderType\":1}", json);
    Assert.Contains("\"Text\":\"popup text\"", json);
  }

  [Fact]
  public void A_quote_and_a_backslash_in_a_text_come_out_escaped_in_the_JSON() {
    using Annotation annotation = new Annotation { Text = "say \"hi\" C:\\x\n" };
    Assert.Contains("\"Text\":\"say \\\"hi\\\" C:\\\\x\\u000a\"", annotation.ToJSON());
  }

  [Fact]
  public void Dates_read_back_with_their_milliseconds() {
    using Annotation annotation = new Annotation();
    // The time has a 250 ms part, so the equality checks fail unless milliseconds survive the
    // round trip.
    DateTime date = new DateTime(2024, 3, 5, 10, 15, 30, 250);
    annotation.DateModified = date;
    annotation.DateCreated = date.AddDays(-1);
    Assert.Equal(date, annotation.DateModified);
    Assert.Equal(date.AddDays(-1), annotation.DateCreated);
  }

  [Fact]
  public void A_null_sub_object_is_refused_by_its_setter() {
    using AnnotationLine line = new AnnotationLine();
    // A null sub-object set on Rect fails with error code 3, the same code the engine tests expect
    // for a null stream.
    Assert.Equal(3, Assert.Throws<IGRException>(() => line.Rect = null).errorCode);
    Assert.Throws<IGRException>(() => line.Points = null);
    Assert.Throws<IGRException>(() => line.LineEndings = null);
  }

  [Fact]
  public void Each_markup_kind_has_its_type_and_keeps_its_own_values() {
    using AnnotationHighlight highlight = new AnnotationHighlight { Points = Points(1, 2, 3, 4) };
    using AnnotationUnderline underline = new AnnotationUnderline();
    using AnnotationStrikeout strikeout = new AnnotationStrikeout();
    using AnnotationInk ink = new AnnotationInk { Points = new AnnotationPointListList(Points(0, 0, 5, 5), Points(9, 9)) };
    using AnnotationLine line = new AnnotationLine { InteriorColor = "#00FF00", Points = Points(0, 0, 50, 50),
      LineEndings = new AnnotationLineEndings { Begin = AnnotationLineEndingType.Circle, End = AnnotationLineEndingType.OpenArrow } };
    using AnnotationEllipse ellipse = new AnnotationEllipse { InteriorColor = "#0000FF", RectDifferences = Rect(1, 1, 1, 1) };
    using AnnotationFreeText freeText = new AnnotationFreeText { Alignment = AnnotationAlignmentType.Center,
      DefaultAppearance = new AnnotationDefaultAppearance { FontName = "Helvetica", FontSize = 11.5, TextColor = "#000000" } };
    using AnnotationNote note = new AnnotationNote { State = "Accepted", StateModel = "Review", Author = "Ann" };
    using AnnotationStickyNote sticky = new AnnotationStickyNote { IconName = "Comment", Open = true, Author = "Bob" };
    using AnnotationStamp stamp = new AnnotationStamp { DefaultAppearance = new AnnotationDefaultAppearance { FontName = "Courier" } };

    // The expected types are listed in the same order as the array of annotations below, so each
    // position pairs a subclass with its type.
    Assert.Equal(new[] { AnnotationType.Highlight, AnnotationType.Underline, AnnotationType.Strikeout, AnnotationType.Ink,
                         AnnotationType.Line, AnnotationType.Ellipse, AnnotationType.FreeText, AnnotationType.Note,
                         AnnotationType.StickyNote, AnnotationType.Stamp },
                 new Annotation[] { highlight, underline, strikeout, ink, line, ellipse, freeText, note, sticky, stamp }.Select(a => a.Type));
    Assert.Equal(new[] { 1, 3 }, highlight.Points.Select(p => p.X));
    // Ink holds a list of point lists; its two strokes hold 2 points and 1 point.
    Assert.Equal(new[] { 2, 1 }, ink.Points.Select(list => list.GetCount()));
    // Get(1) picks the second stroke and Get(0) its only point, which was built as (9,9).
    Assert.Equal(9, ink.Points.Get(1).Get(0).Y);
    Assert.Equal(("#00FF00", 50, AnnotationLineEndingType.Circle, AnnotationLineEndingType.OpenArrow),
                 (line.InteriorColor, line.Points.Get(1).X, line.LineEndings.Begin, line.LineEndings.End));
    Assert.Equal(("#0000FF", 1), (ellipse.InteriorColor, ellipse.RectDifferences.Bottom));
    Assert.Equal((AnnotationAlignmentType.Center, "Helvetica", 11.5, "#000000"),
                 (freeText.Alignment, freeText.DefaultAppearance.FontName, freeText.DefaultAppearance.FontSize, freeText.DefaultAppearance.TextColor));
    Assert.Equal(("Accepted", "Review", "Ann"), (note.State, note.StateModel, note.Author));
    Assert.Equal(("Comment", true, "Bob"), (sticky.IconName, sticky.Open, sticky.Author));
    Assert.Equal("Courier", stamp.DefaultAppearance.FontName);
    // Lists are exported as objects with a "kind" and an "items" array, and this nesting repeats
    // for the inner point lists.
    Assert.Contains("\"Points\":{\"kind\":\"AnnotationPointListList\",\"items\":[{\"kind\":\"AnnotationPointList\",\"items\":[", ink.ToJSON());
  }

  [Fact]
  public void A_link_reads_each_action_back_as_its_own_class() {
    using AnnotationLink link = new AnnotationLink { Highlight = 2, Points = Points(0, 0, 10, 10) };
    // A new link has no action until one is assigned.
    Assert.Null(link.Action);

    link.Action = new AnnotationActionGoTo { Page = 3, Zoom = 1.5, Rect = Rect(1, 2, 3, 4), NewWindow = true };
    // The getter returns the concrete action class that was assigned, not only a base type.
    AnnotationActionGoTo goTo = Assert.IsType<AnnotationActionGoTo>(link.Action);
    // Actions report their Type as a string such as "GoTo", while annotations use the enum.
    Assert.Equal((3, 1.5, 4, true, "GoTo"), (goTo.Page, goTo.Zoom, goTo.Rect.Bottom, goTo.NewWindow, goTo.Type));

    link.Action = new AnnotationActionGoToRemote { Filename = "other.pdf", Page = 7, Rect = Rect(5, 6, 7, 8) };
    AnnotationActionGoToRemote remote = Assert.IsType<AnnotationActionGoToRemote>(link.Action);
    // Disposing the returned Rect leaves the later reads of remote.Rect working, so the assertion
    // relies on each read of Rect giving its own wrapper.
    remote.Rect.Dispose();
    Assert.Equal(("other.pdf", 7, 5, 8), (remote.Filename, remote.Page, remote.Rect.Left, remote.Rect.Bottom));

    link.Action = new AnnotationActionNamed { Name = "NextPage" };
    Assert.Equal("NextPage", Assert.IsType<AnnotationActionNamed>(link.Action).Name);

    link.Action = new AnnotationActionUri { Uri = "https://example.com/" };
    Assert.Equal("https://example.com/", Assert.IsType<AnnotationActionUri>(link.Action).Uri);
    // In the export an action's kind is followed by its ActionType as a string.
    Assert.Contains("\"Action\":{\"kind\":\"AnnotationActionUri\",\"ActionType\":\"Uri\"", link.ToJSON());

    // Assigning null clears the action, and other link fields such as Highlight keep their values.
    link.Action = null;
    Assert.Null(link.Action);
    Assert.Equal(2, link.Highlight);
  }

  [Fact]
  public void Barcode_stamps_carry_their_subtype_and_values() {
    // These barcodes are not declared with using, so the loop at the end of the test disposes each
    // one.
    AnnotationBarcode[] barcodes = { new AnnotationAztec(), new AnnotationCode128(), new AnnotationCode39(),
                                     new AnnotationCode93(), new AnnotationDataMatrix(), new AnnotationGS1_128() };
    Assert.All(barcodes, b => Assert.Equal(AnnotationType.Barcode, b.Type));
    // Every barcode shares the Barcode type and is told apart by SubType, a string that matches
    // the class name.
    Assert.Equal(new[] { "Aztec", "Code128", "Code39", "Code93", "DataMatrix", "GS1_128" }, barcodes.Select(b => b.SubType));

    // Caption, Content and the other values live on the shared base class, so any subtype accepts
    // them.
    AnnotationBarcode code = barcodes[1];
    code.Caption = "Order";
    code.Content = "0123456789";
    code.ErrorCorrectionLevel = 2;
    code.Margin = 4;
    code.BgColor = "#FFFFFF";
    Assert.Equal(("Order", "0123456789", 2, 4, "#FFFFFF"), (code.Caption, code.Content, code.ErrorCorrectionLevel, code.Margin, code.BgColor));

    AnnotationGS1_128 gs1 = (AnnotationGS1_128)barcodes[5];
    gs1.AutoCaption = true;
    // Each AddPart appends one name and value pair, and the export keeps them in the order they
    // were added.
    gs1.AddPart("01", "09501101530003");
    gs1.AddPart("17", "251231");
    Assert.True(gs1.AutoCaption);
    Assert.Contains("\"Parts\":{\"kind\":\"Parts\",\"items\":[{\"kind\":\"Part\",\"Name\":\"01\",\"Value\":\"09501101530003\"},"
                    + "{\"kind\":\"Part\",\"Name\":\"17\",\"Value\":\"251231\"}]}", gs1.ToJSON());
    foreach (AnnotationBarcode b in barcodes) b.Dispose();
  }

  [Fact]
  public void An_appearance_stream_built_from_a_dotnet_stream_holds_its_bytes_in_Base64() {
    MemoryStream stream = new MemoryStream(new byte[] { 1, 2, 3, 250 });
    // The stream is left at its end, so the constructor must read from the start to pick up all
    // four bytes.
    stream.Seek(0, SeekOrigin.End);
    using AnnotationAppearanceStream normal = new AnnotationAppearanceStream(stream, "image/png");
    Assert.Equal(("image/png", "Base64"), (normal.ContentType, normal.Encoding));
    // Decoding Content must give back exactly the input bytes, including the value above 127.
    Assert.Equal(new byte[] { 1, 2, 3, 250 }, Convert.FromBase64String(normal.Content));

    using AnnotationStamp stamp = new AnnotationStamp();
    stamp.Appearance = new AnnotationAppearanceStreams { Normal = normal };
    Assert.Equal(normal.Content, stamp.Appearance.Normal.Content);
    // Down was never assigned, yet the getter returns an object whose Content is null.
    Assert.Null(stamp.Appearance.Down.Content);
  }

  [Fact]
  public void Replies_are_copied_into_the_annotation_and_kept_as_a_list() {
    using Annotation annotation = new Annotation();
    // The constructor takes any number of notes and keeps them in argument order.
    annotation.Replies = new AnnotationNoteList(new AnnotationNote { Author = "Ann", Text = "Agreed" },
                                                new AnnotationNote { Author = "Bob" }, new AnnotationNote { Author = "Cy" });
    AnnotationNoteList replies = annotation.Replies;
    Assert.Equal(new[] { "Ann", "Bob", "Cy" }, replies.Select(n => n.Author));
    Assert.Equal("Agreed", replies.Get(0).Text);

    // After Delete(1) removes "Bob", Delete(5) lies past the end and is expected to do nothing
    // rather than throw.
    replies.Delete(1);
    replies.Delete(5);
    // Reading Replies again shows the deletion made through the earlier list, so that list acts on
    // the annotation's own replies.
    Assert.Equal(new[] { "Ann", "Cy" }, annotation.Replies.Select(n => n.Author));
    // With two replies left, index 2 and index -1 are both out of range, and Get returns null for
    // them.
    Assert.Null(replies.Get(2));
    Assert.Null(replies.Get(-1));
    replies.Clear();
    Assert.Equal(0, annotation.Replies.GetCount());
  }

  [Fact]
  public void A_bookmark_keeps_every_field_and_has_no_tree() {
    using Bookmark bookmark = new Bookmark { Title = "Chapter 1", Destination = "page=2", Fit = 1, Action = 2, Level = 3,
                                             Zoom = 1.25, X = 10, Y = 20, Width = 300, Height = 40, PageIndex = 2, Color = 0xFF0000, TextStyle = 1 };
    Assert.Equal(("Chapter 1", "page=2", 1, 2, 3, 1.25, 10), (bookmark.Title, bookmark.Destination, bookmark.Fit, bookmark.Action, bookmark.Level, bookmark.Zoom, bookmark.X));
    Assert.Equal((20, 300, 40, 2, 0xFF0000, 1), (bookmark.Y, bookmark.Width, bookmark.Height, bookmark.PageIndex, bookmark.Color, bookmark.TextStyle));
    // A bookmark made on its own is not linked into any tree, so both links are null.
    Assert.Null(bookmark.FirstChild);
    Assert.Null(bookmark.NextSibling);
  }
}
