namespace XtremeSuiteControls.Tests
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using XtremeSuiteControls.Stubs;
    using Xunit;

    public class ControlTests
    {
        public ControlTests()
        {
            ComServer.Register();
        }

        // The lines that the stand-ins wrote while the calls ran.
        internal static string[] Shown(Action calls)
        {
            TextWriter console = Console.Out;
            StringWriter shown = new StringWriter();
            Console.SetOut(shown);
            calls();
            Console.SetOut(console);
            return shown.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void LicensedControlIsRefusedWhileThePageIsCreated()
        {
            COMException refused = Assert.Throws<COMException>(() => new PushButtonClass());
            Assert.Equal(unchecked((int)0x80040112), refused.ErrorCode);
            Assert.Equal(new[] { "TabControlPage: about box" }, Shown(() => new TabControlPageClass().AboutBox()));
        }

        [Fact]
        public void ControlsShowWhatTheyWereGiven()
        {
            string[] lines = Shown(() =>
            {
                ComServer.BehindLicenceCheck<SliderClass>().AboutBox();
                ProgressBarClass bar = ComServer.BehindLicenceCheck<ProgressBarClass>();
                bar.RefreshBar();
                ComServer.BehindLicenceCheck<ResizerClass>().AddControl("List", 8, 16, 120, 90);
            });
            Assert.Equal(new[] { "Slider: about box", "ProgressBar: bar redrawn", "Resizer: control List at (8, 16), 120 x 90" }, lines);
        }
    }
}
