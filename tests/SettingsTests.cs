namespace XtremeSuiteControls.Tests
{
    using System.IO;
    using System.Linq;
    using XtremeSuiteControls.Stubs;
    using Xunit;

    public class SettingsTests
    {
        public SettingsTests()
        {
            ComServer.Register();
        }

        [Fact]
        public void SettingsSavedToXmlAreLoadedBack()
        {
            string path = Path.GetTempFileName();
            SuiteControlsGlobalSettingsClass settings = new SuiteControlsGlobalSettingsClass();
            PropExchange saving = settings.CreatePropExchange();
            Assert.True(saving.CreateAsXML(false, "Settings"));
            string title = "Main";
            int width = 640;
            saving.GetSection("Window").ExchangeString("Title", ref title, "");
            saving.GetSection("Window").ExchangeInt("Width", ref width, 0);
            saving.Encoding = "UTF-16";
            saving.SaveToFile(path);
            Assert.Equal(new byte[] { 0xFF, 0xFE }, File.ReadAllBytes(path).Take(2));

            PropExchange loading = settings.CreatePropExchange();
            Assert.True(loading.CreateAsXML(true, "Settings"));
            Assert.True(loading.LoadFromFile(path));
            PropExchange window = loading.GetSection("Window");
            title = null;
            width = 0;
            int height = 0;
            window.ExchangeString("Title", ref title, "none");
            window.ExchangeInt("Width", ref width, 0);
            window.ExchangeInt("Height", ref height, 480);
            Assert.Equal(("Main", 640, 480), (title, width, height));
            Assert.False(loading.LoadFromFile(path + ".missing"));
        }

        [Fact]
        public void BinaryFileIsWrittenWhileSavingAndReadWhileLoading()
        {
            string path = Path.GetTempFileName();
            PropExchange saving = new SuiteControlsGlobalSettingsClass().CreatePropExchange();
            Assert.True(saving.CreateAsBinaryFile(false, path));
            int count = 3;
            saving.GetSection("Recent").ExchangeInt("Count", ref count, 0);

            PropExchange loading = new SuiteControlsGlobalSettingsClass().CreatePropExchange();
            Assert.True(loading.CreateAsBinaryFile(true, path));
            count = 0;
            loading.GetSection("Recent").ExchangeInt("Count", ref count, 0);
            Assert.Equal(3, count);
            Assert.False(loading.CreateAsBinaryFile(true, path + ".missing"));
        }

        [Fact]
        public void ResourceImageColoursComeFromTheIniFile()
        {
            string ini = Path.GetTempFileName();
            File.WriteAllLines(ini, new[] { "[Colors]", "Back = 10 20 30" });
            ResourceImages images = new SuiteControlsGlobalSettingsClass().ResourceImages;
            Assert.True(images.LoadFromFile("Images.dll", ini));
            Assert.Equal(10u | 20u << 8 | 30u << 16, images.GetColor("Colors", "Back"));
            Assert.False(images.LoadFromFile("Images.dll", ini + ".missing"));
        }
    }
}
