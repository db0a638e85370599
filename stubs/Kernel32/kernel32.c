/*
 * Stand-in for the few "kernel32.dll" calls that device code runs through: LoadLibrary and
 * GetLastError (006 Ali_Abcp_Drive loads bpaas_api.dll by path), SetDllDirectory (027 BaseTransmit
 * points the DLL search at a scale tool folder). Under Mono the part's <Assembly>.dll.config maps
 * "kernel32.dll" to this libzvkernel32.so; Mono's own kernel32 map stays for every other assembly.
 * Built by the build (stubs/Kernel32/Kernel32.targets): gcc -shared -fPIC -o libzvkernel32.so kernel32.c -ldl
 *
 * LoadLibrary(path) opens a shared library with dlopen: the path itself, else for "DIR/NAME.dll" the
 *   file DIR/libNAME.so, else libNAME.so beside this library (where the build puts the stand-ins).
 *   It returns the handle, or NULL and sets the last error to 126 (module not found).
 * SetDllDirectory keeps the folder and returns TRUE: Mono finds the mapped stand-ins beside the
 *   assemblies, so the folder changes no lookup.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

static unsigned int last_error;
static char dll_directory[4096];

static void *try_open(const char *path)
{
    return dlopen(path, RTLD_NOW | RTLD_GLOBAL);
}

void *LoadLibrary(const char *library)
{
    char path[4096];
    void *handle;
    if (!library || !*library) {
        last_error = 87; /* invalid parameter */
        return NULL;
    }
    /* the Windows path may come with backslashes */
    snprintf(path, sizeof path, "%s", library);
    for (char *p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    handle = try_open(path);
    if (!handle) {
        const char *slash = strrchr(path, '/');
        const char *name = slash ? slash + 1 : path;
        size_t len = strlen(name);
        if (len > 4 && strcasecmp(name + len - 4, ".dll") == 0) {
            char candidate[4096];
            snprintf(candidate, sizeof candidate, "%.*slib%.*s.so", (int)(name - path), path, (int)(len - 4), name);
            handle = try_open(candidate);
            if (!handle) {
                Dl_info info;
                const char *own = NULL;
                if (dladdr((void *)LoadLibrary, &info) && info.dli_fname)
                    own = strrchr(info.dli_fname, '/');
                if (own) {
                    snprintf(candidate, sizeof candidate, "%.*s/lib%.*s.so", (int)(own - info.dli_fname), info.dli_fname, (int)(len - 4), name);
                    handle = try_open(candidate);
                }
            }
        }
    }
    last_error = handle ? 0 : 126;
    return handle;
}

unsigned int GetLastError(void)
{
    return last_error;
}

int SetDllDirectory(const char *searchPath)
{
    snprintf(dll_directory, sizeof dll_directory, "%s", searchPath ? searchPath : "");
    last_error = 0;
    return 1;
}
