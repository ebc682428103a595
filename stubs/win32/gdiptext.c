/* Stand-in for Windows' text placement in the native drawing library (libgdiplus).
 *
 * Windows draws and measures text in the graphics' page unit and page scale, as every other
 * drawing call. libgdiplus reads the layout rectangle of GdipDrawString and GdipMeasureString as
 * pixels whatever the page unit, so text given in millimetres lands at its millimetre numbers read
 * as pixels, and a measured size comes back in pixels. Built as libgdiptext.so beside
 * libwinpaths.so, which hands it to mono in place of libgdiplus (winpaths.c); it needs libgdiplus,
 * so every call it does not hold goes on to libgdiplus. On a graphics whose page is not in pixels
 * (or whose page scale is not 1) the rectangle is turned into pixels at the graphics' resolution,
 * libgdiplus is called with the page unit set to pixels, the page unit is put back, and a measured
 * box is turned back into the page unit. Fonts keep their own unit, as on Windows.
 *
 * Two more stand-ins live here, for the result sheets' printing:
 * - A device context still taken (Graphics.GetHdc) when its graphics is deleted: Windows releases
 *   it; libgdiplus answers ObjectBusy, and Mono's Graphics then fails again in its finalizer, which
 *   ends the program. Here the device context (in libgdiplus the graphics itself) is released and
 *   the graphics deleted.
 * - Stand-in for Windows' metafile recording: libgdiplus records nothing into a metafile. A
 *   metafile recorded to a file (GdipRecordMetafileFileName) is drawn instead on a bitmap of the
 *   page at 96 dpi (big enough for the result pages, A4 794 x 1123 and Letter 816 x 1056), which
 *   is written to that file as PNG, a format libgdiplus reads back by its content, when the
 *   metafile is disposed. As on Windows, the picture's size is that of what is drawn: the first
 *   image drawn at a point (the page's background) sets it.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
#include <string.h>

typedef struct { float X, Y, Width, Height; } RectF;

enum { UnitWorld, UnitDisplay, UnitPixel, UnitPoint, UnitInch, UnitDocument, UnitMillimeter };

int GdipGetPageUnit(void *graphics, int *unit);
int GdipSetPageUnit(void *graphics, int unit);
int GdipGetPageScale(void *graphics, float *scale);
int GdipGetDpiX(void *graphics, float *dpi);
int GdipGetDpiY(void *graphics, float *dpi);

/* When the page is not in pixels: the layout rectangle in pixels in *rc, the page unit (kept in
 * *unit) set to pixels, the pixels per page unit across and down in k; returns 0 otherwise. */
static int enter_pixels(void *graphics, const RectF *layout, RectF *rc, int *unit, float k[2])
{
    float scale, dpi_x, dpi_y, per_inch = 0;
    if (!layout || GdipGetPageUnit(graphics, unit) != 0 || GdipGetPageScale(graphics, &scale) != 0
        || GdipGetDpiX(graphics, &dpi_x) != 0 || GdipGetDpiY(graphics, &dpi_y) != 0)
        return 0;
    switch (*unit) {
    case UnitPoint: per_inch = 72; break;
    case UnitInch: per_inch = 1; break;
    case UnitDocument: per_inch = 300; break;
    case UnitMillimeter: per_inch = 25.4f; break;
    }
    k[0] = per_inch ? scale * dpi_x / per_inch : scale;
    k[1] = per_inch ? scale * dpi_y / per_inch : scale;
    if (k[0] == 1 && k[1] == 1)
        return 0;
    rc->X = layout->X * k[0];
    rc->Y = layout->Y * k[1];
    rc->Width = layout->Width * k[0];
    rc->Height = layout->Height * k[1];
    GdipSetPageUnit(graphics, UnitPixel);
    return 1;
}

