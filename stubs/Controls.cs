// Stand-ins for the control library's controls: where the real control would show something, each
// writes one line that says what it would show, with the values it was given.
namespace XtremeSuiteControls.Stubs
{
    using System;

    public class PushButtonStub : _DPushButton
    {
        public void AboutBox() => Console.WriteLine("PushButton: about box");
    }

    public class ProgressBarStub : _DProgressBar
    {
        public void AboutBox() => Console.WriteLine("ProgressBar: about box");
        public void RefreshBar() => Console.WriteLine("ProgressBar: bar redrawn");
    }

    public class RadioButtonStub : _DRadioButton
    {
        public void AboutBox() => Console.WriteLine("RadioButton: about box");
    }

    public class ResizerStub : _DResizer
    {
        public void AddControl(string Name, int x, int y, int Width, int Height) =>
            Console.WriteLine($"Resizer: control {Name} at ({x}, {y}), {Width} x {Height}");
        public void AboutBox() => Console.WriteLine("Resizer: about box");
    }

    public class SliderStub : _DSlider
    {
        public void AboutBox() => Console.WriteLine("Slider: about box");
    }

    public class ScrollBarStub : _DScrollBar
    {
        public void AboutBox() => Console.WriteLine("ScrollBar: about box");
    }

    public class TabControlPageStub : _DTabControlPage
    {
        public void AboutBox() => Console.WriteLine("TabControlPage: about box");
    }
}
