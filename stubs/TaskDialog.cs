// Stand-in for the control library's task dialog: it keeps the dialog as an XML element, and where the
// real dialog would show itself, it writes that element as one line.
namespace XtremeSuiteControls.Stubs
{
    using System;
    using System.Linq;
    using System.Xml.Linq;

    public class TaskDialogStub : ControlStub, _DTaskDialog
    {
        XElement dialog = new XElement("TaskDialog");

        /// <summary>
        /// Returns at once in this stub, with no one to choose: the clicked button, else the first
        /// enabled one, else 0. The real dialog waits for the user.
        /// </summary>
        public int ShowDialog()
        {
            Console.WriteLine(dialog.ToString(SaveOptions.DisableFormatting));
            XElement chosen = dialog.Elements("Button").OrderBy(button => button.Attribute("Clicked") == null)
                .FirstOrDefault(button => button.Attribute("Disabled") == null);
            return int.TryParse((string)chosen?.Attribute("Id"), out int id) ? id : 0;
        }

        public void AddButton(string Text, int Id) => dialog.Add(new XElement("Button", new XAttribute("Id", Id), Text));

        public void AddRadioButton(string Text, int Id) => dialog.Add(new XElement("RadioButton", new XAttribute("Id", Id), Text));

        public void Reset() => dialog.RemoveAll();

        public void EnableRadioButton(int Id, bool Enable) => Find("RadioButton", Id)?.SetAttributeValue("Disabled", Enable ? null : "");

        public void EnableButton(int Id, bool Enable) => Find("Button", Id)?.SetAttributeValue("Disabled", Enable ? null : "");

        public void ClickButton(int Id) => Click("Button", Id);

        public void ClickRadioButton(int Id) => Click("RadioButton", Id);

        public void SetProgressBarRange(int Min, int Max) => dialog.SetAttributeValue("ProgressBar", $"{Min} to {Max}");

        public void StartProgressBarMarquee(bool StartMarquee, int MilliSeconds) =>
            dialog.SetAttributeValue("ProgressBar", StartMarquee ? $"marquee every {MilliSeconds} ms" : null);

        public void AddInputBox() => dialog.SetAttributeValue("InputBox", "");

        // Builds the dialog from the Button and RadioButton children of the first element named Section.
        public bool CreateFromXML(string XMLString, string Section, object Parameters) => ComServer.Try(() =>
            dialog = new XElement("TaskDialog", XElement.Parse(XMLString).DescendantsAndSelf(Section).First().Elements()
                .Where(choice => choice.Name == "Button" || choice.Name == "RadioButton")
                .Select(choice => new XElement(choice.Name, choice.Attribute("Id"), choice.Value))));

        XElement Find(string kind, int Id) => dialog.Elements(kind).FirstOrDefault(choice => (string)choice.Attribute("Id") == Id.ToString());

        void Click(string kind, int Id)
        {
            XElement clicked = Find(kind, Id);
            if (clicked != null && clicked.Attribute("Disabled") == null)
            {
                dialog.Elements(kind).Attributes("Clicked").Remove();
                clicked.SetAttributeValue("Clicked", "");
            }
        }
    }
}
