/* Stand-in for the Windows host's user32.dll: the display, desktop and window calls that WFSmartControl makes
 * (CToolClassLib.Sys: CWinSysDisplay, CWinSysGetWnd, CWinSysWithoutOperate, CSendMessage; CSystemLib.User32.DisplayConfig).
 * It holds one desktop with two displays, \\.\DISPLAY1 and \\.\DISPLAY2, each with a list of modes, a current mode and
 * an orientation, and the multi-display topology. The X server tells the idle time and the focused window when it
 * can (libX11 and libXss through dlopen). Strings are the ANSI forms (UTF-8 under Mono). Each call and its answer is
 * logged to stderr. Win32Host.csproj builds it with gcc as libuser32.so, beside an empty libUser32.so that needs it,
 * the names Mono probes for DllImport("user32.dll") and DllImport("User32.dll"). A window's process is its
 * _NET_WM_PID, which Mono's own windows lack. */
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define LOG(...) (fprintf(stderr, "[user32 stand-in] " __VA_ARGS__), fputc('\n', stderr))

typedef struct {
    char dmDeviceName[32];
    unsigned short dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
    unsigned int dmFields;
    int dmPositionX, dmPositionY;
    unsigned int dmDisplayOrientation, dmDisplayFixedOutput;
    short dmColor, dmDuplex, dmYResolution, dmTTOption, dmCollate;
    char dmFormName[32];
    unsigned short dmLogPixels;
    unsigned int dmBitsPerPel, dmPelsWidth, dmPelsHeight, dmDisplayFlags, dmDisplayFrequency, dmRest[8];
} DEVMODEA;

typedef struct {
    unsigned int cb;
    char DeviceName[32], DeviceString[128];
    unsigned int StateFlags;
    char DeviceID[128], DeviceKey[128];
} DISPLAY_DEVICEA;

typedef struct { unsigned int w, h, hz; } MODE;

static const MODE modes1[] = { {1920, 1080, 60}, {1680, 1050, 60}, {1280, 1024, 60}, {1280, 1024, 75}, {1024, 768, 60} };
static const MODE modes2[] = { {1920, 1080, 60}, {1920, 1080, 75}, {1600, 900, 60}, {1280, 1024, 60}, {1024, 768, 60} };
/* orientation: DMDO_DEFAULT 0, DMDO_90 1, DMDO_180 2, DMDO_270 3; modes are kept landscape and reported turned. */
static struct { const char *name; const MODE *modes; int count, cur; unsigned int orientation; } disp[2] = {
    { "\\\\.\\DISPLAY1", modes1, 5, 0, 0 }, { "\\\\.\\DISPLAY2", modes2, 5, 0, 0 } };

/* SDC_TOPOLOGY_INTERNAL 1, CLONE 2, EXTEND 4, EXTERNAL 8: DISPLAY1 is the computer's own screen. */
static unsigned int topology = 4;
static unsigned int start_tick;

static unsigned int tick(void)
{
    /* Environment.TickCount under Mono counts the same clock. */
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC_COARSE, &ts);
    return (unsigned int)(ts.tv_sec * 1000 + ts.tv_nsec / 1000000);
}

__attribute__((constructor)) static void start(void) { start_tick = tick(); }

static int primary(void) { return topology == 8 ? 1 : 0; }

static int find(const char *name)
{
    if (name == NULL) return primary();
    for (int i = 0; i < 2; i++)
        if (strcmp(name, disp[i].name) == 0) return i;
    return -1;
}

static int attached(int i) { return i == 0 ? topology != 8 : (topology == 4 || topology == 8); }

int EnumDisplayDevices(const char *device, unsigned int i, DISPLAY_DEVICEA *dd, unsigned int flags)
{
    int ok = device == NULL && i < 2;
    if (ok) {
        memset(dd->DeviceName, 0, sizeof *dd - sizeof dd->cb);
        strcpy(dd->DeviceName, disp[i].name);
        strcpy(dd->DeviceString, "Win32Host stand-in display adapter");
        dd->StateFlags = (attached(i) ? 0x1 : 0) | (primary() == (int)i ? 0x4 : 0);
    }
    LOG("EnumDisplayDevices(%s, %u) = %d %s flags 0x%x", device ? device : "NULL", i, ok, ok ? dd->DeviceName : "",
        ok ? dd->StateFlags : 0);
    return ok;
}

