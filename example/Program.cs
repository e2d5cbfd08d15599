namespace XtremeSuiteControls.Example
{
    using System;
    using System.IO;
    using System.Linq;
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
                // The factory answers a class marked licensed with CLASS_E_NOTLICENSED, which
                // arrives here as a COMException carrying 0x80040112.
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
            // Made with new rather than behind the licence check: this class is not refused, and
            // the test expects its about-box line.
            new TabControlPageClass().AboutBox();

            // Two settings saved in a section of an XML file, then loaded back.
            SuiteControlsGlobalSettingsClass settings = new SuiteControlsGlobalSettingsClass();
            string file = Path.Combine(Path.GetTempPath(), "Example.xml"), title = "Report";
            int width = 640;
            // Saving mode, so each Exchange call below writes its value; every GetSection call
            // finds or adds the child named Window, so both values land in one section.
            PropExchange exchange = settings.CreatePropExchange();
            exchange.CreateAsXML(false, "Example");
            exchange.GetSection("Window").ExchangeString("Title", ref title, "");
            exchange.GetSection("Window").ExchangeInt("Width", ref width, 0);
            exchange.SaveToFile(file);
            // A fresh exchange in loading mode, so the Exchange calls read into the ref variables
            // instead of writing them.
            exchange = settings.CreatePropExchange();
            exchange.CreateAsXML(true, "Example");
            exchange.LoadFromFile(file);
            string loadedTitle = null;
            int loadedWidth = 0;
            // A missing property gives the default; with the file saved above this prints Title =
            // Report, Width = 640.
            exchange.GetSection("Window").ExchangeString("Title", ref loadedTitle, "none");
            exchange.GetSection("Window").ExchangeInt("Width", ref loadedWidth, 0);
            Console.WriteLine($"loaded from {file}: Title = {loadedTitle}, Width = {loadedWidth}");

            // Two colours from the INI file of a set of resource images.
            string ini = Path.Combine(Path.GetTempPath(), "Example.ini");
            File.WriteAllLines(ini, new[] { "[Colors]", "Back = 255 128 0", "Text = 0 0 128" });
            ResourceImages images = settings.ResourceImages;
            images.LoadFromFile("Images.dll", ini);
            // The first three numbers pack as bytes, lowest first: 255 128 0 gives 0x0080FF and 0
            // 0 128 gives 0x800000.
            Console.WriteLine($"Back = 0x{images.GetColor("Colors", "Back"):X6}, Text = 0x{images.GetColor("Colors", "Text"):X6}");

            // A task dialog with one button disabled, shown; then one built from XML, shown.
            TaskDialogClass dialog = ComServer.BehindLicenceCheck<TaskDialogClass>();
            dialog.AddButton("Save", 101);
            dialog.AddButton("Discard", 102);
            dialog.AddRadioButton("Keep a copy", 201);
            dialog.AddRadioButton("Overwrite", 202);
            dialog.ClickRadioButton(202);
            dialog.SetProgressBarRange(0, 100);
            dialog.EnableButton(101, false);
            // Clicking the radio button marks no button, and Save (101) is disabled, so the first
            // enabled button, 102, is returned.
            Console.WriteLine($"ShowDialog() returned {dialog.ShowDialog()}");
            // Replaces the buttons added above with the two from the Retry element, so the next
            // call returns 4.
            dialog.CreateFromXML("<Dialogs><Retry><Button Id='4'>Retry</Button><Button Id='8'>Cancel</Button></Retry></Dialogs>", "Retry");
            Console.WriteLine($"ShowDialog() returned {dialog.ShowDialog()}");

            // Three tabs, one moved; the tab under a point, a miss, and the client area below the row of tabs.
            TabControlClass tabs = ComServer.BehindLicenceCheck<TabControlClass>();
            string[] captions = { "Files", "Edit", "Help" };
            TabControlItem[] items = captions.Select((caption, i) => tabs.InsertItem(i, caption, 0, 0)).ToArray();
            items[2].Move(0);
            // Maps a tab back to its caption by its place in items; this needs Item to return the
            // same objects InsertItem gave, as the test's Assert.Same checks.
            string Caption(TabControlItem item) => item == null ? "none" : captions[Array.IndexOf(items, item)];
            Console.WriteLine($"tabs: {string.Join(", ", Enumerable.Range(0, 3).Select(i => Caption(tabs.Item(i))))}");
            // After the move the row is Help (0 to 47), Files (48 to 103) and Edit (104 to 151),
            // each 16 + 8 per letter wide, so x = 60 hits Files and x = 300 hits none.
            Console.WriteLine($"tab at (60, 10): {Caption(tabs.HitTest(60, 10))}, at (300, 10): {Caption(tabs.HitTest(300, 10))}");
            tabs.GetClientRect(out int left, out int top, out int right, out int bottom);
            // The client area starts below the 24-high row of tabs: 320 x 216.
            Console.WriteLine($"client area: {right - left} x {bottom - top}");
            tabs.ShowNavigateButton(XTPTabNavigateButton.xtpTabNavigateButtonRight, XTPTabNavigateButtonFlags.xtpTabNavigateButtonAlways);
            new TabPaintManagerClass().SetIconSize(16, 16);
            new TabManagerMarginClass().SetRect(2, 2, 2, 0);
        }
    }
}
