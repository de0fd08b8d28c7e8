/* Stand-in for Windows' ole32, with the one call that the runtime makes here: CoCreateInstance asks
   the class factory that the engine stand-in (Registration.cs) hands over with SetClassFactory. */
typedef int (*class_factory)(const void *clsid, const void *iid, void **object);

static class_factory factory;

void SetClassFactory(class_factory f)
{
    factory = f;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned context, const void *iid, void **object)
{
    return factory ? factory(clsid, iid, object) : (int)0x80040154; /* REGDB_E_CLASSNOTREG */
}