int EnumDisplaySettings(const char *device, int mode, DEVMODEA *dm)
{
    /* ENUM_CURRENT_SETTINGS -1, ENUM_REGISTRY_SETTINGS -2, else the index in the mode list. */
    int d = find(device), ok = d >= 0 && (mode < 0 ? mode >= -2 : mode < disp[d].count);
    if (ok) {
        const MODE *m = &disp[d].modes[mode < 0 ? disp[d].cur : mode];
        int turned = disp[d].orientation & 1;
        dm->dmFields = 0x40000 | 0x80000 | 0x100000 | 0x400000 | 0x80; /* BITSPERPEL PELSWIDTH PELSHEIGHT FREQUENCY ORIENTATION */
        dm->dmBitsPerPel = 32;
        dm->dmPelsWidth = turned ? m->h : m->w;
        dm->dmPelsHeight = turned ? m->w : m->h;
        dm->dmDisplayFrequency = m->hz;
        dm->dmDisplayOrientation = disp[d].orientation;
        LOG("EnumDisplaySettings(%s, %d) = 1 %ux%u-%u orientation %u", disp[d].name, mode, dm->dmPelsWidth,
            dm->dmPelsHeight, dm->dmDisplayFrequency, dm->dmDisplayOrientation);
    }
    else LOG("EnumDisplaySettings(%s, %d) = 0", device ? device : "NULL", mode);
    return ok;
}

int ChangeDisplaySettingsEx(const char *device, DEVMODEA *dm, void *hwnd, unsigned int flags, void *param)
{
    /* DISP_CHANGE_SUCCESSFUL 0, DISP_CHANGE_FAILED -1, DISP_CHANGE_BADMODE -2; CDS_TEST 2 only checks. */
    int d = find(device), r = d < 0 ? -1 : -2;
    unsigned int o = dm->dmDisplayOrientation, w = o & 1 ? dm->dmPelsHeight : dm->dmPelsWidth,
                 h = o & 1 ? dm->dmPelsWidth : dm->dmPelsHeight;
    for (int i = 0; d >= 0 && o < 4 && i < disp[d].count; i++)
        if (disp[d].modes[i].w == w && disp[d].modes[i].h == h && disp[d].modes[i].hz == dm->dmDisplayFrequency) {
            r = 0;
            if (!(flags & 2)) { disp[d].cur = i; disp[d].orientation = o; }
        }
    LOG("ChangeDisplaySettingsEx(%s, %ux%u-%u orientation %u, flags 0x%x) = %d", device ? device : "NULL",
        dm->dmPelsWidth, dm->dmPelsHeight, dm->dmDisplayFrequency, o, flags, r);
    return r;
}

/* Declared long (64 bits here) by its caller; the Windows LONG answer ERROR_SUCCESS 0, ERROR_INVALID_PARAMETER 87. */
long SetDisplayConfig(unsigned int paths, void *pathArray, unsigned int modes, void *modeArray, unsigned int flags)
{
    unsigned int t = flags & 0xF;
    long r = (flags & 0x80) && (t == 1 || t == 2 || t == 4 || t == 8) ? 0 : 87;
    if (r == 0) topology = t;
    LOG("SetDisplayConfig(flags 0x%x) = %ld topology %u", flags, r, topology);
    return r;
}

static int active_paths(void) { return topology == 2 || topology == 4 ? 2 : 1; }

int GetDisplayConfigBufferSizes(unsigned int flags, int *paths, int *modes)
{
    *paths = active_paths();
    *modes = 2 * *paths;
    LOG("GetDisplayConfigBufferSizes(0x%x) = 0 paths %d modes %d", flags, *paths, *modes);
    return 0;
}

int QueryDisplayConfig(unsigned int flags, int *paths, void *pathArray, int *modes, void *modeArray, unsigned int *topologyId)
{
    /* DISPLAYCONFIG_PATH_INFO is 72 bytes, DISPLAYCONFIG_MODE_INFO 64; only QDC_DATABASE_CURRENT (4) answers the topology. */
    int r = *paths < active_paths() || *modes < 2 * active_paths() ? 122 : 0;
    if (r == 0) {
        *paths = active_paths();
        *modes = 2 * *paths;
        memset(pathArray, 0, 72 * *paths);
        memset(modeArray, 0, 64 * *modes);
        if (flags == 4 && topologyId != NULL) *topologyId = topology;
    }
    LOG("QueryDisplayConfig(0x%x) = %d topology %u", flags, r, topology);
    return r;
}

/* The X server, through dlopen: absent or unreachable, the calls below answer without it. */
typedef struct { unsigned long window; int state, kind; unsigned long til_or_since, idle, eventMask; } XSSINFO;
static void *xdpy;
static unsigned long xroot;
static int (*xssQueryInfo)(void *, unsigned long, XSSINFO *);
static int (*xGetInputFocus)(void *, unsigned long *, int *);
static int (*xGetWindowProperty)(void *, unsigned long, unsigned long, long, long, int, unsigned long, unsigned long *,
                                 int *, unsigned long *, unsigned long *, unsigned char **);
static int (*xQueryTree)(void *, unsigned long, unsigned long *, unsigned long *, unsigned long **, unsigned int *);
static int (*xFree)(void *);
static unsigned long xPidAtom;

