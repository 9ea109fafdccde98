/*
 * Stand-in for the Windows user32 call that the graph window's close handler makes to capture
 * itself (GetWindowRect), which Mono on Linux does not have. It answers it over X11: the window's
 * rectangle on the screen with the frame that the window manager put around it.
 */
#include <X11/Xlib.h>
#include <stdint.h>

typedef struct { int32_t left, top, right, bottom; } RECT;

static Display *display(void)
{
    static Display *d;
    if (!d) d = XOpenDisplay(NULL);
    return d;
}

int GetWindowRect(void *hwnd, RECT *rect)
{
    Display *d = display();
    Window w = (Window)(uintptr_t)hwnd, root, parent, *children, child;
    unsigned int n;
    XWindowAttributes a;
    if (!d || !w) return 0;
    /* Climb to the top-level window, the frame where a window manager runs. */
    while (XQueryTree(d, w, &root, &parent, &children, &n)) {
        if (children) XFree(children);
        if (parent == root || !parent) break;
        w = parent;
    }
    if (!XGetWindowAttributes(d, w, &a)) return 0;
    XTranslateCoordinates(d, w, a.root, 0, 0, &rect->left, &rect->top, &child);
    rect->right = rect->left + a.width;
    rect->bottom = rect->top + a.height;
    return 1;
}
