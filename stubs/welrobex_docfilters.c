/* Stand-in for the maker's native document-filters engine, libwelrobex_docfilters, which cannot be
 * had. It is not that engine: it renders and converts nothing. It reads whole documents into its
 * extractors, writes one line on each output canvas, refuses every licence, and keeps annotations,
 * actions, lists, dates and bookmarks in one generic object (a kind and named values), so that the
 * C# wrappers in src/ run against real state. Built by gcc through welrobex_docfilters.targets. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define API __attribute__((visibility("default")))

enum { STR, INT, BOOL, REAL, CHILD };
enum { E_LICENCE = 1, E_FILE, E_NULL };
/* AnnotationType, in the order of src/AnnotationType.cs. */
enum { T_UNKNOWN, T_BARCODE, T_ELLIPSE, T_FREETEXT, T_HIGHLIGHT, T_INK, T_LINE, T_LINK, T_NOTE,
       T_POPUP, T_STAMP, T_STICKYNOTE, T_STRIKEOUT, T_UNDERLINE };

typedef struct Obj Obj;
typedef struct Val { char *name; int type; char *s; double d; Obj *o; struct Val *next; } Val;
struct Obj { const char *kind; Val *vals; Obj **items; int count; unsigned char *data; long size; };

static void (*on_error)(int, const char *);
API void RegisterErrorCallback(void (*callback)(int, const char *)) { on_error = callback; }
static void fail(int code, const char *message) { if (on_error) on_error(code, message); }

static Obj *obj_new(const char *kind) { Obj *o = calloc(1, sizeof(Obj)); o->kind = kind; return o; }
static void obj_free(Obj *o);

static void obj_clear(Obj *o) {
  while (o->vals) { Val *v = o->vals; o->vals = v->next; free(v->name); free(v->s); obj_free(v->o); free(v); }
  while (o->count) obj_free(o->items[--o->count]);
}

static void obj_free(Obj *o) {
  if (!o) return;
  obj_clear(o);
  free(o->items);
  free(o->data);
  free(o);
}

static Val *find(Obj *o, const char *name) {
  for (Val *v = o->vals; v; v = v->next) if (!strcmp(v->name, name)) return v;
  return NULL;
}

/* The value named so, emptied and typed, appended in order of first use. */
static Val *slot(Obj *o, const char *name, int type) {
  Val *v = find(o, name), **end = &o->vals;
  if (!v) {
    while (*end) end = &(*end)->next;
    v = *end = calloc(1, sizeof(Val));
    v->name = strdup(name);
  }
  free(v->s); obj_free(v->o);
  v->s = NULL; v->o = NULL; v->d = 0; v->type = type;
  return v;
}

static void push(Obj *o, Obj *item) {
  o->items = realloc(o->items, (o->count + 1) * sizeof(Obj *));
  o->items[o->count++] = item;
}

static Obj *obj_copy(const Obj *src);

static void copy_into(Obj *dst, const Obj *src) {
  if (dst == src) return;
  obj_clear(dst);
  dst->kind = src->kind;
  for (Val *v = src->vals; v; v = v->next) {
    Val *n = slot(dst, v->name, v->type);
    n->s = v->s ? strdup(v->s) : NULL; n->d = v->d; n->o = v->o ? obj_copy(v->o) : NULL;
  }
  for (int i = 0; i < src->count; i++) push(dst, obj_copy(src->items[i]));
}

static Obj *obj_copy(const Obj *src) { Obj *o = obj_new(src->kind); copy_into(o, src); return o; }

/* The parent's own embedded object, made on first use and freed with the parent. */
static Obj *child(Obj *o, const char *name, Obj *(*make)(void)) {
  Val *v = find(o, name);
  if (!v) { v = slot(o, name, CHILD); v->o = make(); }
  return v->o;
}

static char *get_s(Obj *o, const char *name) { Val *v = find(o, name); return v && v->s ? strdup(v->s) : NULL; }
static void set_s(Obj *o, const char *name, const char *value) { slot(o, name, STR)->s = value ? strdup(value) : NULL; }
static double get_d(Obj *o, const char *name) { Val *v = find(o, name); return v ? v->d : 0; }

/* ---- JSON ---- */
static void json_str(FILE *f, const char *s) {
  fputc('"', f);
  for (; *s; s++) {
    unsigned char c = *s;
    if (c == '"' || c == '\\') fprintf(f, "\\%c", c);
    else if (c < 0x20) fprintf(f, "\\u%04x", c);
    else fputc(c, f);
  }
  fputc('"', f);
}

