// Stand-ins for the control library's controls: where the real control would show something, each
// writes one line that says what it would show, with the values it was given.
namespace XtremeSuiteControls.Stubs
{
    using System;

    public class ControlStub
    {
        public void AboutBox() => Console.WriteLine(GetType().Name.Replace("Stub", ": about box"));
    }

    public class PushButtonStub : ControlStub, _DPushButton
    {
    }

    public class ProgressBarStub : ControlStub, _DProgressBar
    {
        public void RefreshBar() => Console.WriteLine("ProgressBar: bar redrawn");
    }

    public class RadioButtonStub : ControlStub, _DRadioButton
    {
    }

    public class ResizerStub : ControlStub, _DResizer
    {
        public void AddControl(string Name, int x, int y, int Width, int Height) =>
            Console.WriteLine($"Resizer: control {Name} at ({x}, {y}), {Width} x {Height}");
    }

    public class SliderStub : ControlStub, _DSlider
    {
    }

    public class ScrollBarStub : ControlStub, _DScrollBar
    {
    }

    public class TabControlPageStub : ControlStub, _DTabControlPage
    {
    }
}
