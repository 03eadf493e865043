/* Stand-in for nsd, the screen-dump program that Form1 starts, hides and drives. Not the real
 * program: one X11 window carrying its pid, with a panel of class TPanel and two buttons of
 * class TBitBtn captioned "Phone Connect" and "Make ScreenDump". A click is a button 1 press
 * and release on the button. Connect connects; Make ScreenDump, once connected, draws the
 * phone stand-in's latest lines (the file named by PHONE_SCREEN), plain text on a plain
 * background, into the panel's 240x320 area at 8,9. When the sender marked the button with
 * _WINAPI_SENT (the SendMessage of stubs/winapi.c waits for that), the mark is removed once
 * the event is handled. stubs/start builds it and puts it on PATH. */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/Xatom.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

enum { SCREEN_X = 8, SCREEN_Y = 9, SCREEN_WIDTH = 240, SCREEN_HEIGHT = 320, LINE_HEIGHT = 14 };
enum { LINES = SCREEN_HEIGHT / LINE_HEIGHT };

static Display *dpy;
static GC gc;
static Window panel, connect_button, dump_button;
static unsigned long panel_color, screen_color, text_color;
static char screen[LINES][SCREEN_WIDTH / 6 + 1];
static int connected, dumped;

static unsigned long color(const char *name) {
    XColor c;
    Colormap map = DefaultColormap(dpy, DefaultScreen(dpy));
    return XParseColor(dpy, map, name, &c) && XAllocColor(dpy, map, &c) ? c.pixel : BlackPixel(dpy, DefaultScreen(dpy));
}

static Window child(Window parent, const char *class_name, const char *caption, int x, int y, int w, int h) {
    Window window = XCreateSimpleWindow(dpy, parent, x, y, w, h, 1, text_color, panel_color);
    XClassHint hint = { "nsd", (char *)class_name };
    long pid = getpid();
    XSetClassHint(dpy, window, &hint);
    if (caption) XStoreName(dpy, window, caption);
    XChangeProperty(dpy, window, XInternAtom(dpy, "_NET_WM_PID", False), XA_CARDINAL, 32,
                    PropModeReplace, (unsigned char *)&pid, 1);
    XSelectInput(dpy, window, ExposureMask | ButtonPressMask | ButtonReleaseMask);
    return window;
}

/* Keeps the last lines of the screen file that fit on the screen. */
static void read_screen(void) {
    char tail[LINES * 128], *line, *rest;
    FILE *file = fopen(getenv("PHONE_SCREEN") ? getenv("PHONE_SCREEN") : "", "r");
    size_t length = 0;
    int count = 0;
    memset(screen, 0, sizeof screen);
    if (!file) return;
    if (fseek(file, -(long)(sizeof tail - 1), SEEK_END) != 0) rewind(file);
    length = fread(tail, 1, sizeof tail - 1, file);
    fclose(file);
    tail[length] = 0;
    for (line = tail; (rest = strchr(line, '\n')); line = rest + 1) count++;
    line = tail;
    for (; count > LINES; count--) line = strchr(line, '\n') + 1;
    for (int i = 0; (rest = strchr(line, '\n')); line = rest + 1, i++)
        snprintf(screen[i], sizeof screen[i], "%.*s", (int)(rest - line), line);
}

static void draw_panel(void) {
    XSetForeground(dpy, gc, panel_color);
    XFillRectangle(dpy, panel, gc, 0, 0, SCREEN_X * 2 + SCREEN_WIDTH, SCREEN_Y * 2 + SCREEN_HEIGHT);
    if (!dumped) return;
    XSetForeground(dpy, gc, screen_color);
    XFillRectangle(dpy, panel, gc, SCREEN_X, SCREEN_Y, SCREEN_WIDTH, SCREEN_HEIGHT);
    XSetForeground(dpy, gc, text_color);
    for (int i = 0; i < LINES; i++)
        XDrawString(dpy, panel, gc, SCREEN_X + 4, SCREEN_Y + LINE_HEIGHT * (i + 1) - 3, screen[i], strlen(screen[i]));
}

static void draw_button(Window button, const char *caption) {
    XSetForeground(dpy, gc, text_color);
    XDrawString(dpy, button, gc, 8, 18, caption, strlen(caption));
}

int main(void) {
    Window frame, pressed = None;
    XEvent event;
    if (!(dpy = XOpenDisplay(NULL))) {
        fprintf(stderr, "nsd: cannot open display\n");
        return 1;
    }
    gc = DefaultGC(dpy, DefaultScreen(dpy));
    panel_color = color("#c0c0c0");
    screen_color = color("#d0e8c0");
    text_color = color("#000000");
    frame = child(DefaultRootWindow(dpy), "TForm", "nsd", 40, 40, 416, 354);
    panel = child(frame, "TPanel", NULL, 8, 8, SCREEN_X * 2 + SCREEN_WIDTH, SCREEN_Y * 2 + SCREEN_HEIGHT);
    connect_button = child(frame, "TBitBtn", "Phone Connect", 272, 8, 136, 28);
    dump_button = child(frame, "TBitBtn", "Make ScreenDump", 272, 44, 136, 28);
    XMapSubwindows(dpy, frame);
    XMapWindow(dpy, frame);
    for (;;) {
        XNextEvent(dpy, &event);
        if (event.type == Expose && event.xexpose.count == 0) {
            if (event.xexpose.window == panel) draw_panel();
            else if (event.xexpose.window == connect_button) draw_button(connect_button, "Phone Connect");
            else if (event.xexpose.window == dump_button) draw_button(dump_button, "Make ScreenDump");
        } else if (event.type == ButtonPress) {
            pressed = event.xbutton.window;
        } else if (event.type == ButtonRelease && event.xbutton.window == pressed) {
            pressed = None;
            if (event.xbutton.window == connect_button) {
                connected = 1;
            } else if (event.xbutton.window == dump_button && connected) {
                /* Reading the screen off a phone takes its time. */
                usleep(100000);
                read_screen();
                dumped = 1;
                draw_panel();
            }
        }
        if (event.type == ButtonPress || event.type == ButtonRelease) {
            XDeleteProperty(dpy, event.xbutton.window, XInternAtom(dpy, "_WINAPI_SENT", False));
            XFlush(dpy);
        }
    }
}
