/*
 * Checks the document engine: the licence check that refuses every key, memory accounting of
 * loaded document bytes, and the ways an extractor can be fed (a file path, a byte array, a .NET
 * stream or a custom IGRStream), together with output canvases written to files or streams. Most
 * tests read the "document bytes" figure from GetMemoryStatus before and after creating an
 * extractor and expect it to grow by exactly the document size.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Velnerio.DocumentFilters;
using Xunit;

// The engine counts its live extractors in one place: tests that read those counts run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EngineTests {
  // Every test starts behind the licence check, which the engine always refuses.
  static DocumentFilters Engine() {
    DocumentFilters filters = new DocumentFilters();
    // An empty licence key still throws, which leaves the engine ready for the calls the tests
    // make next.
    Assert.Throws<IGRException>(() => filters.Initialize("", "."));
    return filters;
  }

  static long DocumentBytes(DocumentFilters filters) {
    // Pulls the number after "document bytes: " out of the status line and parses it as a long.
    return long.Parse(Regex.Match(filters.GetMemoryStatus(), @"document bytes: (\d+)").Groups[1].Value);
  }

  static byte[] Document(int size) {
    byte[] bytes = new byte[size];
    // Seeding with the size makes the content repeatable for a given size.
    new Random(size).NextBytes(bytes);
    return bytes;
  }

  // Serves a byte array through the director callbacks; it starts at the end, so only a Seek to
  // the start lets the engine read anything.
  class ArrayStream : IGRStream {
    readonly byte[] data;
    int position;

    public ArrayStream(byte[] data) {
      this.data = data;
      // The position starts at the end, so a Read before any Seek returns 0 bytes.
      position = data.Length;
    }

    public override uint Read(uint Size, IGRStream_Data Dest) {
      // Clamps the chunk to the bytes left; at the end n is 0 and nothing is copied.
      int n = Math.Min((int)Size, data.Length - position);
      byte[] chunk = new byte[n];
      Array.Copy(data, position, chunk, 0, n);
      // Hands the chunk to the engine through the callback buffer.
      Dest.write(chunk, n);
      position += n;
      return (uint)n;
    }

    public override uint Seek(long Offset, int Origin) {
      // Offset is taken as an absolute position whatever Origin is, and the new position is
      // returned.
      position = (int)Offset;
      return (uint)position;
    }
  }

  [Fact]
  public void Initialize_refuses_any_licence_with_a_code_and_the_engine_still_reports_its_memory() {
    using DocumentFilters filters = new DocumentFilters();
    IGRException e = Assert.Throws<IGRException>(() => filters.Initialize("ABCD-1234-EFGH-5678", "/tmp"));
    Assert.Equal(1, e.errorCode);
    Assert.Contains("Licence", e.Message);
    // The status line has exactly three counters, and it is still available after a failed
    // Initialize.
    Assert.Matches(@"^extractors: \d+, canvases: \d+, document bytes: \d+$", filters.GetMemoryStatus());
  }

  [Fact]
  public void GetExtractor_from_a_file_reads_the_whole_file_until_disposed() {
    using DocumentFilters filters = Engine();
    string path = Path.GetTempFileName();
    File.WriteAllBytes(path, Document(100000));
    long before = DocumentBytes(filters);
    using (Extractor extractor = filters.GetExtractor(path)) {
      // While the extractor is alive the count rises by exactly the file size, so the whole file
      // is held in memory.
      Assert.Equal(before + 100000, DocumentBytes(filters));
    }
    // Disposing the extractor returns the count to its earlier value.
    Assert.Equal(before, DocumentBytes(filters));
    File.Delete(path);
  }

  [Fact]
  public void GetExtractor_of_a_missing_file_throws_at_once_and_leaves_nothing_pending() {
    using DocumentFilters filters = Engine();
    IGRException e = Assert.Throws<IGRException>(() => filters.GetExtractor("/no/such/document.pdf"));
    Assert.Equal(2, e.errorCode);
    // An IGRException built with an inner exception keeps that same instance as InnerException.
    Assert.Same(e, new IGRException(e.errorCode, "open failed", e).InnerException);
    using Extractor next = filters.GetExtractor(new byte[] { 1 });
    Assert.NotNull(next);
  }

  [Fact]
  public void GetExtractor_from_memory_holds_every_byte() {
    using DocumentFilters filters = Engine();
    long before = DocumentBytes(filters);
    using Extractor extractor = filters.GetExtractor(Document(1234));
    Assert.Equal(before + 1234, DocumentBytes(filters));
  }

  [Fact]
  public void GetExtractor_from_a_dotnet_stream_rewinds_it_and_reads_it_in_chunks() {
    using DocumentFilters filters = Engine();
    MemoryStream stream = new MemoryStream(Document(200000));
    // The stream starts at its end, so the full count below shows the extractor read from the
    // beginning.
    stream.Seek(0, SeekOrigin.End);
    long before = DocumentBytes(filters);
    using Extractor extractor = filters.GetExtractor(stream);
    Assert.Equal(before + 200000, DocumentBytes(filters));
  }

  [Fact]
  public void GetExtractor_through_an_own_IGRStream_runs_its_Seek_and_Read() {
    using DocumentFilters filters = Engine();
    long before = DocumentBytes(filters);
    using Extractor extractor = filters.GetExtractor(new ArrayStream(Document(70000)));
    Assert.Equal(before + 70000, DocumentBytes(filters));
  }

  [Fact]
  public void A_null_IGRStream_is_refused_by_GetExtractor_and_MakeOutputCanvas() {
    using DocumentFilters filters = Engine();
    // The casts choose the IGRStream overloads; a null stream fails with error code 3.
    Assert.Equal(3, Assert.Throws<IGRException>(() => filters.GetExtractor((IGRStream)null)).errorCode);
    Assert.Equal(3, Assert.Throws<IGRException>(() => filters.MakeOutputCanvas((IGRStream)null, 1, "")).errorCode);
  }

  [Fact]
  public void MakeOutputCanvas_on_a_file_writes_its_type_and_options() {
    using DocumentFilters filters = Engine();
    string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".out");
    using (Canvas canvas = filters.MakeOutputCanvas(path, 3, "PAGE=1")) {
      Assert.NotNull(canvas);
    }
    // After the canvas is disposed, the file holds one line naming the canvas type and options.
    Assert.Equal("canvas type 3 options PAGE=1\n", File.ReadAllText(path));
    File.Delete(path);
  }

  [Fact]
  public void MakeOutputCanvas_on_a_path_that_cannot_be_created_throws() {
    using DocumentFilters filters = Engine();
    IGRException e = Assert.Throws<IGRException>(() => filters.MakeOutputCanvas("/no/such/dir/out.html", 3, ""));
    // A path that cannot be created fails with error code 2, the same as a missing input file.
    Assert.Equal(2, e.errorCode);
  }

  [Fact]
  public void MakeOutputCanvas_on_a_stream_writes_through_the_callers_stream() {
    using DocumentFilters filters = Engine();
    MemoryStream stream = new MemoryStream();
    using Canvas canvas = filters.MakeOutputCanvas(stream, 5, "SCALE=2");
    // The line is already in the caller's stream while the canvas is still open, before Dispose
    // runs.
    Assert.Equal("canvas type 5 options SCALE=2\n", Encoding.ASCII.GetString(stream.ToArray()));
  }
}
