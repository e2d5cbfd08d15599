// Stand-in for the control library's task dialog: where the real dialog would show itself, it
// writes one line that says what it would show.
namespace XtremeSuiteControls.Stubs
{
    using System;

    public class TaskDialogStub : _DTaskDialog
    {
        public int ShowDialog() => 0;
        public void AddButton(string Text, int Id) { }
        public void AddRadioButton(string Text, int Id) { }
        public void Reset() { }
        public void EnableRadioButton(int Id, bool Enable) { }
        public void EnableButton(int Id, bool Enable) { }
        public void ClickButton(int Id) { }
        public void ClickRadioButton(int Id) { }
        public void SetProgressBarRange(int Min, int Max) { }
        public void StartProgressBarMarquee(bool StartMarquee, int MilliSeconds) { }
        public void AddInputBox() { }
        public bool CreateFromXML(string XMLString, string Section, object Parameters) => false;
        public void AboutBox() => Console.WriteLine("TaskDialog: about box");
    }
}