static int x_open(void)
{
    static int tried;
    if (tried++) return xdpy != NULL;
    void *x11 = dlopen("libX11.so.6", RTLD_NOW), *xss = dlopen("libXss.so.1", RTLD_NOW);
    void *(*openDisplay)(const char *) = x11 ? dlsym(x11, "XOpenDisplay") : NULL;
    if (openDisplay == NULL || (xdpy = openDisplay(NULL)) == NULL) return 0;
    xroot = ((unsigned long (*)(void *))dlsym(x11, "XDefaultRootWindow"))(xdpy);
    xPidAtom = ((unsigned long (*)(void *, const char *, int))dlsym(x11, "XInternAtom"))(xdpy, "_NET_WM_PID", 0);
    xGetInputFocus = dlsym(x11, "XGetInputFocus");
    xGetWindowProperty = dlsym(x11, "XGetWindowProperty");
    xQueryTree = dlsym(x11, "XQueryTree");
    xFree = dlsym(x11, "XFree");
    int ev, err, (*xssQueryExtension)(void *, int *, int *) = xss ? dlsym(xss, "XScreenSaverQueryExtension") : NULL;
    if (xssQueryExtension != NULL && xssQueryExtension(xdpy, &ev, &err)) xssQueryInfo = dlsym(xss, "XScreenSaverQueryInfo");
    return 1;
}

typedef struct { unsigned int cbSize, dwTime; } LASTINPUTINFO;

/* For the tests of the idle checks: the last input was ms ago (and the idle time grows from there); a negative ms
 * gives the X server's (or the start's) again. */
static int input_set;
static unsigned int input_tick;
void Win32HostSetIdle(int ms) { input_set = ms >= 0; input_tick = tick() - (unsigned int)ms; }

int GetLastInputInfo(LASTINPUTINFO *lii)
{
    XSSINFO info;
    int fromX = !input_set && x_open() && xssQueryInfo != NULL && xssQueryInfo(xdpy, xroot, &info);
    lii->dwTime = input_set ? input_tick : fromX ? tick() - (unsigned int)info.idle : start_tick;
    LOG("GetLastInputInfo() = 1 dwTime %u (%s)", lii->dwTime, input_set ? "set" : fromX ? "X server" : "stand-in start");
    return 1;
}

/* The desktop is the X root window, or Windows' usual desktop handle without X. */
static unsigned long desktop(void) { return x_open() ? xroot : 0x10010; }

void *GetForegroundWindow(void)
{
    unsigned long focus = 0;
    int revert;
    if (x_open()) xGetInputFocus(xdpy, &focus, &revert);
    if (focus <= 1) focus = desktop(); /* None or PointerRoot: no window has the focus */
    LOG("GetForegroundWindow() = 0x%lx%s", focus, focus == desktop() ? " (desktop)" : "");
    return (void *)focus;
}

unsigned int GetWindowThreadProcessId(void *hwnd, int *pid)
{
    /* The desktop has no process of its own here: it is answered as the host's, as Windows answers the shell's.
     * A window answers the _NET_WM_PID of itself or its nearest parent that has one. */
    unsigned long w = (unsigned long)hwnd, root, parent, *children, n, after, type;
    unsigned char *data;
    unsigned int count;
    int format, found = w == desktop() ? getpid() : 0;
    while (!found && x_open() && w != 0 && w != xroot) {
        if (xGetWindowProperty(xdpy, w, xPidAtom, 0, 1, 0, 6 /* XA_CARDINAL */, &type, &format, &n, &after, &data) == 0
            && data != NULL) {
            if (n == 1) found = (int)*(unsigned long *)data;
            xFree(data);
        }
        if (found || !xQueryTree(xdpy, w, &root, &parent, &children, &count)) break;
        if (children != NULL) xFree(children);
        w = parent;
    }
    if (pid != NULL) *pid = found;
    LOG("GetWindowThreadProcessId(0x%lx) = %d", (unsigned long)hwnd, found);
    return (unsigned int)found;
}

int GetClassName(void *hwnd, char *name, int max)
{
    /* Windows' desktop window has the class "Progman"; the stand-in knows no other window's class. */
    int r = (unsigned long)hwnd == desktop() && max > 7 ? 7 : 0;
    if (r) strcpy(name, "Progman");
    LOG("GetClassName(0x%lx) = %d %s", (unsigned long)hwnd, r, r ? name : "");
    return r;
}

/* WM_SYSCOMMAND 0x112 with SC_MONITORPOWER 0xF170: lParam -1 on, 1 low power, 2 off. */
long SendMessage(void *hwnd, unsigned int msg, unsigned long wParam, long lParam)
{
    int power = msg == 0x112 && (wParam & 0xFFF0) == 0xF170;
    LOG("SendMessage(0x%lx, 0x%x, 0x%lx, %ld) = 0%s", (unsigned long)hwnd, msg, wParam, lParam,
        !power ? "" : lParam == 2 ? " monitors off" : lParam == 1 ? " monitors in low power" : " monitors on");
    return 0;
}