static void json(FILE *f, const Obj *o) {
  if (!o) { fputs("null", f); return; }
  fputs("{\"kind\":", f);
  json_str(f, o->kind);
  for (Val *v = o->vals; v; v = v->next) {
    fputc(',', f); json_str(f, v->name); fputc(':', f);
    switch (v->type) {
      case STR: if (v->s) json_str(f, v->s); else fputs("null", f); break;
      case INT: fprintf(f, "%.0f", v->d); break;
      case BOOL: fputs(v->d ? "true" : "false", f); break;
      case REAL: fprintf(f, "%.15g", v->d); break;
      default: json(f, v->o);
    }
  }
  if (o->count) {
    fputs(",\"items\":[", f);
    for (int i = 0; i < o->count; i++) { if (i) fputc(',', f); json(f, o->items[i]); }
    fputc(']', f);
  }
  fputc('}', f);
}

API char *Annotation_ToJSON(Obj *o) {
  char *text; size_t size;
  FILE *f = open_memstream(&text, &size);
  json(f, o);
  fclose(f);
  return text;
}

/* ---- entry points of the object model, one macro line each ---- */
#define NEW(C) API Obj *new_##C(void) { return obj_new(#C); }
#define DELETE(C) API void delete_##C(Obj *o) { obj_free(o); }
/* A derived class: its upcast returns the same object, which serves the whole chain. */
#define DERIVED(C) API Obj *C##_SWIGUpcast(Obj *o) { return o; } DELETE(C)
#define FIELD(C, K, T, TYPE) API T C##_Get##K(Obj *o) { return (T)get_d(o, #K); } \
  API void C##_Set##K(Obj *o, T value) { slot(o, #K, TYPE)->d = value; }
#define INTF(C, K) FIELD(C, K, int, INT)
#define BOOLF(C, K) FIELD(C, K, int, BOOL)
#define REALF(C, K) FIELD(C, K, double, REAL)
#define STRING(C, K) API char *C##_Get##K(Obj *o) { return get_s(o, #K); } \
  API void C##_Set##K(Obj *o, const char *value) { set_s(o, #K, value); }
#define SETOBJ(C, K, MAKE) API void C##_Set##K(Obj *o, Obj *value) { \
  if (value) copy_into(child(o, #K, MAKE), value); else fail(E_NULL, "null " #K " given to " #C); }
#define OBJECT(C, K, M) API Obj *C##_Get##K(Obj *o) { return child(o, #K, new_##M); } SETOBJ(C, K, new_##M)
#define LIST(C) NEW(C) DELETE(C) \
  API int C##_GetCount(Obj *o) { return o->count; } \
  API Obj *C##_Get(Obj *o, int i) { return i >= 0 && i < o->count ? o->items[i] : NULL; } \
  API void C##_Add(Obj *o, Obj *item) { if (item) push(o, obj_copy(item)); } \
  API void C##_Clear(Obj *o) { while (o->count) obj_free(o->items[--o->count]); } \
  API void C##_Delete(Obj *o, int i) { if (i < 0 || i >= o->count) return; obj_free(o->items[i]); \
    memmove(o->items + i, o->items + i + 1, (--o->count - i) * sizeof(Obj *)); }

API Obj *new_CDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond) {
  Obj *o = obj_new("CDateTime");
  int parts[] = { year, month, day, hour, minute, second, millisecond };
  const char *names[] = { "year", "month", "day", "hour", "minute", "second", "millisecond" };
  for (int i = 0; i < 7; i++) slot(o, names[i], INT)->d = parts[i];
  return o;
}

static Obj *now(void) {
  struct timespec ts; struct tm t;
  clock_gettime(CLOCK_REALTIME, &ts);
  gmtime_r(&ts.tv_sec, &t);
  return new_CDateTime(t.tm_year + 1900, t.tm_mon + 1, t.tm_mday, t.tm_hour, t.tm_min, t.tm_sec,
                       (int)(ts.tv_nsec / 1000000));
}

static Obj *annotation(const char *kind, int type) {
  Obj *o = obj_new(kind);
  slot(o, "AnnotationType", INT)->d = type;
  slot(o, "DateCreated", CHILD)->o = now();
  slot(o, "DateModified", CHILD)->o = now();
  return o;
}