int GdipDrawString(void *graphics, const unsigned short *text, int length, const void *font,
                   const RectF *layout, const void *format, void *brush)
{
    static int (*real)(void *, const unsigned short *, int, const void *, const RectF *, const void *, void *);
    RectF rc;
    int unit, status;
    float k[2];
    if (!real)
        real = (int (*)(void *, const unsigned short *, int, const void *, const RectF *, const void *, void *))
            dlsym(RTLD_NEXT, "GdipDrawString");
    if (!enter_pixels(graphics, layout, &rc, &unit, k))
        return real(graphics, text, length, font, layout, format, brush);
    status = real(graphics, text, length, font, &rc, format, brush);
    GdipSetPageUnit(graphics, unit);
    return status;
}

int GdipMeasureString(void *graphics, const unsigned short *text, int length, const void *font,
                      const RectF *layout, const void *format, RectF *box, int *fitted, int *lines)
{
    static int (*real)(void *, const unsigned short *, int, const void *, const RectF *, const void *, RectF *, int *, int *);
    RectF rc;
    int unit, status;
    float k[2];
    if (!real)
        real = (int (*)(void *, const unsigned short *, int, const void *, const RectF *, const void *, RectF *, int *, int *))
            dlsym(RTLD_NEXT, "GdipMeasureString");
    if (!enter_pixels(graphics, layout, &rc, &unit, k))
        return real(graphics, text, length, font, layout, format, box, fitted, lines);
    status = real(graphics, text, length, font, &rc, format, box, fitted, lines);
    GdipSetPageUnit(graphics, unit);
    if (status == 0 && box) {
        box->X /= k[0];
        box->Y /= k[1];
        box->Width /= k[0];
        box->Height /= k[1];
    }
    return status;
}

int GdipReleaseDC(void *graphics, void *hdc);
int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, void *scan0, void **bitmap);
int GdipBitmapSetResolution(void *bitmap, float dpi_x, float dpi_y);
int GdipCloneBitmapAreaI(int x, int y, int width, int height, int format, void *bitmap, void **clone);
int GdipGetImageWidth(void *image, unsigned *width);
int GdipGetImageHeight(void *image, unsigned *height);
int GdipSaveImageToFile(void *image, const unsigned short *file, const void *encoder, const void *params);

enum { ObjectBusy = 4, OutOfMemory = 3, PixelFormat32bppARGB = 0x26200A, PAGE_WIDTH = 816, PAGE_HEIGHT = 1123 };

/* A metafile being recorded to a file: its file, the page bitmap, the graphics drawing on it and
 * the picture's size (0 until an image is drawn at a point). */
typedef struct {
    void *metafile, *bitmap, *graphics;
    unsigned short file[1024];
    int width, height;
} Recording;

static Recording recordings[8];
static pthread_mutex_t recordings_lock = PTHREAD_MUTEX_INITIALIZER;

#define REAL(ret, name, ...) \
    static ret (*real)(__VA_ARGS__); \
    if (!real) real = (ret (*)(__VA_ARGS__))dlsym(RTLD_NEXT, name)

/* The recording of this metafile, or whose graphics this is (each non-null); a free one when both are null. */
static Recording *recording(void *metafile, void *graphics)
{
    for (int i = 0; i < 8; i++) {
        Recording *r = &recordings[i];
        if (graphics ? r->graphics == graphics : r->metafile == metafile && (metafile || !r->graphics))
            return r;
    }
    return 0;
}

/* The page bitmap is freed once both the metafile and its graphics are gone. */
static void end_recording(Recording *r, int (*dispose)(void *))
{
    if (r->metafile || r->graphics)
        return;
    if (r->bitmap)
        dispose(r->bitmap);
    memset(r, 0, sizeof *r);
}

int GdipRecordMetafileFileName(const unsigned short *file, void *hdc, int type, const RectF *frame, int unit,
                               const unsigned short *description, void **metafile)
{
    REAL(int, "GdipRecordMetafileFileName", const unsigned short *, void *, int, const RectF *, int, const unsigned short *, void **);
    int status = real(file, hdc, type, frame, unit, description, metafile), n = 0;
    pthread_mutex_lock(&recordings_lock);
    Recording *r = status == 0 ? recording(0, 0) : 0;
    if (r) {
        r->metafile = *metafile;
        while (file[n] && n < 1023) { r->file[n] = file[n]; n++; }
        r->file[n] = 0;
    }
    pthread_mutex_unlock(&recordings_lock);
    return status;
}

