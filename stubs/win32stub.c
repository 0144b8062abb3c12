/*
 * Stand-in for running ClickStamper under Mono on Linux; not part of the program itself.
 * Mono's "gdiplus", "gdi32" and "user32.dll" libraries are mapped to this one (see build.sh):
 *
 * - GdipRecordMetafileFromDelegateI_linux: libgdiplus records nothing into a Metafile, so here a
 *   new Metafile is a 32-bit ARGB bitmap of the frame's size. The stamp is drawn into it and
 *   drawn again from it by libgdiplus itself.
 * - OpenClipboard, EmptyClipboard, SetClipboardData, CloseClipboard (user32) and CopyEnhMetaFile,
 *   DeleteEnhMetaFile (gdi32): a clipboard that keeps the image it is handed and, when the
 *   environment variable CLICKSTAMPER_CLIPBOARD_PNG names a file, writes the image there as PNG.
 *
 * Every other Gdip* call resolves in libgdiplus, which this library is linked against.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef void GpImage;
typedef struct { int X, Y, Width, Height; } GpRect;
typedef struct { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; } GpClsid;

extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, uint8_t *scan0, GpImage **bitmap);
extern int GdipCloneImage(GpImage *image, GpImage **clone);
extern int GdipDisposeImage(GpImage *image);
extern int GdipSaveImageToFile(GpImage *image, const uint16_t *fileName, const GpClsid *encoder, const void *parameters);

#define PIXEL_FORMAT_32BPP_ARGB 0x26200A

static const GpClsid PNG_ENCODER = { 0x557cf406, 0x1a04, 0x11d3, { 0x9a, 0x73, 0x00, 0x00, 0xf8, 0x1e, 0xf3, 0x2e } };

/* The image the clipboard holds, and the last copy made by CopyEnhMetaFile that nobody took. */
static GpImage *clipboardImage;
static GpImage *pendingCopy;

int GdipRecordMetafileFromDelegateI_linux(void *getHeader, void *getBytes, void *putBytes, void *seek,
    void *close, void *size, void *hdc, int type, const GpRect *frameRect, int frameUnit,
    const uint16_t *description, GpImage **metafile)
{
    return GdipCreateBitmapFromScan0(frameRect->Width, frameRect->Height, 0, PIXEL_FORMAT_32BPP_ARGB, NULL, metafile);
}

GpImage *CopyEnhMetaFile(GpImage *source, const char *fileName)
{
    GpImage *copy = NULL;

    if (GdipCloneImage(source, &copy) != 0) {
        return NULL;
    }
    pendingCopy = copy;
    return copy;
}

int DeleteEnhMetaFile(GpImage *image)
{
    /* Only a copy that the clipboard did not take is freed: the managed Metafile owns its image. */
    if (image != NULL && image == pendingCopy) {
        GdipDisposeImage(image);
        pendingCopy = NULL;
    }
    return 1;
}

int OpenClipboard(void *owner)
{
    return 1;
}

int EmptyClipboard(void)
{
    if (clipboardImage != NULL) {
        GdipDisposeImage(clipboardImage);
        clipboardImage = NULL;
    }
    return 1;
}

GpImage *SetClipboardData(unsigned int format, GpImage *image)
{
    const char *path = getenv("CLICKSTAMPER_CLIPBOARD_PNG");

    if (image == pendingCopy) {
        pendingCopy = NULL;
    }
    clipboardImage = image;

    if (path != NULL && *path != '\0') {
        /* libgdiplus takes UTF-16 file names; the path is taken as ASCII. */
        size_t length = strlen(path);
        uint16_t *wide = calloc(length + 1, sizeof(uint16_t));

        for (size_t i = 0; i < length; i++) {
            wide[i] = (unsigned char)path[i];
        }
        GdipSaveImageToFile(image, wide, &PNG_ENCODER, NULL);
        free(wide);
    }
    return image;
}

int CloseClipboard(void)
{
    return 1;
}
