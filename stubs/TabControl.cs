// Stand-ins for the control library's tab control, its items, paint manager and margins: the tabs stand
// in one row along the top of a 320 x 240 control, 24 high and 16 + 8 per caption letter wide.
namespace XtremeSuiteControls.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class TabControlStub : ControlStub, _DTabControl
    {
        internal readonly List<TabControlItemStub> items = new List<TabControlItemStub>();

        public TabControlItem InsertItem(int Index, string Caption, int Child, int Image)
        {
            TabControlItemStub item = new TabControlItemStub { control = this, caption = Caption ?? "" };
            items.Insert(Math.Max(0, Math.Min(Index, items.Count)), item);
            return item;
        }

        public void SetImageList(object ImageList) => Console.WriteLine($"TabControl: image list {ImageList}");

        public void RemoveItem(int Index) => items.Remove(Item(Index) as TabControlItemStub);

        public TabControlItem Item(int Index) => Index >= 0 && Index < items.Count ? items[Index] : null;

        public void RemoveAll() => items.Clear();

        public TabControlItem HitTest(int x, int y) => items.FirstOrDefault(item => x >= item.Left && x < item.Left + item.Width && y >= 0 && y < 24);

        public void ShowNavigateButton(XTPTabNavigateButton Button, XTPTabNavigateButtonFlags Flags) =>
            Console.WriteLine($"TabControl: navigate button {Button}, {Flags}");

        /// <summary>
        /// These are fixed values in this stub, whatever the control's size or tabs; the real
        /// control measures its own window.
        /// </summary>
        public void GetClientRect(out int Left, out int Top, out int Right, out int Bottom)
        {
            Left = 0;
            Top = 24;
            Right = 320;
            Bottom = 240;
        }
    }

    public class TabControlItemStub : TabControlItem
    {
        internal TabControlStub control = new TabControlStub();
        internal string caption = "";

        internal int Width => 16 + 8 * caption.Length;

        internal int Left => control.items.TakeWhile(item => item != this).Sum(item => item.Width);

        public void Move(int Index)
        {
            if (Index >= 0 && Index < control.items.Count && control.items.Remove(this))
                control.items.Insert(Index, this);
        }

        public void GetRect(out int Left, out int Top, out int Right, out int Bottom)
        {
            Left = this.Left;
            Top = 0;
            Right = Left + Width;
            Bottom = 24;
        }

        public void EnsureVisible() => Console.WriteLine($"TabControl: tab {caption} in view");
    }

    public class TabPaintManagerStub : ITabPaintManager
    {
        public bool IsColorSupported(XTPTabColorStyle Color) => Enum.IsDefined(typeof(XTPTabColorStyle), Color);

        public void SetIconSize(int cx, int cy) => Console.WriteLine($"TabPaintManager: icons {cx} x {cy}");
    }

    public class TabManagerMarginStub : ITabManagerMargin
    {
        public void SetRect(int Left, int Top, int Right, int Bottom) => Console.WriteLine($"TabManagerMargin: {Left}, {Top}, {Right}, {Bottom}");
    }
}
