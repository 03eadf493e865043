/* Stand-in for the Windows calls that Form1 declares from user32.dll and gdi32.dll, over X11.
 * Not Windows: only the 17 functions Form1 calls. A window handle is an X window id, its class
 * name the WM_CLASS class, its caption WM_NAME and its process id _NET_WM_PID. A DC holds a
 * window or a selected bitmap; an HBITMAP is a libgdiplus bitmap (GpBitmap *), which is what
 * Mono's Bitmap.FromHbitmap takes. Alpha 0 hides a layered window by X Composite manual
 * redirection: it goes on drawing and can still be read. stubs/start builds it and maps both
 * DLLs to it in Mono's config. */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/Xatom.h>
#include <X11/extensions/Xcomposite.h>
#include <dirent.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef int (*EnumWindowsProc)(intptr_t hWnd, intptr_t lParam);
typedef struct { Window window; void *bitmap; } DC;
typedef struct { int x, y, width, height; } GpRect;
/* GDI+'s BitmapData; libgdiplus keeps fields of its own after these, hence the room. */
typedef struct { unsigned int width, height; int stride, format; uint8_t *scan0; uintptr_t reserved[16]; } BitmapData;

int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, void *scan0, void **bitmap);
int GdipBitmapLockBits(void *bitmap, const GpRect *rect, unsigned int flags, int format, BitmapData *data);
int GdipBitmapUnlockBits(void *bitmap, BitmapData *data);
int GdipDisposeImage(void *image);

enum { PixelFormat32bppRGB = 0x00022009, PixelFormat32bppARGB = 0x0026200A, ImageLockModeWrite = 2 };
enum { GWL_EXSTYLE = -20, WS_EX_LAYERED = 0x00080000, LWA_ALPHA = 2 };

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *dpy;
static XErrorHandler previous_handler;

/* Errors on this library's connection (a window that is gone, say) are ignored; others go on
 * to the handler that was there before. */
static int on_error(Display *display, XErrorEvent *error) {
    if (display == dpy) return 0;
    return previous_handler ? previous_handler(display, error) : 0;
}

/* Takes the lock and returns the one display connection, opened on first use. */
static Display *begin(void) {
    pthread_mutex_lock(&lock);
    if (!dpy && (dpy = XOpenDisplay(NULL))) previous_handler = XSetErrorHandler(on_error);
    return dpy;
}

static void end(void) {
    if (dpy) XSync(dpy, False);
    pthread_mutex_unlock(&lock);
}

static long cardinal(Window window, const char *name) {
    Atom type;
    int format;
    unsigned long count, after;
    unsigned char *data = NULL;
    long value = 0;
    if (XGetWindowProperty(dpy, window, XInternAtom(dpy, name, False), 0, 1, False, XA_CARDINAL,
                           &type, &format, &count, &after, &data) == Success && data && count == 1)
        value = *(long *)data;
    if (data) XFree(data);
    return value;
}

typedef struct { Window *items; size_t count, size; } WindowList;

static void add(WindowList *list, Window window) {
    if (list->count == list->size) list->items = realloc(list->items, (list->size = list->size * 2 + 16) * sizeof(Window));
    list->items[list->count++] = window;
}

static void children(Window parent, WindowList *list, int descendants) {
    Window root, up, *kids = NULL;
    unsigned int n;
    if (!XQueryTree(dpy, parent, &root, &up, &kids, &n)) return;
    for (unsigned int i = 0; i < n; i++) {
        add(list, kids[i]);
        if (descendants) children(kids[i], list, 1);
    }
    if (kids) XFree(kids);
}

/* The windows are listed under the lock, the callback runs without it. */
static int enumerate(Window parent, int descendants, EnumWindowsProc proc, intptr_t lParam) {
    WindowList list = { 0 };
    if (begin()) children(parent ? parent : DefaultRootWindow(dpy), &list, descendants);
    end();
    for (size_t i = 0; i < list.count && proc((intptr_t)list.items[i], lParam); i++) {}
    free(list.items);
    return 1;
}