int GdipGetImageGraphicsContext(void *image, void **graphics)
{
    REAL(int, "GdipGetImageGraphicsContext", void *, void **);
    int status;
    pthread_mutex_lock(&recordings_lock);
    Recording *r = image ? recording(image, 0) : 0;
    if (!r)
        status = real(image, graphics);
    else if (!r->bitmap && (GdipCreateBitmapFromScan0(PAGE_WIDTH, PAGE_HEIGHT, 0, PixelFormat32bppARGB, 0, &r->bitmap) != 0
                            || GdipBitmapSetResolution(r->bitmap, 96, 96) != 0))
        status = OutOfMemory;
    else if ((status = real(r->bitmap, graphics)) == 0)
        r->graphics = *graphics;
    pthread_mutex_unlock(&recordings_lock);
    return status;
}

/* The first image drawn at a point on a recording's page sets the picture's size. */
static void size_picture(void *graphics, void *image, float x, float y)
{
    unsigned width, height;
    pthread_mutex_lock(&recordings_lock);
    Recording *r = graphics ? recording(0, graphics) : 0;
    if (r && !r->width && GdipGetImageWidth(image, &width) == 0 && GdipGetImageHeight(image, &height) == 0) {
        r->width = x + width;
        r->height = y + height;
    }
    pthread_mutex_unlock(&recordings_lock);
}

int GdipDrawImage(void *graphics, void *image, float x, float y)
{
    REAL(int, "GdipDrawImage", void *, void *, float, float);
    size_picture(graphics, image, x, y);
    return real(graphics, image, x, y);
}

int GdipDrawImageI(void *graphics, void *image, int x, int y)
{
    REAL(int, "GdipDrawImageI", void *, void *, int, int);
    size_picture(graphics, image, x, y);
    return real(graphics, image, x, y);
}

int GdipDisposeImage(void *image)
{
    /* The PNG encoder's CLSID, {557CF406-1A04-11D3-9A73-0000F81EF32E}. */
    static const struct { unsigned a; unsigned short b, c; unsigned char d[8]; } png =
        { 0x557CF406, 0x1A04, 0x11D3, { 0x9A, 0x73, 0x00, 0x00, 0xF8, 0x1E, 0xF3, 0x2E } };
    REAL(int, "GdipDisposeImage", void *);
    void *page;
    pthread_mutex_lock(&recordings_lock);
    Recording *r = image ? recording(image, 0) : 0;
    int status = real(image);
    if (r) {
        int width = r->width > 0 && r->width < PAGE_WIDTH ? r->width : PAGE_WIDTH;
        int height = r->height > 0 && r->height < PAGE_HEIGHT ? r->height : PAGE_HEIGHT;
        if (r->bitmap && GdipCloneBitmapAreaI(0, 0, width, height, PixelFormat32bppARGB, r->bitmap, &page) == 0) {
            GdipSaveImageToFile(page, r->file, &png, 0);
            real(page);
        }
        r->metafile = 0;
        end_recording(r, real);
    }
    pthread_mutex_unlock(&recordings_lock);
    return status;
}

int GdipDeleteGraphics(void *graphics)
{
    REAL(int, "GdipDeleteGraphics", void *);
    int status = real(graphics);
    if (status == ObjectBusy && GdipReleaseDC(graphics, graphics) == 0)
        status = real(graphics);
    pthread_mutex_lock(&recordings_lock);
    Recording *r = status == 0 && graphics ? recording(0, graphics) : 0;
    if (r) {
        r->graphics = 0;
        end_recording(r, (int (*)(void *))dlsym(RTLD_NEXT, "GdipDisposeImage"));
    }
    pthread_mutex_unlock(&recordings_lock);
    return status;
}
