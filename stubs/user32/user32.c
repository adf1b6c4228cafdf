/*
 * Stand-in for Windows' user32.dll (and the gdi32 calls of the levitate ball) under Mono.
 * Mono finds this libuser32.dll.so beside the assembly before its own fallback, whose
 * SendMessage only prints. SendMessage hands the message to User32_stub.dll (beside this file),
 * which runs the target window's WndProc on that window's thread and waits for it.
 * RegisterHotKey grabs its key on the program's X display (libX11) and delivers WM_HOTKEY
 * through SendMessage. The drawing calls are plain stand-ins: nothing is drawn.
 * Build: gcc -shared -fPIC -I/usr/include/mono-2.0 -o libuser32.dll.so user32.c -lX11 -lpthread
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <string.h>
#include <stdio.h>
#include <stdlib.h>
#include <poll.h>
#include <pthread.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <mono/jit/jit.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/object.h>
#include <mono/metadata/threads.h>

static MonoMethod *send_method;

static MonoMethod *find_send_method(void)
{
    Dl_info info;
    char path[4096];
    char *slash;
    MonoAssembly *assembly;
    MonoClass *klass;

    if (send_method)
        return send_method;
    if (!dladdr((void *)find_send_method, &info) || !info.dli_fname)
        return NULL;
    strncpy(path, info.dli_fname, sizeof(path) - 32);
    path[sizeof(path) - 32] = 0;
    slash = strrchr(path, '/');
    strcpy(slash ? slash + 1 : path, "User32_stub.dll");
    assembly = mono_domain_assembly_open(mono_domain_get(), path);
    if (!assembly)
        return NULL;
    klass = mono_class_from_name(mono_assembly_get_image(assembly), "User32_stub", "Delivery");
    if (klass)
        send_method = mono_class_get_method_from_name(klass, "Send", 4);
    return send_method;
}

int SendMessage(void *hwnd, int msg, int wparam, void *lparam)
{
    void *args[4];
    MonoObject *exc = NULL;
    MonoObject *ret;
    MonoMethod *method = find_send_method();

    if (!method)
        return 0;
    args[0] = &hwnd;
    args[1] = &msg;
    args[2] = &wparam;
    args[3] = &lparam;
    ret = mono_runtime_invoke(method, NULL, args, &exc);
    if (exc || !ret)
        return 0;
    return *(int *)mono_object_unbox(ret);
}

/* hotkeys: each is grabbed on the root window of the program's X display; a press anywhere on
 * it reaches the registered window as WM_HOTKEY, through SendMessage, on a thread of its own (a
 * dialog that the key opens holds no later press). Windows' modifiers are not mapped: the
 * program registers none. */
#define WM_HOTKEY 0x0312

struct hot_key {
    MonoDomain *domain;
    void *hwnd;
    int id;
    unsigned int modifiers, vk;
    KeyCode keycode;
    struct hot_key *next;
};

static struct hot_key *hot_keys;
static Display *display;
static pthread_mutex_t x_lock = PTHREAD_MUTEX_INITIALIZER;
static int grab_failed;

/* Windows key code -> X keysym: letters, F1 to F24, the OEM keys */
static KeySym keysym_of(unsigned int vk)
{
    static const unsigned int oem[][2] = {
        {186, XK_semicolon}, {187, XK_equal}, {188, XK_comma}, {189, XK_minus}, {190, XK_period},
        {191, XK_slash}, {192, XK_grave}, {219, XK_bracketleft}, {221, XK_bracketright},
        {222, XK_apostrophe}};
    size_t i;

    if (vk >= 'A' && vk <= 'Z')
        return XK_a + (vk - 'A');
    if (vk >= 112 && vk <= 135)
        return XK_F1 + (vk - 112);
    for (i = 0; i < sizeof(oem) / sizeof(oem[0]); i++)
        if (oem[i][0] == vk)
            return oem[i][1];
    return NoSymbol;
}

/* a key that another client holds: RegisterHotKey fails instead of the process */
static int on_x_error(Display *d, XErrorEvent *e)
{
    grab_failed = 1;
    return 0;
}

static void *deliver(void *arg)
{
    struct hot_key *key = arg;

    mono_thread_attach(key->domain);
    SendMessage(key->hwnd, WM_HOTKEY, key->id, (void *)(long)((key->vk << 16) | key->modifiers));
    mono_thread_detach(mono_thread_current());
    return NULL;
}

static void *watch_keys(void *arg)
{
    struct pollfd fd;
    XEvent event;
    struct hot_key *key;
    pthread_t thread;

    fd.fd = ConnectionNumber(display);
    fd.events = POLLIN;
    for (;;) {
        poll(&fd, 1, 100);
        pthread_mutex_lock(&x_lock);
        while (XPending(display)) {
            XNextEvent(display, &event);
            if (event.type != KeyPress)
                continue;
            for (key = hot_keys; key; key = key->next)
                if (key->keycode == event.xkey.keycode && !pthread_create(&thread, NULL, deliver, key))
                    pthread_detach(thread);
        }
        pthread_mutex_unlock(&x_lock);
    }
    return NULL;
}

int RegisterHotKey(void *hwnd, int id, unsigned int modifiers, unsigned int vk)
{
    struct hot_key *key;
    int (*old_handler)(Display *, XErrorEvent *);
    pthread_t thread;
    KeySym sym = keysym_of(vk);

    pthread_mutex_lock(&x_lock);
    if (!display && (display = XOpenDisplay(NULL)) && !pthread_create(&thread, NULL, watch_keys, NULL))
        pthread_detach(thread);
    if (!display || sym == NoSymbol) {
        pthread_mutex_unlock(&x_lock);
        return 0;
    }
    key = calloc(1, sizeof(*key));
    /* the caller's domain: the test host runs the program in a domain of its own */
    key->domain = mono_domain_get();
    key->hwnd = hwnd;
    key->id = id;
    key->modifiers = modifiers;
    key->vk = vk;
    key->keycode = XKeysymToKeycode(display, sym);
    grab_failed = 0;
    old_handler = XSetErrorHandler(on_x_error);
    XGrabKey(display, key->keycode, 0, DefaultRootWindow(display), True, GrabModeAsync, GrabModeAsync);
    XSync(display, False);
    XSetErrorHandler(old_handler);
    if (grab_failed) {
        free(key);
    } else {
        key->next = hot_keys;
        hot_keys = key;
    }
    pthread_mutex_unlock(&x_lock);
    return !grab_failed;
}

/* drawing of the levitate ball: nothing is drawn */
static int fake_dc;

void *GetDC(void *hwnd) { return &fake_dc; }
int ReleaseDC(void *hwnd, void *hdc) { return 1; }
int UpdateLayeredWindow(void *hwnd, void *dst, void *pt, void *size, void *src, void *src_pt,
                        int key, void *blend, int flags) { return 1; }
void *CreateCompatibleDC(void *hdc) { return &fake_dc; }
void *SelectObject(void *hdc, void *obj) { return NULL; }
int DeleteObject(void *obj) { return 1; }
int DeleteDC(void *hdc) { return 1; }
