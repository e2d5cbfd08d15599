// Stand-in for the COM server, the control library itself: its class factory, registered with the
// CoCreateInstance stand-in (ole32.c). A licensed class is refused, always, as on an unlicensed machine.
namespace XtremeSuiteControls.Stubs
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class ComServer
    {
        const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);
        const int CLASS_E_NOTLICENSED = unchecked((int)0x80040112);

        delegate int Factory(ref Guid clsid, ref Guid iid, out IntPtr unknown);

        static readonly Factory factory = Create;

        [DllImport("ole32.dll")]
        static extern void SetFactory(Factory factory);

        public static void Register()
        {
            SetFactory(factory);
        }

        // Wraps a new stand-in as the library class T, for the tests and the example, which begin behind
        // the licence check: every call still runs through the library's declarations.
        public static T BehindLicenceCheck<T>()
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(Activator.CreateInstance(StandIn(typeof(T))));
            T wrapped = (T)Marshal.GetTypedObjectForIUnknown(unknown, typeof(T));
            Marshal.Release(unknown);
            return wrapped;
        }

        // Runs a stand-in's call that may fail: no exception may cross the COM boundary.
        internal static bool Try(Action call)
        {
            try
            {
                call();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The stand-in for the library class XClass is XStub in this namespace.
        static Type StandIn(Type type) => Type.GetType($"{typeof(ComServer).Namespace}.{type?.Name.Replace("Class", "Stub")}");

        static int Create(ref Guid clsid, ref Guid iid, out IntPtr unknown)
        {
            unknown = IntPtr.Zero;
            Guid wanted = clsid;
            Type type = typeof(PropExchange).Assembly.GetTypes().FirstOrDefault(library => library.IsClass && library.GUID == wanted);
            if (StandIn(type) == null)
                return REGDB_E_CLASSNOTREG;
            if (type.GetCustomAttribute<TypeLibTypeAttribute>()?.Value.HasFlag(TypeLibTypeFlags.FLicensed) == true)
                return CLASS_E_NOTLICENSED;
            IntPtr created = Marshal.GetIUnknownForObject(Activator.CreateInstance(StandIn(type)));
            int result = Marshal.QueryInterface(created, ref iid, out unknown);
            Marshal.Release(created);
            return result;
        }
    }
}
