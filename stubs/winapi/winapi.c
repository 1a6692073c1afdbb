/* Stand-in for the Windows API (shell32, user32, kernel32, mpr) that the program calls through P/Invoke, built as
   libwinapi.so for Mono on Linux: the <dllmap> entries in dllmap.config (copied beside each calling assembly) send
   those DLL names here. It exports exactly the functions the code declares, under the names Mono resolves them to
   (ANSI and Auto strings arrive as UTF-8, CharSet.Unicode ones as UTF-16), and does the real work where Linux can:
   starting programs, special folders, INI files, PE resources, the edit messages SendMessage sends to Mono's controls.
   Other window calls and DDE answer as Windows does when there is no window or DDE server to act on. */
#define _GNU_SOURCE
#include <ctype.h>
#include <errno.h>
#include <fcntl.h>
#include <iconv.h>
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/sendfile.h>
#include <sys/stat.h>
#include <sys/wait.h>
#include <unistd.h>
#ifndef MAP_32BIT
#define MAP_32BIT 0
#endif

typedef int BOOL;

/* A Windows path as a Linux one: backslashes become slashes. */
static void unixpath(char *out, const char *in) { snprintf(out, PATH_MAX, "%s", in); for (char *p = out; *p; p++) if (*p == '\\') *p = '/'; }

/* The application folder: that of the first .exe on Mono's command line (mono [options] App.exe ...). */
static void app_dir(char *out)
{
    char buf[8192]; size_t n = 0; FILE *f = fopen("/proc/self/cmdline", "rb");
    out[0] = 0;
    if (f) { n = fread(buf, 1, sizeof buf - 1, f); fclose(f); }
    buf[n] = 0;
    for (char *a = buf; a < buf + n; a += strlen(a) + 1) {
        size_t l = strlen(a);
        if (l > 4 && !strcasecmp(a + l - 4, ".exe")) { if (!realpath(a, out)) snprintf(out, PATH_MAX, "%s", a); *strrchr(out, '/') = 0; return; }
    }
    if (realpath("/proc/self/exe", out)) *strrchr(out, '/') = 0;
}

/* Finds a relative file the way Windows does: in the given or current folder, then in the application folder. */
static int find_file(char *out, const char *name, const char *dir)
{
    char n[PATH_MAX], d[PATH_MAX];
    unixpath(n, name);
    if (n[0] == '/') { strcpy(out, n); return access(out, F_OK) == 0; }
    if (dir && *dir) { unixpath(d, dir); snprintf(out, PATH_MAX, "%s/%s", d, n); if (!access(out, F_OK)) return 1; }
    else if (!access(n, F_OK)) return realpath(n, out) != NULL;
    app_dir(d); snprintf(out, PATH_MAX, "%s/%s", d, n);
    return access(out, F_OK) == 0;
}

/* ---- shell32 ---- */

/* Mono names another process after its executable file, where Windows names it after its .exe: a .NET program is run
   on a link to the runtime named after it ($HOME/.cache/winapi/Name: a hard link, else a copy; renewed when the
   runtime changes), so that Process.ProcessName finds it by its name. */
static void runtime_as(char *out, const char *mono, const char *prog)
{
    char dir[PATH_MAX], dst[PATH_MAX], tmp[PATH_MAX]; const char *h = getenv("HOME"), *b = strrchr(prog, '/') + 1; struct stat m, c;
    strcpy(out, mono);
    if (!h || stat(mono, &m)) return;
    snprintf(dir, sizeof dir, "%s/.cache", h); mkdir(dir, 0755); strcat(dir, "/winapi"); mkdir(dir, 0700);
    snprintf(dst, sizeof dst, "%s/%.*s", dir, (int)strlen(b) - 4, b);
    if (stat(dst, &c) || c.st_size != m.st_size || c.st_mtime != m.st_mtime) {
        snprintf(tmp, sizeof tmp, "%s/.%d", dir, getpid()); unlink(tmp);
        if (link(mono, tmp)) {
            int i = open(mono, O_RDONLY), o = open(tmp, O_WRONLY | O_CREAT | O_TRUNC, 0755); off_t n = 0; ssize_t k;
            while (i >= 0 && o >= 0 && (k = sendfile(o, i, NULL, 1 << 20)) > 0) n += k;
            struct timespec t[2] = { m.st_atim, m.st_mtim };
            if (o >= 0) { futimens(o, t); close(o); }
            if (i >= 0) close(i);
            if (n != m.st_size) { unlink(tmp); return; }
        }
        if (rename(tmp, dst)) { unlink(tmp); return; }
    }
    strcpy(out, dst);
}