/* The newest live child process of this one, or 0. */
static pid_t newest_child(void) {
    pid_t newest = 0;
    unsigned long long newest_start = 0;
    DIR *proc = opendir("/proc");
    struct dirent *entry;
    while (proc && (entry = readdir(proc))) {
        char path[64], text[1024], *fields;
        pid_t pid = atoi(entry->d_name), ppid = 0;
        unsigned long long start = 0;
        char state = 0;
        FILE *file;
        if (pid <= 0) continue;
        snprintf(path, sizeof path, "/proc/%d/stat", pid);
        if (!(file = fopen(path, "r"))) continue;
        fields = fgets(text, sizeof text, file) ? strrchr(text, ')') : NULL;
        fclose(file);
        if (!fields || sscanf(fields + 2, "%c %d %*s %*s %*s %*s %*s %*s %*s %*s %*s %*s %*s %*s %*s %*s %*s %*s %*s %llu",
                              &state, &ppid, &start) != 3) continue;
        if (ppid == getpid() && state != 'Z' && start >= newest_start) { newest = pid; newest_start = start; }
    }
    if (proc) closedir(proc);
    return newest;
}

static int has_top_level_window(pid_t pid) {
    WindowList list = { 0 };
    int found = 0;
    if (begin()) children(DefaultRootWindow(dpy), &list, 0);
    for (size_t i = 0; i < list.count && !found; i++) found = cardinal(list.items[i], "_NET_WM_PID") == pid;
    end();
    free(list.items);
    return found;
}

/* Windows' WaitForInputIdle waits until a started program's windows exist, Mono's returns at
 * once; so this first waits, 5 s at most, for the newest child's top-level window. */
int EnumWindows(EnumWindowsProc proc, intptr_t lParam) {
    pid_t child = newest_child();
    for (int i = 0; child && i < 100 && !has_top_level_window(child); i++) usleep(50000);
    return enumerate(0, 0, proc, lParam);
}

int EnumChildWindows(intptr_t hwndParent, EnumWindowsProc proc, intptr_t lParam) {
    return enumerate(hwndParent, 1, proc, lParam);
}

unsigned int GetWindowThreadProcessId(intptr_t hWnd, uint32_t *processId) {
    long pid = 0;
    if (begin() && hWnd) pid = cardinal(hWnd, "_NET_WM_PID");
    end();
    if (processId) *processId = pid;
    return pid;
}

static int copy_text(char *text, char *buffer, int size) {
    int length = 0;
    if (size > 0) {
        snprintf(buffer, size, "%s", text ? text : "");
        length = strlen(buffer);
    }
    return length;
}

int GetWindowText(intptr_t hWnd, char *buffer, int size) {
    char *name = NULL;
    int length;
    if (begin() && hWnd) XFetchName(dpy, hWnd, &name);
    length = copy_text(name, buffer, size);
    if (name) XFree(name);
    end();
    return length;
}

int GetClassName(intptr_t hWnd, char *buffer, int size) {
    XClassHint hint = { 0 };
    int length;
    if (begin() && hWnd) XGetClassHint(dpy, hWnd, &hint);
    length = copy_text(hint.res_class, buffer, size);
    if (hint.res_name) XFree(hint.res_name);
    if (hint.res_class) XFree(hint.res_class);
    end();
    return length;
}

/* Only the extended style is kept, as a property on the window. */
int GetWindowLong(intptr_t hWnd, int index) {
    long style = 0;
    if (begin() && hWnd && index == GWL_EXSTYLE) style = cardinal(hWnd, "_WINAPI_EXSTYLE");
    end();
    return style;
}

int SetWindowLong(intptr_t hWnd, int index, int value) {
    long previous = 0, style = (uint32_t)value;
    if (begin() && hWnd && index == GWL_EXSTYLE) {
        previous = cardinal(hWnd, "_WINAPI_EXSTYLE");
        XChangeProperty(dpy, hWnd, XInternAtom(dpy, "_WINAPI_EXSTYLE", False), XA_CARDINAL, 32,
                        PropModeReplace, (unsigned char *)&style, 1);
    }
    end();
    return previous;
}

/* As on Windows, only a layered window takes it. */
int SetLayeredWindowAttributes(intptr_t hWnd, int crKey, uint8_t alpha, int flags) {
    int done = 0;
    if (begin() && hWnd && (cardinal(hWnd, "_WINAPI_EXSTYLE") & WS_EX_LAYERED)) {
        if (flags & LWA_ALPHA) {
            if (alpha == 0) XCompositeRedirectWindow(dpy, hWnd, CompositeRedirectManual);
            else XCompositeUnredirectWindow(dpy, hWnd, CompositeRedirectManual);
        }
        done = 1;
    }
    end();
    return done;
}

