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
 */
#define _GNU_SOURCE
#include <dlfcn.h>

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
