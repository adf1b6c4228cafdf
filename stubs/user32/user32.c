/*
 * Stand-in for Windows' user32.dll (and the gdi32 calls of the levitate ball) under Mono.
 * Mono finds this libuser32.dll.so beside the assembly before its own fallback, whose
 * SendMessage only prints. SendMessage hands the message to User32_stub.dll (beside this file),
 * which runs the target window's WndProc on that window's thread and waits for it. The other
 * exports are plain stand-ins: there is no global hotkey or layered window drawing here.
 * Build: gcc -shared -fPIC -I/usr/include/mono-2.0 -o libuser32.dll.so user32.c
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <string.h>
#include <stdio.h>
#include <mono/jit/jit.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/object.h>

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

/* hotkeys: accepted; WM_HOTKEY arrives only through SendMessage */
int RegisterHotKey(void *hwnd, int id, unsigned int modifiers, unsigned int vk)
{
    return 1;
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