/* 0x201 and 0x202 (left button down and up) become button 1 press and release at the point in
 * lParam; other messages do nothing. As on Windows, it returns once the window has handled the
 * message: the sender marks the window with _WINAPI_SENT and the window's program removes the
 * mark when done (nsd does); a window that never does is given up after 5 s. */
intptr_t SendMessage(intptr_t hWnd, uint32_t msg, intptr_t wParam, intptr_t lParam) {
    XEvent event = { 0 };
    Atom sent = None;
    long mark = msg;
    if (begin() && hWnd && (msg == 0x201 || msg == 0x202)) {
        sent = XInternAtom(dpy, "_WINAPI_SENT", False);
        XChangeProperty(dpy, hWnd, sent, XA_CARDINAL, 32, PropModeReplace, (unsigned char *)&mark, 1);
        event.xbutton.type = msg == 0x201 ? ButtonPress : ButtonRelease;
        event.xbutton.window = hWnd;
        event.xbutton.root = DefaultRootWindow(dpy);
        event.xbutton.x = lParam & 0xFFFF;
        event.xbutton.y = (lParam >> 16) & 0xFFFF;
        event.xbutton.state = msg == 0x202 ? Button1Mask : 0;
        event.xbutton.button = Button1;
        event.xbutton.same_screen = True;
        XSendEvent(dpy, hWnd, False, msg == 0x201 ? ButtonPressMask : ButtonReleaseMask, &event);
    }
    end();
    for (int i = 0; sent != None && i < 5000; i++) {
        begin();
        mark = cardinal(hWnd, "_WINAPI_SENT");
        end();
        if (!mark) break;
        usleep(1000);
    }
    return 0;
}

/* A null window is the whole screen, as on Windows. */
intptr_t GetDC(intptr_t hwnd) {
    DC *dc = calloc(1, sizeof(DC));
    if (begin()) dc->window = hwnd ? (Window)hwnd : DefaultRootWindow(dpy);
    end();
    return (intptr_t)dc;
}

int ReleaseDC(intptr_t hwnd, intptr_t hdc) {
    free((DC *)hdc);
    return 1;
}

intptr_t CreateCompatibleDC(intptr_t hdc) {
    return (intptr_t)calloc(1, sizeof(DC));
}

int DeleteDC(intptr_t hdc) {
    free((DC *)hdc);
    return 1;
}

intptr_t CreateCompatibleBitmap(intptr_t hdc, int width, int height) {
    void *bitmap = NULL;
    GdipCreateBitmapFromScan0(width, height, 0, PixelFormat32bppRGB, NULL, &bitmap);
    return (intptr_t)bitmap;
}

intptr_t SelectObject(intptr_t hdc, intptr_t object) {
    DC *dc = (DC *)hdc;
    void *old = dc->bitmap;
    dc->bitmap = (void *)object;
    return (intptr_t)old;
}

int DeleteObject(intptr_t object) {
    return object && GdipDisposeImage((void *)object) == 0;
}

/* Copies the source window's pixels into the bitmap selected in the destination, row by row.
 * Every raster operation is taken as SRCCOPY, the one Form1 uses. */
int BitBlt(intptr_t hdcDest, int xDest, int yDest, int width, int height, intptr_t hdcSrc, int xSrc, int ySrc, int rop) {
    DC *dest = (DC *)hdcDest, *src = (DC *)hdcSrc;
    XImage *image = NULL;
    BitmapData data = { 0 };
    GpRect rect = { xDest, yDest, width, height };
    int done = 0;
    if (begin() && dest->bitmap && src->window)
        image = XGetImage(dpy, src->window, xSrc, ySrc, width, height, AllPlanes, ZPixmap);
    end();
    if (image && GdipBitmapLockBits(dest->bitmap, &rect, ImageLockModeWrite, PixelFormat32bppARGB, &data) == 0) {
        for (int y = 0; y < height; y++) {
            uint32_t *row = (uint32_t *)(data.scan0 + (size_t)y * data.stride);
            for (int x = 0; x < width; x++) row[x] = 0xFF000000u | XGetPixel(image, x, y);
        }
        done = GdipBitmapUnlockBits(dest->bitmap, &data) == 0;
    }
    if (image) XDestroyImage(image);
    return done;
}