/* Opens a .exe through mono, detached; returns > 32 on success, 2 (SE_ERR_FNF) for a missing file, 31
   (SE_ERR_NOASSOC) for a file with no program to open it. */
intptr_t ShellExecute(void *hwnd, const char *verb, const char *file, const char *params, const char *dir, int show)
{
    char path[PATH_MAX], mono[PATH_MAX], run[PATH_MAX], d[PATH_MAX], args[4096], *argv[64]; int argc = 0;
    if (!file || !find_file(path, file, dir)) return 2;
    size_t l = strlen(path);
    if (l < 4 || strcasecmp(path + l - 4, ".exe") || !realpath("/proc/self/exe", mono)) return 31;
    runtime_as(run, mono, path);
    argv[argc++] = run; argv[argc++] = path;
    snprintf(args, sizeof args, "%s", params ? params : "");
    for (char *p = args; *p && argc < 63;) {      /* Windows command-line words: blanks split, quotes group */
        while (*p == ' ' || *p == '\t') p++;
        if (!*p) break;
        char *w = p, *o = p; int q = 0;
        for (; *p && (q || (*p != ' ' && *p != '\t')); p++) if (*p == '"') q = !q; else *o++ = *p;
        if (*p) p++;
        *o = 0; argv[argc++] = w;
    }
    argv[argc] = NULL;
    unixpath(d, dir ? dir : "");
    pid_t pid = fork();
    if (pid == 0) {                                 /* the child starts the program and leaves it to init */
        if (fork() == 0) {                          /* no handles are inherited, as on Windows */
            setsid(); for (int fd = 3; fd < 1024; fd++) close(fd);
            if (*d) chdir(d);
            execv(run, argv); _exit(127);
        }
        _exit(0);
    }
    if (pid < 0) return 8;                          /* SE_ERR_OOM */
    waitpid(pid, NULL, 0);
    return 42;
}

/* CSIDL_COMMON_DOCUMENTS (46): the documents folder under $HOME, made when missing (Windows always has it). */
BOOL SHGetSpecialFolderPath(void *hwnd, char *path, int csidl, BOOL create)
{
    char p[PATH_MAX]; const char *x = getenv("XDG_DOCUMENTS_DIR"), *h = getenv("HOME");
    if (csidl != 46) return 0;
    if (x && *x) snprintf(p, sizeof p, "%s", x); else snprintf(p, sizeof p, "%s/Documents", h ? h : "");
    mkdir(p, 0755);
    if (access(p, F_OK) || strlen(p) >= 260) return 0;
    strcpy(path, p);
    return 1;
}

/* ---- kernel32: INI files ---- */

static char *trim(char *s) { while (isspace((unsigned char)*s)) s++; char *e = s + strlen(s); while (e > s && isspace((unsigned char)e[-1])) *--e = 0; return s; }

/* The file's text as UTF-8: INI files written on Windows are in the ANSI code page (CP932), which the Windows
   marshaller converts and Mono's (UTF-8) does not. */
static char *read_text(const char *file)
{
    char p[PATH_MAX]; struct stat st; FILE *f;
    unixpath(p, file);
    if (stat(p, &st) || !(f = fopen(p, "rb"))) return NULL;
    size_t n = st.st_size; char *t = malloc(n + 1); n = fread(t, 1, n, f); t[n] = 0; fclose(f);
    iconv_t cd = iconv_open("UTF-8", "UTF-8");
    char *in = t, *out, *u = malloc(n * 3 + 1); size_t il = n, ol = n * 3;
    out = u;
    if (iconv(cd, &in, &il, &out, &ol) == (size_t)-1) {   /* not valid UTF-8: read it as CP932 */
        iconv_close(cd); cd = iconv_open("UTF-8", "CP932"); in = t; il = n; out = u; ol = n * 3;
        iconv(cd, &in, &il, &out, &ol);
    }
    iconv_close(cd); *out = 0; free(t);
    if (!strncmp(u, "\xEF\xBB\xBF", 3)) memmove(u, u + 3, strlen(u + 3) + 1);
    return u;
}

