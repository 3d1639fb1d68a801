/* Stand-in for the three user32.dll functions that Brameren's Function imports, built on Linux
   into libuser32.so beside Brameren.exe (Mono loads it for "user32.dll"). The pointer moves and the
   left button clicks on the X display through XTest; no window rectangle is given, so SimulClick
   measures from the screen. */
#include <X11/Xlib.h>
#include <X11/extensions/XTest.h>

#define MOUSEEVENTF_LEFTDOWN 0x0002
#define MOUSEEVENTF_LEFTUP 0x0004

typedef struct { int left, top, right, bottom; } RECT;

int GetWindowRect(void *hwnd, RECT *rect)
{
    (void)hwnd;
    (void)rect;
    return 0;
}

int SetCursorPos(int x, int y)
{
    Display *display = XOpenDisplay(NULL);
    if (display == NULL)
        return 0;
    XTestFakeMotionEvent(display, -1, x, y, CurrentTime);
    XSync(display, False);
    XCloseDisplay(display);
    return 1;
}

void mouse_event(unsigned int flags, int dx, int dy, unsigned int data, void *extra)
{
    Display *display = XOpenDisplay(NULL);
    (void)dx;
    (void)dy;
    (void)data;
    (void)extra;
    if (display == NULL)
        return;
    if (flags & MOUSEEVENTF_LEFTDOWN)
        XTestFakeButtonEvent(display, 1, True, CurrentTime);
    if (flags & MOUSEEVENTF_LEFTUP)
        XTestFakeButtonEvent(display, 1, False, CurrentTime);
    XSync(display, False);
    XCloseDisplay(display);
}
