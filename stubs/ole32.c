/*
 * Stand-in for Windows' ole32.dll (the COM runtime), built into libole32.so.
 * Mono asks ole32.dll for CoCreateInstance when a ComImport class is created; this one opens the
 * .NET assembly named by the environment variable COM_SERVER in the running Mono and asks its
 * factory, SCRIBBLELib.StandIn.ComServer.CreateInstance(clsid, iid), for the object's interface.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;
typedef struct MonoDomain MonoDomain;
typedef struct MonoAssembly MonoAssembly;
typedef struct MonoImage MonoImage;
typedef struct MonoClass MonoClass;
typedef struct MonoMethod MonoMethod;
typedef struct MonoObject MonoObject;
typedef struct MonoString MonoString;

/* Exported by the mono binary that loaded this library. */
MonoDomain *mono_get_root_domain(void);
MonoAssembly *mono_domain_assembly_open(MonoDomain *domain, const char *name);
MonoImage *mono_assembly_get_image(MonoAssembly *assembly);
MonoClass *mono_class_from_name(MonoImage *image, const char *name_space, const char *name);
MonoMethod *mono_class_get_method_from_name(MonoClass *klass, const char *name, int param_count);
MonoString *mono_string_new(MonoDomain *domain, const char *text);
MonoObject *mono_runtime_invoke(MonoMethod *method, void *obj, void **params, MonoObject **exc);
void *mono_object_unbox(MonoObject *obj);

#define REGDB_E_CLASSNOTREG ((int32_t)0x80040154)
#define E_FAIL ((int32_t)0x80004005)

static MonoString *guid_string(MonoDomain *domain, const GUID *g)
{
    char text[40];
    snprintf(text, sizeof text, "%08X-%04X-%04X-%02X%02X-%02X%02X%02X%02X%02X%02X",
             g->data1, g->data2, g->data3, g->data4[0], g->data4[1], g->data4[2],
             g->data4[3], g->data4[4], g->data4[5], g->data4[6], g->data4[7]);
    return mono_string_new(domain, text);
}

int32_t CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **ppv)
{
    const char *server = getenv("COM_SERVER");
    MonoDomain *domain = mono_get_root_domain();
    MonoAssembly *assembly;
    MonoClass *factory;
    MonoMethod *create;
    MonoObject *result, *exception = NULL;
    void *args[2];

    (void)outer;
    (void)context;
    *ppv = NULL;
    if (server == NULL || (assembly = mono_domain_assembly_open(domain, server)) == NULL)
        return REGDB_E_CLASSNOTREG;
    factory = mono_class_from_name(mono_assembly_get_image(assembly), "SCRIBBLELib.StandIn", "ComServer");
    if (factory == NULL || (create = mono_class_get_method_from_name(factory, "CreateInstance", 2)) == NULL)
        return REGDB_E_CLASSNOTREG;
    args[0] = guid_string(domain, clsid);
    args[1] = guid_string(domain, iid);
    result = mono_runtime_invoke(create, NULL, args, &exception);
    if (exception != NULL || result == NULL)
        return E_FAIL;
    *ppv = *(void **)mono_object_unbox(result);
    return *ppv == NULL ? REGDB_E_CLASSNOTREG : 0;
}