int GetPrivateProfileStringA(const char *app, const char *key, const char *def, char *ret, int size, const char *file)
{
    char *text = read_text(file), *val = NULL, *line, *save; int in = 0;
    for (line = text ? strtok_r(text, "\r\n", &save) : NULL; line && !val; line = strtok_r(NULL, "\r\n", &save)) {
        char *s = trim(line), *e;
        if (*s == '[') { if ((e = strchr(s, ']'))) *e = 0; in = !strcasecmp(trim(s + 1), app); }
        else if (in && *s != ';' && (e = strchr(s, '='))) {
            *e = 0;
            if (!strcasecmp(trim(s), key)) {
                val = trim(e + 1); size_t l = strlen(val);
                if (l >= 2 && ((val[0] == '"' && val[l - 1] == '"') || (val[0] == '\'' && val[l - 1] == '\''))) { val[l - 1] = 0; val++; }
            }
        }
    }
    char d[4096]; snprintf(d, sizeof d, "%s", def ? def : "");
    if (!val) { val = d; for (size_t l = strlen(d); l && d[l - 1] == ' '; ) d[--l] = 0; }
    int n = 0;
    if (size > 0) { n = strlen(val); if (n > size - 1) n = size - 1; memcpy(ret, val, n); ret[n] = 0; }
    free(text);
    return n;
}

/* ---- kernel32: resources of a PE file loaded as data ---- */

/* A module is the whole file read into memory below 2 GB (as a 32-bit handle would be), after a size word. */
typedef struct { size_t size; unsigned char data[]; } Module;
#define U16(p) (*(uint16_t *)(p))
#define U32(p) (*(uint32_t *)(p))

void *LoadLibraryEx(const char *name, void *file, unsigned flags)
{
    char p[PATH_MAX]; struct stat st; FILE *f;
    if (!name || !find_file(p, name, NULL) || stat(p, &st) || !(f = fopen(p, "rb"))) { errno = 126; return NULL; }
    size_t sz = sizeof(Module) + st.st_size + 2;
    Module *m = mmap(NULL, sz, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_32BIT, -1, 0);
    if (m == MAP_FAILED) { fclose(f); return NULL; }
    m->size = sz; fread(m->data, 1, st.st_size, f); fclose(f);
    if (st.st_size < 64 || U16(m->data) != 0x5A4D || U32(m->data + 0x3C) + 24 > st.st_size || U32(m->data + U32(m->data + 0x3C)) != 0x4550) {
        munmap(m, sz); errno = 193; return NULL;     /* ERROR_BAD_EXE_FORMAT */
    }
    return m->data;
}

void *LoadLibrary(const char *name) { return LoadLibraryEx(name, NULL, 0); }

BOOL FreeLibrary(void *h) { if (!h) return 0; Module *m = (Module *)((char *)h - sizeof(Module)); munmap(m, m->size); return 1; }

/* File offset of an RVA, through the section table. */
static uint32_t rva_off(const unsigned char *b, uint32_t rva)
{
    const unsigned char *pe = b + U32(b + 0x3C), *sec = pe + 24 + U16(pe + 20);
    for (int i = 0; i < U16(pe + 6); i++, sec += 40)
        if (rva >= U32(sec + 12) && rva < U32(sec + 12) + U32(sec + 16)) return rva - U32(sec + 12) + U32(sec + 20);
    return 0;
}

/* The entry of a resource directory whose name matches: an ID (MAKEINTRESOURCE or "#n") or a string, compared
   without regard to case as Windows does. */
static const unsigned char *dir_entry(const unsigned char *rsrc, const unsigned char *dir, const char *id)
{
    int n = U16(dir + 12) + U16(dir + 14); const unsigned char *e = dir + 16;
    uintptr_t num = (uintptr_t)id < 0x10000 ? (uintptr_t)id : id[0] == '#' ? strtoul(id + 1, NULL, 10) : 0;
    for (int i = 0; i < n; i++, e += 8) {
        uint32_t nm = U32(e);
        if (num) { if (!(nm & 0x80000000u) && nm == num) return e; continue; }
        if (!(nm & 0x80000000u)) continue;
        const unsigned char *s = rsrc + (nm & 0x7FFFFFFF); int len = U16(s), k = 0;
        const unsigned char *q = (const unsigned char *)id;
        for (; k < len && *q; k++) {                 /* UTF-8 in, UTF-16 stored */
            unsigned c = *q++, w = U16(s + 2 + 2 * k);
            if (c >= 0xC0) { int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : 1; c &= 0x3F >> more; while (more-- && *q) c = c << 6 | (*q++ & 0x3F); }
            if (c < 128 && w < 128 ? toupper(c) != toupper(w) : c != w) break;
        }
        if (k == len && !*q) return e;
    }
    return NULL;
}

