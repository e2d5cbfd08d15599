namespace XtremeSuiteControls.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using XtremeSuiteControls.Stubs;
    using Xunit;

    public class InteropTests
    {
        // What the stand-ins show, one line each.
        readonly StringWriter shown = new StringWriter();

        public InteropTests()
        {
            ComServer.Register();
            Console.SetOut(shown);
        }

        [Fact]
        public void LicensedControlIsRefusedWhileThePageIsCreated()
        {
            COMException refused = Assert.Throws<COMException>(() => new PushButtonClass());
            // 0x80040112 is CLASS_E_NOTLICENSED, the code the factory gives classes marked
            // licensed.
            Assert.Equal(unchecked((int)0x80040112), refused.ErrorCode);
            new TabControlPageClass().AboutBox();
            Assert.Equal("TabControlPage: about box\n", shown.ToString());
        }

        [Fact]
        public void ControlsShowWhatTheyWereGiven()
        {
            ComServer.BehindLicenceCheck<SliderClass>().AboutBox();
            ComServer.BehindLicenceCheck<ProgressBarClass>().RefreshBar();
            ComServer.BehindLicenceCheck<ResizerClass>().AddControl("List", 8, 16, 120, 90);
            Assert.Equal("Slider: about box\nProgressBar: bar redrawn\nResizer: control List at (8, 16), 120 x 90\n", shown.ToString());
        }

        [Fact]
        public void SettingsSavedToXmlAreLoadedBack()
        {
            string path = Path.GetTempFileName(), title = "Main";
            int width = 640, height = 0;
            PropExchange saving = new SuiteControlsGlobalSettingsClass().CreatePropExchange();
            saving.CreateAsXML(false, "Settings");
            saving.GetSection("Window").ExchangeString("Title", ref title, "");
            saving.GetSection("Window").ExchangeInt("Width", ref width, 0);
            // Set after the values are exchanged but before saving, since SaveToFile puts Encoding
            // into the XML declaration; a UTF-16 document then starts with the byte order mark FF
            // FE.
            saving.Encoding = "UTF-16";
            saving.SaveToFile(path);
            Assert.Equal(new byte[] { 0xFF, 0xFE }, File.ReadAllBytes(path).Take(2));

            PropExchange loading = new SuiteControlsGlobalSettingsClass().CreatePropExchange();
            loading.CreateAsXML(true, "Settings");
            Assert.True(loading.LoadFromFile(path));
            title = null;
            width = 0;
            loading.GetSection("Window").ExchangeString("Title", ref title, "none");
            loading.GetSection("Window").ExchangeInt("Width", ref width, 0);
            // Height was never saved, so it takes its default: 480 passes through as text and
            // parses back.
            loading.GetSection("Window").ExchangeInt("Height", ref height, 480);
            Assert.Equal(("Main", 640, 480), (title, width, height));
            // A missing file makes loading throw inside ComServer.Try, which turns the exception
            // into false.
            Assert.False(loading.LoadFromFile(path + ".missing"));
        }

        [Fact]
        public void ResourceImageColoursComeFromTheIniFile()
        {
            string ini = Path.GetTempFileName();
            File.WriteAllLines(ini, new[] { "[Colors]", "Back = 10 20 30" });
            ResourceImages images = new SuiteControlsGlobalSettingsClass().ResourceImages;
            Assert.True(images.LoadFromFile("Images.dll", ini));
            // The three numbers pack as bytes, lowest first: 0x1E140A.
            Assert.Equal(10u | 20u << 8 | 30u << 16, images.GetColor("Colors", "Back"));
            Assert.False(images.LoadFromFile("Images.dll", ini + ".missing"));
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
            // Clicking the disabled 101 changes nothing, and 104 matches no button, so 103 is the
            // only clicked button and is returned ahead of the enabled 102.
            dialog.ClickButton(101);
            dialog.ClickButton(103);
            dialog.ClickButton(104);
            Assert.Equal(103, dialog.ShowDialog());
            dialog.Reset();
            // Reset leaves no buttons, so the result is 0.
            Assert.Equal(0, dialog.ShowDialog());
        }

        [Fact]
        public void TaskDialogFromXmlNeedsTheSection()
        {
            TaskDialogClass dialog = ComServer.BehindLicenceCheck<TaskDialogClass>();
            Assert.True(dialog.CreateFromXML("<Dialogs><Ask><Button Id='7'>Retry</Button></Ask></Dialogs>", "Ask", null));
            Assert.Equal(7, dialog.ShowDialog());
            // Unparsable XML, then XML with no Ask element, both throw inside ComServer.Try and
            // give false.
            Assert.False(dialog.CreateFromXML("<Ask>", "Ask", null));
            Assert.False(dialog.CreateFromXML("<Dialogs/>", "Ask", null));
        }

        [Fact]
        public void TabsStandInOneRowAboveTheClientArea()
        {
            TabControlClass tabs = ComServer.BehindLicenceCheck<TabControlClass>();
            TabControlItem files = tabs.InsertItem(0, "Files", 0, 0);
            TabControlItem help = tabs.InsertItem(1, "Help", 0, 0);
            TabControlItem edit = tabs.InsertItem(1, "Edit", 0, 0);
            // Edit was inserted at 1, before Help, so the order is Files, Edit, Help; the move
            // makes it Help, Files, Edit, with widths 48, 56 and 48.
            help.Move(0);
            Assert.Same(files, tabs.Item(1));
            Assert.Null(tabs.Item(3));
            // Edit starts at 48 + 56 = 104, and the row ends at 152.
            Assert.Same(edit, tabs.HitTest(48 + 56, 10));
            Assert.Null(tabs.HitTest(48 + 56 + 48, 10));
            tabs.GetClientRect(out int left, out int top, out int right, out int bottom);
            Assert.Equal((0, 24, 320, 240), (left, top, right, bottom));
            tabs.RemoveItem(0);
            // With Help removed, Files is first and starts at 0.
            Assert.Same(files, tabs.HitTest(0, 0));
            tabs.RemoveAll();
            Assert.Null(tabs.Item(0));
        }

        [Fact]
        public void PaintManagerSupportsTheDefinedColorStyles()
        {
            TabPaintManagerClass paint = new TabPaintManagerClass();
            Assert.True(paint.IsColorSupported(XTPTabColorStyle.xtpTabColorFlat));
            // 99 names no member of the enum, so it is not supported.
            Assert.False(paint.IsColorSupported((XTPTabColorStyle)99));
        }
    }
}
