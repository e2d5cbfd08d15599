namespace XtremeSuiteControls.Example
{
    using System;
    using System.IO;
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

            // Settings saved in a section of an XML file, then loaded back.
            SuiteControlsGlobalSettingsClass settings = new SuiteControlsGlobalSettingsClass();
            string file = Path.Combine(Path.GetTempPath(), "Example.xml");
            string title = "Report";
            int width = 640;
            PropExchange saving = settings.CreatePropExchange();
            saving.CreateAsXML(false, "Example");
            saving.GetSection("Window").ExchangeString("Title", ref title, "");
            saving.GetSection("Window").ExchangeInt("Width", ref width, 0);
            saving.SaveToFile(file);
            PropExchange loading = settings.CreatePropExchange();
            loading.CreateAsXML(true, "Example");
            Console.WriteLine($"settings loaded from {file}: {loading.LoadFromFile(file)}");
            title = null;
            width = 0;
            loading.GetSection("Window").ExchangeString("Title", ref title, "none");
            loading.GetSection("Window").ExchangeInt("Width", ref width, 0);
            Console.WriteLine($"Window: Title = {title}, Width = {width}");

            // Colours from the INI file of a set of resource images.
            string ini = Path.Combine(Path.GetTempPath(), "Example.ini");
            File.WriteAllLines(ini, new[] { "[Colors]", "Back = 255 128 0", "Text = 0 0 128" });
            ResourceImages images = settings.ResourceImages;
            bool loaded = images.LoadFromFile("Images.dll", ini);
            Console.WriteLine($"resource images {images.DllFileName} loaded from {images.IniFileName}: {loaded}");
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
            Console.WriteLine($"ShowDialog() returned {dialog.ShowDialog()}");
            dialog.CreateFromXML("<Dialogs><Retry><Button Id='4'>Retry</Button><Button Id='8'>Cancel</Button></Retry></Dialogs>", "Retry");
            Console.WriteLine($"ShowDialog() returned {dialog.ShowDialog()}");
        }
    }
}