/* Type, then name, then the first language: the handle is the resource's data entry. */
void *FindResource(void *h, const char *name, const char *type)
{
    const unsigned char *b = h, *pe, *opt, *e;
    if (!b || !name || !type) return NULL;
    pe = b + U32(b + 0x3C); opt = pe + 24;
    uint32_t rva = U32(opt + (U16(opt) == 0x20B ? 112 : 96) + 2 * 8), off = rva ? rva_off(b, rva) : 0;
    if (!off) { errno = 1812; return NULL; }         /* ERROR_RESOURCE_DATA_NOT_FOUND */
    const unsigned char *rsrc = b + off;
    if (!(e = dir_entry(rsrc, rsrc, type)) || !(U32(e + 4) & 0x80000000u)) { errno = 1813; return NULL; }
    if (!(e = dir_entry(rsrc, rsrc + (U32(e + 4) & 0x7FFFFFFF), name)) || !(U32(e + 4) & 0x80000000u)) { errno = 1814; return NULL; }
    const unsigned char *lang = rsrc + (U32(e + 4) & 0x7FFFFFFF);
    if (U16(lang + 12) + U16(lang + 14) == 0) { errno = 1815; return NULL; }
    return (void *)(rsrc + (U32(lang + 16 + 4) & 0x7FFFFFFF));
}

unsigned SizeofResource(void *h, void *res) { return res ? U32((unsigned char *)res + 4) : 0; }

void *LoadResource(void *h, void *res) { uint32_t o = res ? rva_off(h, U32((unsigned char *)res)) : 0; return o ? (unsigned char *)h + o : NULL; }

void *LockResource(void *data) { return data; }

/* ---- mpr ---- */

/* Linux paths are local: Windows answers ERROR_NOT_CONNECTED for a path on a local drive. */
unsigned WNetGetUniversalName(const uint16_t *path, unsigned level, void *buf, unsigned *size) { return 2250; }

/* ---- user32: windows (Mono's window handles are none that Windows could act on) ---- */

/* The parts of Mono's embedding API (exported by the mono runtime the program runs in) that reach its controls. */
typedef void MonoObject;
extern void *mono_image_loaded(const char *name), *mono_object_get_class(MonoObject *o);
extern void *mono_class_from_name(void *image, const char *ns, const char *name), *mono_object_unbox(MonoObject *o);
extern void *mono_class_get_method_from_name(void *klass, const char *name, int params), *mono_object_get_virtual_method(MonoObject *o, void *method);
extern void *mono_class_get_field_from_name(void *klass, const char *name), *mono_class_get_property_from_name(void *klass, const char *name);
extern MonoObject *mono_runtime_invoke(void *method, void *obj, void **params, MonoObject **exc), *mono_object_isinst(MonoObject *o, void *klass);
extern MonoObject *mono_property_get_value(void *prop, void *obj, void **params, MonoObject **exc);
extern void mono_property_set_value(void *prop, void *obj, void **params, MonoObject **exc);
extern void mono_field_get_value(MonoObject *o, void *field, void *value), mono_field_set_value(MonoObject *o, void *field, void *value);

static void *swf_class(const char *name) { return mono_class_from_name(mono_image_loaded("System.Windows.Forms"), "System.Windows.Forms", name); }
static MonoObject *call(MonoObject *o, void *klass, const char *name, int n, void **args)
{ MonoObject *exc = NULL, *r = mono_runtime_invoke(mono_class_get_method_from_name(klass, name, n), o, args, &exc); return exc ? NULL : r; }
static int prop_is(MonoObject *o, const char *name, int size)   /* a bool or char property is set */
{
    MonoObject *exc = NULL, *v; void *p = mono_class_get_property_from_name(mono_object_get_class(o), name);
    return p && (v = mono_property_get_value(p, o, NULL, &exc)) && !exc && (size == 1 ? *(uint8_t *)mono_object_unbox(v) : *(uint16_t *)mono_object_unbox(v));
}

