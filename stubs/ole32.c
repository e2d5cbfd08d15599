/* Stand-in for the COM runtime's CoCreateInstance (ole32.dll), which Linux lacks: it answers
   through the factory that the stand-in COM server registers, and "class not registered" while
   none is registered. */
typedef int (*Factory)(const void *clsid, const void *iid, void **unknown);

static Factory factory;

void SetFactory(Factory fn)
{
    factory = fn;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned int context, const void *iid, void **unknown)
{
    *unknown = 0;
    return factory ? factory(clsid, iid, unknown) : (int)0x80040154;
}
