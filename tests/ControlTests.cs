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
                ComServer.BehindLicenceCheck<ProgressBarClass>().RefreshBar();
                ComServer.BehindLicenceCheck<ResizerClass>().AddControl("List", 8, 16, 120, 90);
            });
            Assert.Equal(new[] { "Slider: about box", "ProgressBar: bar redrawn", "Resizer: control List at (8, 16), 120 x 90" }, lines);
        }

        [Fact]
        public void TaskDialogReturnsTheClickedElseTheFirstEnabledButton()
        {
            TaskDialogClass dialog = ComServer.BehindLicenceCheck<TaskDialogClass>();
            dialog.AddButton("Save", 101);
            dialog.AddButton("Discard", 102);
            dialog.AddButton("Cancel", 103);
            dialog.EnableButton(101, false);
            Assert.Equal(102, dialog.ShowDialog());
            dialog.ClickButton(101);
            dialog.ClickButton(103);
            dialog.ClickButton(104);
            Assert.Equal(103, dialog.ShowDialog());
            dialog.Reset();
            Assert.Equal(0, dialog.ShowDialog());
        }

        [Fact]
        public void TaskDialogFromXmlNeedsTheSection()
        {
            TaskDialogClass dialog = ComServer.BehindLicenceCheck<TaskDialogClass>();
            Assert.True(dialog.CreateFromXML("<Dialogs><Ask><Button Id='7'>Retry</Button></Ask></Dialogs>", "Ask", null));
            Assert.Equal(7, dialog.ShowDialog());
            Assert.False(dialog.CreateFromXML("<Ask>", "Ask", null));
            Assert.False(dialog.CreateFromXML("<Dialogs/>", "Ask", null));
        }
    }
}
