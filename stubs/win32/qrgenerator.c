/* Stand-in for TALRAVIO_QRGENERATOR.dll, whose one call Create_QRCode(file, text) writes the QR
 * code printed on the result sheet. Built as libTALRAVIO_QRGENERATOR.so into bin/, where Mono finds
 * it by its library-name probing. The text is encoded by libqrencode (8-bit, level M) and written
 * as a 24-bit BMP, the format the callers load from "QRCODE.BMP": black modules, 4 pixels each,
 * inside a white border of 4 modules. The file name is Windows style: '\' is read as '/'.
 * Returns 1 when the image is written, 0 otherwise.
 */
#include <qrencode.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SCALE 4
#define BORDER 4

static void put32(unsigned char *p, unsigned v)
{
    p[0] = v; p[1] = v >> 8; p[2] = v >> 16; p[3] = v >> 24;
}

int Create_QRCode(const char *file, const char *text)
{
    if (!file || !text)
        return 0;
    QRcode *qr = QRcode_encodeString8bit(text, 0, QR_ECLEVEL_M);
    if (!qr)
        return 0;
    int side = (qr->width + 2 * BORDER) * SCALE;
    int row = (side * 3 + 3) & ~3;
    unsigned char head[54] = { 'B', 'M' };
    put32(head + 2, 54 + row * side);
    put32(head + 10, 54);
    put32(head + 14, 40);
    put32(head + 18, side);
    put32(head + 22, side);
    head[26] = 1;
    head[28] = 24;
    put32(head + 34, row * side);
    put32(head + 38, 3780);  /* 96 dpi */
    put32(head + 42, 3780);

    char *path = strdup(file), *c;
    for (c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    FILE *f = fopen(path, "wb");
    free(path);
    if (!f) {
        QRcode_free(qr);
        return 0;
    }
    fwrite(head, 1, sizeof head, f);
    unsigned char *line = malloc(row);
    for (int y = side - 1; y >= 0; y--) {  /* BMP rows go bottom up */
        memset(line, 0xFF, row);
        int my = y / SCALE - BORDER;
        for (int x = 0; x < side; x++) {
            int mx = x / SCALE - BORDER;
            if (my >= 0 && my < qr->width && mx >= 0 && mx < qr->width
                && (qr->data[my * qr->width + mx] & 1))
                memset(line + 3 * x, 0, 3);
        }
        fwrite(line, 1, row, f);
    }
    free(line);
    QRcode_free(qr);
    return fclose(f) == 0;
}
