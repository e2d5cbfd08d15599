// Stand-in for the control library's tab control: where the real control would draw something, it
// writes one line that says what it would show.
namespace XtremeSuiteControls.Stubs
{
    using System;

    public class TabControlStub : ControlStub, _DTabControl
    {
        public TabControlItem InsertItem(int Index, string Caption, int Child, int Image) => null;
        public void SetImageList(object ImageList) { }
        public void RemoveItem(int Index) { }
        public TabControlItem Item(int Index) => null;
        public void RemoveAll() { }
        public TabControlItem HitTest(int x, int y) => null;
        public void ShowNavigateButton(XTPTabNavigateButton Button, XTPTabNavigateButtonFlags Flags) { }
        public void GetClientRect(out int Left, out int Top, out int Right, out int Bottom) { Left = Top = Right = Bottom = 0; }
    }
}
