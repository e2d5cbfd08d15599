// Stand-in for the COM server, the control library itself: its class factory, registered with the
// CoCreateInstance stand-in (ole32.c). A licensed class is refused, always, as on an unlicensed machine.
namespace XtremeSuiteControls.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class ComServer
    {
        const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);
        const int CLASS_E_NOTLICENSED = unchecked((int)0x80040112);

        delegate int Factory(ref Guid clsid, ref Guid iid, out IntPtr unknown);

        static readonly Factory factory = Create;

        static readonly Dictionary<Type, Func<object>> classes = new Dictionary<Type, Func<object>>
        {
            [typeof(PushButtonClass)] = () => new PushButtonStub(),
            [typeof(ProgressBarClass)] = () => new ProgressBarStub(),
            [typeof(RadioButtonClass)] = () => new RadioButtonStub(),
            [typeof(ResizerClass)] = () => new ResizerStub(),
            [typeof(SliderClass)] = () => new SliderStub(),
            [typeof(ScrollBarClass)] = () => new ScrollBarStub(),
            [typeof(TabControlClass)] = () => new TabControlStub(),
            [typeof(TabControlPageClass)] = () => new TabControlPageStub(),
            [typeof(TaskDialogClass)] = () => new TaskDialogStub(),
            [typeof(SuiteControlsGlobalSettingsClass)] = () => new SuiteControlsGlobalSettingsStub(),
        };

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
            IntPtr unknown = Marshal.GetIUnknownForObject(classes[typeof(T)]());
            try
            {
                return (T)Marshal.GetTypedObjectForIUnknown(unknown, typeof(T));
            }
            finally
            {
                Marshal.Release(unknown);
            }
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

        static int Create(ref Guid clsid, ref Guid iid, out IntPtr unknown)
        {
            unknown = IntPtr.Zero;
            foreach (KeyValuePair<Type, Func<object>> entry in classes)
            {
                if (entry.Key.GUID != clsid)
                    continue;
                if (entry.Key.GetCustomAttribute<TypeLibTypeAttribute>().Value.HasFlag(TypeLibTypeFlags.FLicensed))
                    return CLASS_E_NOTLICENSED;
                IntPtr created = Marshal.GetIUnknownForObject(entry.Value());
                int result = Marshal.QueryInterface(created, ref iid, out unknown);
                Marshal.Release(created);
                return result;
            }
            return REGDB_E_CLASSNOTREG;
        }
    }
}
