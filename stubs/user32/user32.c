/*
 * Stand-in for the two Windows user32 calls that the graph window's close handler makes to capture
 * itself (GetForegroundWindow and GetWindowRect), which Mono on Linux does not have. It answers them
 * over X11: the window that has the input focus (or the topmost shown window), and its rectangle
 * on the screen with the frame that the window manager put around it.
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

/* The focused window; where no window manager gives the focus to one, the topmost shown window. */
void *GetForegroundWindow(void)
{
    Display *d = display();
    Window w = 0, root, parent, *children;
    unsigned int n;
    int revert;
    XWindowAttributes a;
    if (!d) return 0;
    XGetInputFocus(d, &w, &revert);
    if (w > PointerRoot) return (void *)(uintptr_t)w;
    w = 0;
    if (XQueryTree(d, DefaultRootWindow(d), &root, &parent, &children, &n)) {
        while (n > 0 && !w) {
            n--;
            if (XGetWindowAttributes(d, children[n], &a) && a.map_state == IsViewable) w = children[n];
        }
        if (children) XFree(children);
    }
    return (void *)(uintptr_t)w;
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