/* A message to a control of the running program (Control.FromHandle) goes through its WndProc, as on Windows, so its
   overrides see it first; what reaches the default window procedure (which sets Message.Result over the mark put
   there) is done as the Windows edit and combo box controls do it: WM_CUT, WM_COPY, WM_PASTE (not cut or paste in a
   read-only box, not cut or copy from a password box; a combo box's edit part) and CB_SETITEMHEIGHT (the item height). */
intptr_t SendMessage(void *hwnd, unsigned msg, intptr_t wp, intptr_t lp)
{
    void *control, *message, *combo, *args[4] = { &hwnd, &msg, &wp, &lp };
    MonoObject *c, *m, *exc = NULL; intptr_t mark = (intptr_t)0x5EEDF00D, result;
    if (!mono_image_loaded("System.Windows.Forms") || !(c = call(NULL, control = swf_class("Control"), "FromHandle", 1, args))) return 0;
    if (!(m = call(NULL, message = swf_class("Message"), "Create", 4, args))) return 0;
    mono_field_set_value(m, mono_class_get_field_from_name(message, "result"), &mark);
    args[0] = mono_object_unbox(m);
    mono_runtime_invoke(mono_object_get_virtual_method(c, mono_class_get_method_from_name(control, "WndProc", 1)), c, args, &exc);
    mono_field_get_value(m, mono_class_get_field_from_name(message, "result"), &result);
    if (exc || result == mark) return 0;                         /* an exception, or an override kept the message */
    if (mono_object_isinst(c, combo = swf_class("ComboBox"))) {
        if (msg == 0x0153) {                                        /* CB_SETITEMHEIGHT */
            int h = (int)lp; args[0] = &h;
            mono_property_set_value(mono_class_get_property_from_name(combo, "ItemHeight"), c, args, &exc);
            return exc ? -1 : 0;                                    /* CB_ERR for a height the box refuses */
        }
        mono_field_get_value(c, mono_class_get_field_from_name(combo, "textbox_ctrl"), &c);
    }
    if (!c || !mono_object_isinst(c, swf_class("TextBoxBase"))) return result;
    if (msg == 0x300 && !prop_is(c, "ReadOnly", 1) && !prop_is(c, "PasswordChar", 2)) call(c, swf_class("TextBoxBase"), "Cut", 0, NULL);
    if (msg == 0x301 && !prop_is(c, "PasswordChar", 2)) call(c, swf_class("TextBoxBase"), "Copy", 0, NULL);
    if (msg == 0x302 && !prop_is(c, "ReadOnly", 1)) call(c, swf_class("TextBoxBase"), "Paste", 0, NULL);
    return result;
}
BOOL SetForegroundWindow(void *hwnd) { return 0; }
BOOL ShowWindowAsync(void *hwnd, int show) { return 0; }
BOOL IsIconic(void *hwnd) { return 0; }
BOOL LockWindowUpdate(void *hwnd) { return hwnd == NULL; }   /* unlocking always succeeds */

/* ---- user32: DDE client (no server answers) ---- */

#define DMLERR_NO_CONV_ESTABLISHED 0x400A
static int dde_error, dde_instances;

unsigned DdeInitialize(int *inst, void *callback, unsigned cmd, unsigned res) { *inst = ++dde_instances; return 0; }
void *DdeCreateStringHandle(int inst, const char *s, int codepage) { return s ? strdup(s) : NULL; }
BOOL DdeFreeStringHandle(int inst, void *hsz) { free(hsz); return hsz != NULL; }
void *DdeConnect(int inst, void *service, void *topic, void *context) { dde_error = DMLERR_NO_CONV_ESTABLISHED; return NULL; }
void *DdeClientTransaction(void *data, int len, void *conv, void *item, int fmt, int type, int timeout, int *result)
{ dde_error = DMLERR_NO_CONV_ESTABLISHED; return NULL; }
BOOL DdeDisconnect(void *conv) { dde_error = DMLERR_NO_CONV_ESTABLISHED; return 0; }
unsigned DdeGetLastError(int inst) { int e = dde_error; dde_error = 0; return e; }
BOOL DdeUninitialize(int inst) { return 1; }
