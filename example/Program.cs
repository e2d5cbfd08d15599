namespace XtremeSuiteControls.Example
{
    using System;
    using System.Runtime.InteropServices;
    using XtremeSuiteControls.Stubs;

    public static class Program
    {
        public static void Main()
        {
            // The host's part: on Windows the registered control library answers instead.
            ComServer.Register();
            try
            {
                new PushButtonClass();
            }
            catch (COMException refused)
            {
                Console.WriteLine($"new PushButtonClass() refused: 0x{refused.ErrorCode:X8}");
            }

            // Behind the licence check, every call still runs through the library's classes.
            ComServer.BehindLicenceCheck<PushButtonClass>().AboutBox();
            ComServer.BehindLicenceCheck<SliderClass>().AboutBox();
            ComServer.BehindLicenceCheck<ProgressBarClass>().RefreshBar();
            ResizerClass resizer = ComServer.BehindLicenceCheck<ResizerClass>();
            resizer.AddControl("Tree", 0, 0, 160, 240);
            resizer.AddControl("List", 160, 0, 160, 240);
            new TabControlPageClass().AboutBox();
        }
    }
}
