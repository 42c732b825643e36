/*
 * Stand-in for the Win32 calls that the program makes and Mono on Linux lacks:
 *   GetPrivateProfileString (kernel32.dll): reads one value from an INI file.
 *   GetDC / ReleaseDC (user32.dll): the screen's device context, here a libgdiplus graphics on
 *   the X root window, which Mono's Graphics.FromHdc takes as its HDC.
 * Built as libwin32.so and wired for Mono by the <dllmap> entries in DesktopMascot.exe.config.
 */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <X11/Xlib.h>

typedef void GpGraphics;
int GdipCreateFromXDrawable_linux(Drawable drawable, Display *display, GpGraphics **graphics);
int GdipDeleteGraphics(GpGraphics *graphics);

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* Copies what fits of src into the buffer of nSize characters, the terminating NUL included,
   and returns the number of characters copied without it. */
static int copy_out(const char *src, char *buffer, int nSize)
{
    int len = (int)strlen(src);
    if (nSize <= 0)
        return 0;
    if (len > nSize - 1)
        len = nSize - 1;
    memcpy(buffer, src, len);
    buffer[len] = '\0';
    return len;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buffer, int nSize, const char *fileName)
{
    char line[4096];
    int inSection = 0;
    FILE *file = fopen(fileName, "r");

    if (file != NULL) {
        while (fgets(line, sizeof line, file) != NULL) {
            char *text = line, *equals;
            if (strncmp(text, "\xEF\xBB\xBF", 3) == 0)
                text += 3;
            text = trim(text);
            if (*text == '[') {
                char *close = strchr(text, ']');
                if (close != NULL) {
                    *close = '\0';
                    inSection = strcasecmp(trim(text + 1), section) == 0;
                }
                continue;
            }
            equals = strchr(text, '=');
            if (!inSection || *text == ';' || equals == NULL)
                continue;
            *equals = '\0';
            if (strcasecmp(trim(text), key) == 0) {
                fclose(file);
                return copy_out(trim(equals + 1), buffer, nSize);
            }
        }
        fclose(file);
    }
    return copy_out(def != NULL ? def : "", buffer, nSize);
}

static Display *display;

void *GetDC(void *hwnd)
{
    GpGraphics *graphics = NULL;
    (void)hwnd;
    if (display == NULL)
        display = XOpenDisplay(NULL);
    if (display == NULL)
        return NULL;
    GdipCreateFromXDrawable_linux(DefaultRootWindow(display), display, &graphics);
    return graphics;
}

int ReleaseDC(void *hwnd, void *hdc)
{
    (void)hwnd;
    if (hdc == NULL)
        return 0;
    GdipDeleteGraphics(hdc);
    XFlush(display);
    return 1;
}
