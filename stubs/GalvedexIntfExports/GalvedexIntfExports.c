/*
 * Stand-in for the native export table of GalvedexIntf.dll (part 001) for Mono on Linux.
 * On Windows, RGiesecke.DllExport gives the managed GalvedexIntf.dll unmanaged entry points
 * (Init, Close, VehicleList, ...), which 028_DraleTra's test window calls through
 * [DllImport("GalvedexIntf.dll", CallingConvention.StdCall)]. Mono cannot load a managed DLL for
 * a DllImport; it loads this libGalvedexIntf.so instead (its name probe for "GalvedexIntf.dll"),
 * and each function here runs the same-named static method of GalvedexIntf.UnmanagedExports in
 * the GalvedexIntf.dll lying beside this library, inside the calling Mono process (the runtime's
 * embedding API, exported by the mono executable). Strings go in and out as UTF-8 char* (Mono's
 * marshalling of the DllImport's default char set); a returned string is g_malloc'ed, which Mono
 * frees after copying it. Only the functions 028 imports: Init, Close, VehicleList.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <string.h>

typedef void MonoObject;
extern void *mono_domain_get(void);
extern void *mono_domain_assembly_open(void *domain, const char *name);
extern void *mono_assembly_get_image(void *assembly);
extern void *mono_class_from_name(void *image, const char *name_space, const char *name);
extern void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
extern MonoObject *mono_runtime_invoke(void *method, void *obj, void **params, MonoObject **exc);
extern void *mono_string_new(void *domain, const char *text);
extern char *mono_string_to_utf8(void *string_obj);
extern void *mono_object_unbox(MonoObject *obj);

/* Runs GalvedexIntf.UnmanagedExports.NAME(argv...); NULL when it cannot be found or it throws. */
static MonoObject *call(const char *name, int argc, const char **argv)
{
    Dl_info info;
    char path[4096];
    void *domain = mono_domain_get();
    if (!dladdr((void *)call, &info) || strlen(info.dli_fname) > sizeof path - 32) return NULL;
    strcpy(path, info.dli_fname);
    char *slash = strrchr(path, '/');
    strcpy(slash ? slash + 1 : path, "GalvedexIntf.dll");
    void *assembly = mono_domain_assembly_open(domain, path);
    void *klass = assembly ? mono_class_from_name(mono_assembly_get_image(assembly), "GalvedexIntf", "UnmanagedExports") : NULL;
    void *method = klass ? mono_class_get_method_from_name(klass, name, argc) : NULL;
    if (!method) return NULL;
    void *args[8];
    for (int i = 0; i < argc; i++) args[i] = argv[i] ? mono_string_new(domain, argv[i]) : NULL;
    MonoObject *exc = NULL;
    MonoObject *result = mono_runtime_invoke(method, NULL, args, &exc);
    return exc ? NULL : result;
}

static char *text(MonoObject *o) { return o ? mono_string_to_utf8(o) : NULL; }

char *Init(void) { return text(call("Init", 0, NULL)); }

int Close(void)
{
    MonoObject *o = call("Close", 0, NULL);
    return o ? *(unsigned char *)mono_object_unbox(o) : 0;
}

char *VehicleList(const char *baseUrl, const char *user, const char *pass, const char *clientId)
{
    const char *a[] = { baseUrl, user, pass, clientId };
    return text(call("VehicleList", 4, a));
}
