// Stand-ins for the control library's global settings object and what it creates: the settings
// exchange, which keeps its sections as an XML tree, and the resource images, read from an INI file.
namespace XtremeSuiteControls.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    public class SuiteControlsGlobalSettingsStub : ISuiteControlsGlobalSettings
    {
        public PropExchange CreatePropExchange() => new PropExchangeStub();

        public ResourceImages ResourceImages { get; } = new ResourceImagesStub();
    }

    public class PropExchangeStub : PropExchange
    {
        // The registry store: its sections live for the process.
        static readonly Dictionary<string, XElement> registry = new Dictionary<string, XElement>();

        XElement section = new XElement("Section");
        PropExchangeStub top;
        string binaryPath;

        public object Value
        {
            get => (string)section.Attribute("Value");
            set => Saved(() => section.SetAttributeValue("Value", value));
        }

        public string Encoding { get; set; } = "UTF-8";

        public bool Loading { get; private set; }

        public bool Valid { get; private set; }

        public bool CreateAsXML(bool Loading, string Section) => Create(Loading, Named("Section", Section), null);

        public bool CreateAsRegistry(bool Loading, string Section) =>
            Create(Loading, registry.TryGetValue(Section ?? "", out XElement stored) ? stored : registry[Section ?? ""] = Named("Section", Section), null);

        // Saving writes the file at Path now and after every change; loading reads it now.
        public bool CreateAsBinaryFile(bool Loading, string Path) => Loading
            ? ComServer.Try(() => { using (BinaryReader reader = new BinaryReader(File.OpenRead(Path))) Create(true, XElement.Parse(reader.ReadString()), null); })
            : Create(false, new XElement("Section"), Path) && Write();

        public void EmptySection() => Saved(section.RemoveNodes);

        public bool LoadFromFile(string Path) => ComServer.Try(() =>
        {
            XElement loaded = XElement.Load(Path);
            section.ReplaceAll(loaded.Attributes(), loaded.Nodes());
        });

        public void SaveToFile(string Path) => ComServer.Try(() => new XDocument(new XDeclaration("1.0", Encoding, null), section).Save(Path));

        public PropExchange GetSection(string Section) =>
            new PropExchangeStub { section = Find("Section", Section, true), top = top ?? this, Loading = Loading, Valid = Valid };

        public void ExchangeString(string PropName, ref string Value, string DefaultValue)
        {
            XElement property = Find("Property", PropName);
            string saved = Value ?? "";
            if (Loading)
                Value = property?.Value ?? DefaultValue;
            else
                Saved(() => Find("Property", PropName, true).Value = saved);
        }

        public void ExchangeInt(string PropName, ref int Value, int DefaultValue)
        {
            string text = Value.ToString();
            ExchangeString(PropName, ref text, DefaultValue.ToString());
            Value = int.TryParse(text, out int number) ? number : DefaultValue;
        }

        bool Create(bool loading, XElement store, string path)
        {
            section = store;
            binaryPath = path;
            Loading = loading;
            return Valid = true;
        }

        static XElement Named(string kind, string name) => new XElement(kind, new XAttribute("Name", name ?? ""));

        XElement Find(string kind, string name, bool add = false)
        {
            XElement found = section.Elements(kind).FirstOrDefault(element => (string)element.Attribute("Name") == (name ?? ""));
            if (found == null && add)
                section.Add(found = Named(kind, name));
            return found;
        }

        void Saved(Action change)
        {
            change();
            (top ?? this).Write();
        }

        bool Write() => binaryPath == null || ComServer.Try(() =>
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(binaryPath)))
                writer.Write(section.ToString());
        });
    }

    public class ResourceImagesStub : ResourceImages
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string DllFileName { get; private set; }

        public string IniFileName { get; private set; }

        // Reads the INI file's keys by section; the DLL's images are not read.
        public bool LoadFromFile(string DllFileName, string IniFileName)
        {
            this.DllFileName = DllFileName;
            this.IniFileName = IniFileName;
            values.Clear();
            string section = "";
            return ComServer.Try(() =>
            {
                foreach (string line in File.ReadAllLines(IniFileName))
                {
                    string[] pair = line.Split(new[] { '=' }, 2);
                    if (line.Trim().StartsWith("["))
                        section = line.Trim(' ', '[', ']');
                    else if (pair.Length == 2)
                        values[section + "\n" + pair[0].Trim()] = pair[1].Trim();
                }
            });
        }

        public uint GetColor(string Section, string KeyName)
        {
            values.TryGetValue(Section + "\n" + KeyName, out string value);
            string[] parts = (value ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            uint color = 0;
            for (int i = 0; i < 3 && i < parts.Length; i++)
                color |= (byte.TryParse(parts[i], out byte part) ? part : 0u) << (8 * i);
            return color;
        }
    }
}