#define ANNOTATION(C, T) API Obj *new_##C(void) { return annotation(#C, T); }
#define BARCODE(C) API Obj *new_Annotation##C(void) { Obj *o = annotation("Annotation" #C, T_BARCODE); \
  set_s(o, "SubType", #C); return o; } DERIVED(Annotation##C)
#define ACTION(C) API Obj *new_AnnotationAction##C(void) { Obj *o = obj_new("AnnotationAction" #C); \
  set_s(o, "ActionType", #C); return o; } DERIVED(AnnotationAction##C)
#define DATEPART(K) API int CDateTime_##K(Obj *o) { return (int)get_d(o, #K); }
#define DATE(K) API Obj *Annotation_Get##K(Obj *o) { return obj_copy(child(o, #K, now)); } SETOBJ(Annotation, K, now)

NEW(AnnotationRect) DELETE(AnnotationRect)
NEW(AnnotationPoint) DELETE(AnnotationPoint)
NEW(AnnotationBorderStyle) DELETE(AnnotationBorderStyle)
NEW(AnnotationDefaultAppearance) DELETE(AnnotationDefaultAppearance)
NEW(AnnotationLineEndings) DELETE(AnnotationLineEndings)
NEW(AnnotationAppearanceStream) DELETE(AnnotationAppearanceStream)
NEW(AnnotationAppearanceStreams) DELETE(AnnotationAppearanceStreams)
NEW(Bookmark) DELETE(Bookmark)
LIST(AnnotationNoteList)
LIST(AnnotationPointList)
LIST(AnnotationPointListList)
DELETE(CDateTime)
DATEPART(year) DATEPART(month) DATEPART(day) DATEPART(hour) DATEPART(minute) DATEPART(second)
DATEPART(millisecond)

ANNOTATION(Annotation, T_UNKNOWN) DELETE(Annotation)
ANNOTATION(AnnotationPopup, T_POPUP) DERIVED(AnnotationPopup)
ANNOTATION(AnnotationHighlight, T_HIGHLIGHT) DERIVED(AnnotationHighlight)
ANNOTATION(AnnotationUnderline, T_UNDERLINE) DERIVED(AnnotationUnderline)
ANNOTATION(AnnotationStrikeout, T_STRIKEOUT) DERIVED(AnnotationStrikeout)
ANNOTATION(AnnotationInk, T_INK) DERIVED(AnnotationInk)
ANNOTATION(AnnotationLine, T_LINE) DERIVED(AnnotationLine)
ANNOTATION(AnnotationLink, T_LINK) DERIVED(AnnotationLink)
ANNOTATION(AnnotationEllipse, T_ELLIPSE) DERIVED(AnnotationEllipse)
ANNOTATION(AnnotationFreeText, T_FREETEXT) DERIVED(AnnotationFreeText)
ANNOTATION(AnnotationNote, T_NOTE) DERIVED(AnnotationNote)
ANNOTATION(AnnotationStickyNote, T_STICKYNOTE) DERIVED(AnnotationStickyNote)
ANNOTATION(AnnotationStamp, T_STAMP) DERIVED(AnnotationStamp)
DERIVED(AnnotationTextMarkup)
DERIVED(AnnotationBarcode)
BARCODE(Aztec) BARCODE(Code128) BARCODE(Code39) BARCODE(Code93) BARCODE(DataMatrix) BARCODE(GS1_128)
DELETE(AnnotationAction)
ACTION(GoTo) ACTION(GoToRemote) ACTION(Named) ACTION(Uri)

INTF(Annotation, AnnotationType)
STRING(Annotation, Name) STRING(Annotation, Text) STRING(Annotation, Title)
STRING(Annotation, Subject) STRING(Annotation, Intent) STRING(Annotation, Color)
INTF(Annotation, Flags) REALF(Annotation, Opacity)
DATE(DateModified) DATE(DateCreated)
OBJECT(Annotation, Popup, AnnotationPopup) OBJECT(Annotation, Rect, AnnotationRect)
OBJECT(Annotation, Border, AnnotationBorderStyle)
OBJECT(Annotation, Appearance, AnnotationAppearanceStreams)
OBJECT(Annotation, Replies, AnnotationNoteList)

INTF(AnnotationRect, Left) INTF(AnnotationRect, Top) INTF(AnnotationRect, Right) INTF(AnnotationRect, Bottom)
INTF(AnnotationPoint, X) INTF(AnnotationPoint, Y)
REALF(AnnotationBorderStyle, Width) REALF(AnnotationBorderStyle, Intensity) INTF(AnnotationBorderStyle, BorderType)
STRING(AnnotationDefaultAppearance, FontName) REALF(AnnotationDefaultAppearance, FontSize)
STRING(AnnotationDefaultAppearance, TextColor)
INTF(AnnotationLineEndings, Begin) INTF(AnnotationLineEndings, End)
STRING(AnnotationAppearanceStream, ContentType) STRING(AnnotationAppearanceStream, Encoding)
STRING(AnnotationAppearanceStream, Content)
OBJECT(AnnotationAppearanceStreams, Normal, AnnotationAppearanceStream)
OBJECT(AnnotationAppearanceStreams, RollOver, AnnotationAppearanceStream)
OBJECT(AnnotationAppearanceStreams, Down, AnnotationAppearanceStream)

OBJECT(AnnotationTextMarkup, Points, AnnotationPointList)
OBJECT(AnnotationInk, Points, AnnotationPointListList)
STRING(AnnotationLine, InteriorColor) OBJECT(AnnotationLine, LineEndings, AnnotationLineEndings)
OBJECT(AnnotationLine, Points, AnnotationPointList)
STRING(AnnotationEllipse, InteriorColor) OBJECT(AnnotationEllipse, RectDifferences, AnnotationRect)
INTF(AnnotationFreeText, Alignment) OBJECT(AnnotationFreeText, DefaultAppearance, AnnotationDefaultAppearance)
STRING(AnnotationNote, State) STRING(AnnotationNote, StateModel) STRING(AnnotationNote, Author)
STRING(AnnotationStickyNote, IconName) BOOLF(AnnotationStickyNote, Open)
OBJECT(AnnotationStamp, DefaultAppearance, AnnotationDefaultAppearance)
STRING(AnnotationBarcode, SubType) STRING(AnnotationBarcode, Caption) STRING(AnnotationBarcode, Content)
INTF(AnnotationBarcode, ErrorCorrectionLevel) INTF(AnnotationBarcode, Margin) STRING(AnnotationBarcode, BgColor)
BOOLF(AnnotationGS1_128, AutoCaption)
INTF(AnnotationLink, Highlight) OBJECT(AnnotationLink, Points, AnnotationPointList)

static Obj *parts(void) { return obj_new("Parts"); }

API void AnnotationGS1_128_AddPart(Obj *o, const char *name, const char *value) {
  Obj *part = obj_new("Part");
  set_s(part, "Name", name);
  set_s(part, "Value", value);
  push(child(o, "Parts", parts), part);
}

API Obj *AnnotationLink_GetAction(Obj *o) { Val *v = find(o, "Action"); return v ? v->o : NULL; }
API void AnnotationLink_SetAction(Obj *o, Obj *action) {
  Obj *copy = action ? obj_copy(action) : NULL; /* before slot frees the old one, which may be action */
  slot(o, "Action", CHILD)->o = copy;
}

STRING(AnnotationAction, ActionType) BOOLF(AnnotationAction, NewWindow)
INTF(AnnotationActionGoTo, Page) REALF(AnnotationActionGoTo, Zoom) OBJECT(AnnotationActionGoTo, Rect, AnnotationRect)
STRING(AnnotationActionGoToRemote, Filename) INTF(AnnotationActionGoToRemote, Page)
OBJECT(AnnotationActionGoToRemote, Rect, AnnotationRect)
STRING(AnnotationActionNamed, Name)
STRING(AnnotationActionUri, Uri)

STRING(Bookmark, Title) STRING(Bookmark, Destination) INTF(Bookmark, Fit) INTF(Bookmark, Action)
INTF(Bookmark, Level) REALF(Bookmark, Zoom) INTF(Bookmark, X) INTF(Bookmark, Y) INTF(Bookmark, Width)
INTF(Bookmark, Height) INTF(Bookmark, PageIndex) INTF(Bookmark, Color) INTF(Bookmark, TextStyle)
/* Nothing here builds a bookmark tree. */
API Obj *Bookmark_GetFirstChild(Obj *o) { return NULL; }
API Obj *Bookmark_GetNextSibling(Obj *o) { return NULL; }

/* ---- streams: the four director callbacks, and the buffer a read fills ---- */
typedef struct Stream {
  unsigned (*read)(unsigned size, void *dest);
  unsigned (*seek)(long long offset, int origin);
  unsigned (*write)(const void *bytes, unsigned size);
  void *(*part)(const char *name, const char *full_name, int index);
} Stream;
typedef struct Data { unsigned char *buffer; unsigned capacity, length; } Data;

API Stream *new_IGRStream(void) { return calloc(1, sizeof(Stream)); }
API void delete_IGRStream(Stream *s) { free(s); }
API void IGRStream_director_connect(Stream *s, void *read, void *seek, void *write, void *part) {
  s->read = read; s->seek = seek; s->write = write; s->part = part;
}
API unsigned IGRStream_ReadSwigExplicitIGRStream(Stream *s, unsigned size, Data *dest) { return 0; }
API unsigned IGRStream_SeekSwigExplicitIGRStream(Stream *s, long long offset, int origin) { return 0; }
API unsigned IGRStream_WriteSwigExplicitIGRStream(Stream *s, const void *bytes, unsigned size) { return 0; }
API void *IGRStream_GetStreamPartSwigExplicitIGRStream(Stream *s, const char *n, const char *f, int i) { return NULL; }
API unsigned IGRStream_Read(Stream *s, unsigned size, Data *dest) { return s->read ? s->read(size, dest) : 0; }
API unsigned IGRStream_Seek(Stream *s, long long offset, int origin) { return s->seek ? s->seek(offset, origin) : 0; }
API unsigned IGRStream_Write(Stream *s, const void *bytes, unsigned size) { return s->write ? s->write(bytes, size) : 0; }
API void *IGRStream_GetStreamPart(Stream *s, const char *n, const char *f, int i) { return s->part ? s->part(n, f, i) : NULL; }

API void IGRStream_Data_write(Data *d, const unsigned char *bytes, int length) {
  d->length = length < 0 ? 0 : (unsigned)length > d->capacity ? d->capacity : (unsigned)length;
  if (d->length) memcpy(d->buffer, bytes, d->length);
}
API void delete_IGRStream_Data(Data *d) { free(d); }

/* ---- engine: licence, extractors, canvases, memory status ---- */
static int extractors, canvases;
static long document_bytes;

NEW(DocumentFilters) DELETE(DocumentFilters)

API void DocumentFilters_Initialize(Obj *o, const char *licence, const char *path) {
  fail(E_LICENCE, "Licence refused: this stand-in engine accepts no licence key");
}

static Obj *extractor(void) { extractors++; return obj_new("Extractor"); }

static void append(Obj *e, const void *bytes, long size) {
  e->data = realloc(e->data, e->size + size);
  memcpy(e->data + e->size, bytes, size);
  e->size += size;
  document_bytes += size;
}

API void delete_Extractor(Obj *e) { extractors--; document_bytes -= e->size; obj_free(e); }

API Obj *DocumentFilters_GetExtractor__SWIG_0(Obj *o, const char *filename) {
  unsigned char buffer[65536]; size_t n;
  FILE *f = filename ? fopen(filename, "rb") : NULL;
  if (!f) { fail(E_FILE, "Cannot open the document file"); return NULL; }
  Obj *e = extractor();
  while ((n = fread(buffer, 1, sizeof buffer, f)) > 0) append(e, buffer, n);
  fclose(f);
  return e;
}

API Obj *DocumentFilters_GetExtractor__SWIG_1(Obj *o, const unsigned char *bytes, int length) {
  Obj *e = extractor();
  if (length > 0) append(e, bytes, length);
  return e;
}

API Obj *DocumentFilters_GetExtractor__SWIG_2(Obj *o, Stream *s) {
  unsigned char buffer[65536];
  Data d = { buffer, sizeof buffer, 0 };
  if (!s) { fail(E_NULL, "Null stream given to GetExtractor"); return NULL; }
  Obj *e = extractor();
  IGRStream_Seek(s, 0, 0);
  while ((d.length = 0, IGRStream_Read(s, sizeof buffer, &d)) > 0 && d.length) append(e, buffer, d.length);
  return e;
}

static Obj *canvas(Stream *s, FILE *f, int type, const char *options) {
  char *line;
  int n = asprintf(&line, "canvas type %d options %s\n", type, options ? options : "");
  if (f) { fwrite(line, 1, n, f); fclose(f); } else IGRStream_Write(s, line, n);
  free(line);
  canvases++;
  return obj_new("Canvas");
}

API void delete_Canvas(Obj *c) { canvases--; obj_free(c); }

API Obj *DocumentFilters_MakeOutputCanvas__SWIG_0(Obj *o, const char *filename, int type, const char *options) {
  FILE *f = filename ? fopen(filename, "wb") : NULL;
  if (!f) { fail(E_FILE, "Cannot create the output file"); return NULL; }
  return canvas(NULL, f, type, options);
}

API Obj *DocumentFilters_MakeOutputCanvas__SWIG_1(Obj *o, Stream *s, int type, const char *options) {
  if (!s) { fail(E_NULL, "Null stream given to MakeOutputCanvas"); return NULL; }
  return canvas(s, NULL, type, options);
}

API char *DocumentFilters_GetMemoryStatus(Obj *o) {
  char *status;
  asprintf(&status, "extractors: %d, canvases: %d, document bytes: %ld", extractors, canvases, document_bytes);
  return status;
}
