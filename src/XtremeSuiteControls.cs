/*
 * Declares managed COM interop bindings for a native ActiveX control library: a set of UI
 * controls, a global settings object, a property-exchange object and a resource-image source. Most
 * controls follow one pattern. An IDispatch interface (prefixed _D or I) lists its members by
 * DispId. A second interface with the same GUID and a CoClass attribute lets `new X()` create
 * XClass. XClass re-declares the same members as extern InternalCall so the runtime forwards each
 * call to the native object. Enums cross the boundary as plain ints, and PropExchange and
 * ResourceImages have no CoClass, so they are obtained from SuiteControlsGlobalSettings or, for
 * PropExchange, from GetSection.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Late-bound property-exchange object. Because it has no CoClass attribute, `new
    /// PropExchange()` does not compile; instances come from
    /// SuiteControlsGlobalSettingsClass.CreatePropExchange or from GetSection on an existing
    /// instance.
    /// </summary>
    [ComImport, DefaultMember("Value"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("A56F6C0F-BCC7-48A0-B69E-6DD726B9B309")]
    public interface PropExchange
    {
        /// <summary>
        /// DispId 0 is the standard DISPID_VALUE, which matches DefaultMember("Value"), so
        /// default-member access through IDispatch resolves here. Typed as object, the value
        /// travels as a VARIANT.
        /// </summary>
        [DispId(0)]
        object Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] set; }

        [DispId(11)]
        string Encoding { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] set; }

        /// <summary>
        /// Only a getter is declared, so this flag can be read through the interface but not
        /// assigned.
        /// </summary>
        [DispId(12)]
        bool Loading { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)] get; }

        /// <summary>
        /// Read-only like Loading; callers can inspect it after one of the CreateAs or LoadFromFile
        /// calls, but nothing here sets it.
        /// </summary>
        [DispId(13)]
        bool Valid { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)] get; }

        /// <summary>
        /// CreateAsXML and CreateAsRegistry share one shape: a bool Loading flag, a section name
        /// passed as a BSTR, and a bool result. CreateAsBinaryFile differs only in taking a file
        /// path instead of a section.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CreateAsXML(bool Loading, [MarshalAs(UnmanagedType.BStr)] string Section);
        /// <summary>
        /// Takes no arguments and returns nothing, so there is no result to check after the call.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EmptySection();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CreateAsRegistry(bool Loading, [MarshalAs(UnmanagedType.BStr)] string Section);
        /// <summary>
        /// Same Loading/bool contract as the other CreateAs methods, but the string is a file path
        /// rather than a section name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        bool CreateAsBinaryFile(bool Loading, [MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// LoadFromFile reports a bool, while SaveToFile below is void, so only the load side gives
        /// the caller a return value to test.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void SaveToFile([MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// Returns another PropExchange marshalled as an interface pointer, so sections can be
        /// walked as a tree of the same type.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        PropExchange GetSection([MarshalAs(UnmanagedType.BStr)] string Section);
        /// <summary>
        /// Value is a by-reference BSTR, so the native side can both read the caller's string and
        /// write a new one back into the same variable. DefaultValue is passed by value alongside
        /// it.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExchangeString([MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] ref string Value, [MarshalAs(UnmanagedType.BStr)] string DefaultValue);
        /// <summary>
        /// Integer counterpart of ExchangeString: Value is in/out through ref, and DefaultValue is
        /// a plain int.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExchangeInt([MarshalAs(UnmanagedType.BStr)] string PropName, ref int Value, int DefaultValue);
    }

    /// <summary>
    /// Creatable control class behind PushButton. ComSourceInterfaces names its event interface by
    /// namespace-qualified string, terminated by the double null that format requires, so renaming
    /// that interface means editing this string too.
    /// </summary>
    [Guid("BBADC4AD-6692-4F4C-A6F9-A0A6CDE8AAC9"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), DefaultMember("Value"), ComSourceInterfaces("XtremeSuiteControls._DPushButtonEvents\0\0")]
    public class PushButtonClass : _DPushButton, PushButton, _DPushButtonEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX, used by every control class here for
        /// the same member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// No explicit values, so members number from 0: Normal=0, DropDown=1, DropDownRight=2,
    /// SplitDropDown=3. These ints go straight to the native control, so reordering changes
    /// meaning.
    /// </summary>
    [Guid("33421344-A6AC-46F6-A791-69522EC9F482")]
    public enum PushButtonStyle
    {
        xtpButtonNormal,
        xtpButtonDropDown,
        xtpButtonDropDownRight,
        xtpButtonSplitDropDown
    }

    /// <summary>
    /// Creatable progress bar control class. Its two members must keep the same DispIds as in
    /// _DProgressBar.
    /// </summary>
    [Guid("10C46CCD-2089-4770-85CA-2580508D5DA6"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), DefaultMember("Value"), ComSourceInterfaces("XtremeSuiteControls._DProgressBarEvents\0\0")]
    public class ProgressBarClass : _DProgressBar, ProgressBar, _DProgressBarEvents_Event
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// DispId 11 matches _DProgressBar.RefreshBar. The class and interface declarations must
        /// agree, or calls through the class reach a different native member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void RefreshBar();
    }

    /// <summary>
    /// Implicit values: Standard=0, Smooth=1, Marquee=2.
    /// </summary>
    [Guid("34223238-4700-44D7-844A-8E77479A2FF0")]
    public enum ProgressBarScrolling
    {
        xtpProgressBarStandard,
        xtpProgressBarSmooth,
        xtpProgressBarMarquee
    }

    /// <summary>
    /// Horizontal=0, Vertical=1.
    /// </summary>
    [Guid("89376838-4700-44D7-844A-8E77479A2FF0")]
    public enum ProgressBarOrientation
    {
        xtpProgressBarHorizontal,
        xtpProgressBarVertical
    }

    /// <summary>
    /// Creatable radio button control class, wired to its event interface by name like the other
    /// controls.
    /// </summary>
    [Guid("3B9B7637-8238-486C-A693-095270171B0D"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), DefaultMember("Value"), ComSourceInterfaces("XtremeSuiteControls._DRadioButtonEvents\0\0")]
    public class RadioButtonClass : _DRadioButton, RadioButton, _DRadioButtonEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Implicit values 0 through 4, from None=0 to Frame=4.
    /// </summary>
    [Guid("333FC7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum ResizerBorderStyle
    {
        xtpBorderNone,
        xtpBorderFlat,
        xtpBorderStaticEdge,
        xtpBorderClientEdge,
        xtpBorderFrame
    }

    /// <summary>
    /// Each member is a distinct bit, so buttons combine with |. For example, Ok|Cancel = 1|8 = 9,
    /// Yes|No = 2|4 = 6, and all six together = 63.
    /// </summary>
    [Guid("23422966-A3F1-440B-A8BB-2C4FC8DE131A")]
    public enum TaskDialogCommonButtons
    {
        xtpTaskButtonOk = 1,
        xtpTaskButtonYes = 2,
        xtpTaskButtonNo = 4,
        xtpTaskButtonCancel = 8,
        xtpTaskButtonRetry = 16,
        xtpTaskButtonClose = 32
    }

    /// <summary>
    /// Sequential values from None=0 to Custom=6. Unlike TaskDialogCommonButtons, these are single
    /// choices, not bits.
    /// </summary>
    [Guid("45380266-A3F1-440B-A8BB-2C4FC8DE131A")]
    public enum TaskDialogIcon
    {
        xtpTaskIconNone,
        xtpTaskIconWarning,
        xtpTaskIconError,
        xtpTaskIconInformation,
        xtpTaskIconShield,
        xtpTaskIconQuestion,
        xtpTaskIconCustom
    }

    /// <summary>
    /// None=0, Normal=1, Marquee=2.
    /// </summary>
    [Guid("35345126-A3F1-440B-A8BB-2C4FC8DE131A")]
    public enum TaskDialogProgressBarStyle
    {
        xtpTaskProgressBarNone,
        xtpTaskProgressBarNormal,
        xtpTaskProgressBarMarquee
    }

    /// <summary>
    /// Resizer control class. Unlike the other control classes, it declares no DefaultMember.
    /// </summary>
    [Guid("2470C049-CE47-486D-B285-CBB25DEA50BC"), ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("XtremeSuiteControls._DResizerEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class ResizerClass : _DResizer, Resizer, _DResizerEvents_Event
    {
        /// <summary>
        /// The control is named by string and placed with four ints (x, y, Width, Height). DispId
        /// 16 must stay equal to _DResizer.AddControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void AddControl([MarshalAs(UnmanagedType.BStr)] string Name, int x, int y, int Width, int Height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// No CoClass attribute, so instances are reached through
    /// SuiteControlsGlobalSettingsClass.ResourceImages.
    /// </summary>
    [ComImport, Guid("9BCA0CBE-DE43-4B56-BCEB-E14B825CF245")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ResourceImages
    {
        /// <summary>
        /// Takes two file names as BSTRs and reports success as a bool. DllFileName and IniFileName
        /// below expose the names as read-only properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr)] string DllFileName, [MarshalAs(UnmanagedType.BStr)] string IniFileName);

        /// <summary>
        /// Getter only, returning a BSTR.
        /// </summary>
        [DispId(2)]
        string DllFileName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)] get; }

        [DispId(3)]
        string IniFileName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)] get; }

        /// <summary>
        /// The uint is a stdole OLE_COLOR in the 0x00BBGGRR layout. For example, pure red comes
        /// back as 0x000000FF = 255. System.Drawing.ColorTranslator.FromOle turns it into a Color.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetColor([MarshalAs(UnmanagedType.BStr)] string Section, [MarshalAs(UnmanagedType.BStr)] string KeyName);
    }

    /// <summary>
    /// Creatable slider control class with Value as its default member.
    /// </summary>
    [Guid("A5A51509-D5B4-4B72-A6AA-230BFC8D0C24"), ComImport, DefaultMember("Value"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("XtremeSuiteControls._DSliderEvents\0\0")]
    public class SliderClass : _DSlider, Slider, _DSliderEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// BottomRight=0, TopLeft=1, Both=2, NoTicks=3.
    /// </summary>
    [Guid("345345D4-A6AC-46F6-A791-69522EC9F482")]
    public enum SliderTickStyle
    {
        xtpSliderBottomRight,
        xtpSliderTopLeft,
        xtpSliderBoth,
        xtpSliderNoTicks
    }

    /// <summary>
    /// Horizontal=0, Vertical=1, the same numbering as the other orientation enums here.
    /// </summary>
    [Guid("87878838-4700-44D7-844A-8E77479A2FF0")]
    public enum SliderOrientation
    {
        xtpSliderHorizontal,
        xtpSliderVertical
    }

    /// <summary>
    /// Scroll bar control class. Its default member is named "_Value", not "Value" as on the other
    /// controls.
    /// </summary>
    [Guid("7F820482-567A-44D6-B558-F58DF80B62D4"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("XtremeSuiteControls._DScrollBarEvents\0\0"), ComImport, DefaultMember("_Value")]
    public class ScrollBarClass : _DScrollBar, ScrollBar, _DScrollBarEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Horizontal=0, Vertical=1.
    /// </summary>
    [Guid("45452838-4700-44D7-844A-8E77479A2FF0")]
    public enum ScrollBarOrientation
    {
        xtpScrollBarHorizontal,
        xtpScrollBarVertical
    }

    /// <summary>
    /// Marked in the type library as an application object with a predeclared id and as creatable,
    /// but not as a licensed control. It is the factory for PropExchange and the holder of
    /// ResourceImages.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), ClassInterface(ClassInterfaceType.None), Guid("D79F4D9C-1038-4CCB-B9B9-6ACA25F2515A")]
    public class SuiteControlsGlobalSettingsClass : ISuiteControlsGlobalSettings, SuiteControlsGlobalSettings
    {
        /// <summary>
        /// Each call returns a PropExchange interface pointer; the class declares no other way to
        /// obtain one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(107)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PropExchange CreatePropExchange();
        /// <summary>
        /// Read-only property returning the ResourceImages interface. DispId 108 matches
        /// ISuiteControlsGlobalSettings.
        /// </summary>
        [DispId(108)]
        public virtual extern ResourceImages ResourceImages { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(108)] get; }
    }

    /// <summary>
    /// DefaultMember("Item") pairs with Item at DispId 0 (DISPID_VALUE), so default indexed access
    /// resolves to Item(int).
    /// </summary>
    [Guid("9BCDAE4B-6D77-4942-B08A-FDEC2627F69C"), DefaultMember("Item"), ComSourceInterfaces("XtremeSuiteControls._DTabControlEvents\0\0"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class TabControlClass : _DTabControl, TabControl, _DTabControlEvents_Event
    {
        /// <summary>
        /// Child is an OLE_HANDLE passed as a 32-bit int, and Image is an int. The new tab comes
        /// back as a TabControlItem interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TabControlItem InsertItem(int Index, [MarshalAs(UnmanagedType.BStr)] string Caption, [ComAliasName("stdole.OLE_HANDLE")] int Child, int Image);
        /// <summary>
        /// The image list crosses as an IDispatch pointer, so any dispatch object can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void SetImageList([MarshalAs(UnmanagedType.IDispatch)] object ImageList);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RemoveItem(int Index);
        /// <summary>
        /// DispId 0, the default member used by the class's DefaultMember("Item").
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TabControlItem Item(int Index);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Takes a point as two ints and returns a TabControlItem interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TabControlItem HitTest(int x, int y);
        /// <summary>
        /// Takes one XTPTabNavigateButton and one XTPTabNavigateButtonFlags value, both passed as
        /// ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void ShowNavigateButton(XTPTabNavigateButton Button, XTPTabNavigateButtonFlags Flags);
        /// <summary>
        /// The four out ints return the rectangle edges in Left, Top, Right, Bottom order. All four
        /// must be supplied as out variables.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetClientRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Class behind TabControlItem. Its attributes carry no TypeLibType creation flag. Instances
    /// are returned by InsertItem, Item and HitTest.
    /// </summary>
    [ComImport, Guid("1DC3FB95-9808-4CBF-BAC2-F2455C8C8A46"), ClassInterface(ClassInterfaceType.None)]
    public class TabControlItemClass : ITabControlItem, TabControlItem
    {
        /// <summary>
        /// Takes a single int position; DispId 11 must match ITabControlItem.Move.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void Move(int Index);
        /// <summary>
        /// Same out-parameter order as TabControlClass.GetClientRect: Left, Top, Right, Bottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void EnsureVisible();
    }

    /// <summary>
    /// Tab page control class. Its TypeLibType carries FCanCreate and FControl but not FLicensed.
    /// </summary>
    [Guid("60850081-E2DB-4A9E-8171-15F45923C399"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("XtremeSuiteControls._DTabControlPageEvents\0\0"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class TabControlPageClass : _DTabControlPage, TabControlPage, _DTabControlPageEvents_Event
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Class behind TabManagerMargin. Its one member takes four ints in Left, Top, Right, Bottom
    /// order.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("E245C475-92F4-4AF7-9231-F158D1A035C3")]
    public class TabManagerMarginClass : ITabManagerMargin, TabManagerMargin
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void SetRect(int Left, int Top, int Right, int Bottom);
    }

    /// <summary>
    /// Class behind TabPaintManager. Both members must keep DispIds 10 and 20 in step with
    /// ITabPaintManager.
    /// </summary>
    [ComImport, Guid("79EB54C2-BDD4-4257-8CF4-A2AB1674C51E"), ClassInterface(ClassInterfaceType.None)]
    public class TabPaintManagerClass : ITabPaintManager, TabPaintManager
    {
        /// <summary>
        /// The XTPTabColorStyle argument crosses as an int (Default=0, Flat=1, System=2), and the
        /// answer comes back as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern bool IsColorSupported(XTPTabColorStyle Color);
        /// <summary>
        /// Width and height are passed as separate ints cx and cy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void SetIconSize(int cx, int cy);
    }

    /// <summary>
    /// Creatable task dialog control class. Its members carry DispIds 33 to 43, then 49, then -552,
    /// matching _DTaskDialog.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("XtremeSuiteControls._DTaskDialogEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("AB3AEBFA-09E4-44C8-AAE1-5DC88DD99A45")]
    public class TaskDialogClass : _DTaskDialog, TaskDialog, _DTaskDialogEvents_Event
    {
        /// <summary>
        /// Returns an int from the native dialog and takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
        public virtual extern int ShowDialog();
        /// <summary>
        /// AddButton and AddRadioButton each pair display text with an int Id. EnableButton,
        /// ClickButton, EnableRadioButton and ClickRadioButton take that same kind of int Id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
        public virtual extern void AddButton([MarshalAs(UnmanagedType.BStr)] string Text, int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
        public virtual extern void AddRadioButton([MarshalAs(UnmanagedType.BStr)] string Text, int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
        public virtual extern void EnableRadioButton(int Id, bool Enable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
        public virtual extern void EnableButton(int Id, bool Enable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
        public virtual extern void ClickButton(int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern void ClickRadioButton(int Id);
        /// <summary>
        /// Takes the range as two ints, Min then Max.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
        public virtual extern void SetProgressBarRange(int Min, int Max);
        /// <summary>
        /// A bool switch plus an int interval named in milliseconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
        public virtual extern void StartProgressBarMarquee(bool StartMarquee, int MilliSeconds);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
        public virtual extern void AddInputBox();
        /// <summary>
        /// Parameters is an optional object marshalled as a VARIANT (UnmanagedType.Struct), so
        /// callers may omit it. XMLString and Section go as BSTRs, and the result is a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
        public virtual extern bool CreateFromXML([MarshalAs(UnmanagedType.BStr)] string XMLString, [MarshalAs(UnmanagedType.BStr)] string Section, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Parameters);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Dispatch interface for the push button. It shares its GUID with PushButton below, which is
    /// what ties the two together for COM.
    /// </summary>
    [ComImport, Guid("6B336042-95EE-4995-8567-2885330D8681"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPushButton
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// The CoClass attribute makes `new PushButton()` construct PushButtonClass. Its GUID must
    /// equal _DPushButton's.
    /// </summary>
    [ComImport, Guid("6B336042-95EE-4995-8567-2885330D8681"), CoClass(typeof(PushButtonClass))]
    public interface PushButton : _DPushButton, _DPushButtonEvents_Event
    {
    }

    /// <summary>
    /// Plain managed interface with no COM attributes.
    /// </summary>
    public interface _DPushButtonEvents_Event
    {
    }

    /// <summary>
    /// Dispatch interface for the progress bar. Its DispIds -552 and 11 are repeated on
    /// ProgressBarClass.
    /// </summary>
    [ComImport, Guid("48DF78D1-D946-45A0-9885-2CFDC0F8850C"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DProgressBar
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void RefreshBar();
    }

    /// <summary>
    /// Same-GUID coclass interface; `new ProgressBar()` creates ProgressBarClass.
    /// </summary>
    [ComImport, Guid("48DF78D1-D946-45A0-9885-2CFDC0F8850C"), CoClass(typeof(ProgressBarClass))]
    public interface ProgressBar : _DProgressBar, _DProgressBarEvents_Event
    {
    }

    public interface _DProgressBarEvents_Event
    {
    }

    [ComImport, Guid("EACF12C3-6B53-4CF6-868C-CF918C30CB19"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DRadioButton
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// `new RadioButton()` creates RadioButtonClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("EACF12C3-6B53-4CF6-868C-CF918C30CB19"), CoClass(typeof(RadioButtonClass))]
    public interface RadioButton : _DRadioButton, _DRadioButtonEvents_Event
    {
    }

    public interface _DRadioButtonEvents_Event
    {
    }

    /// <summary>
    /// Dispatch interface for the resizer. AddControl's parameter list and DispId 16 are mirrored
    /// on ResizerClass.
    /// </summary>
    [ComImport, Guid("FD6ED3B1-C933-4478-ABCF-CFA72661A785"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DResizer
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
        void AddControl([MarshalAs(UnmanagedType.BStr)] string Name, int x, int y, int Width, int Height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// `new Resizer()` creates ResizerClass.
    /// </summary>
    [ComImport, Guid("FD6ED3B1-C933-4478-ABCF-CFA72661A785"), CoClass(typeof(ResizerClass))]
    public interface Resizer : _DResizer, _DResizerEvents_Event
    {
    }

    public interface _DResizerEvents_Event
    {
    }

    [ComImport, Guid("63EDA72F-D2B6-46B2-807F-61659F343489"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSlider
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// `new Slider()` creates SliderClass.
    /// </summary>
    [ComImport, Guid("63EDA72F-D2B6-46B2-807F-61659F343489"), CoClass(typeof(SliderClass))]
    public interface Slider : _DSlider, _DSliderEvents_Event
    {
    }

    public interface _DSliderEvents_Event
    {
    }

    [ComImport, Guid("4A5BA065-FD9A-4A6E-9D1B-32E553CF1093"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DScrollBar
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// `new ScrollBar()` creates ScrollBarClass.
    /// </summary>
    [ComImport, Guid("4A5BA065-FD9A-4A6E-9D1B-32E553CF1093"), CoClass(typeof(ScrollBarClass))]
    public interface ScrollBar : _DScrollBar, _DScrollBarEvents_Event
    {
    }

    public interface _DScrollBarEvents_Event
    {
    }

    /// <summary>
    /// Dispatch interface for the global settings object. DispIds 107 and 108 are mirrored on
    /// SuiteControlsGlobalSettingsClass.
    /// </summary>
    [ComImport, Guid("C59EDC11-550A-4612-8D1B-9DEF7B338D84"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISuiteControlsGlobalSettings
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(107)] [return: MarshalAs(UnmanagedType.Interface)]
        PropExchange CreatePropExchange();
        [DispId(108)]
        ResourceImages ResourceImages { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(108)] get; }
    }

    /// <summary>
    /// `new SuiteControlsGlobalSettings()` creates SuiteControlsGlobalSettingsClass, the starting
    /// point for PropExchange and ResourceImages.
    /// </summary>
    [ComImport, Guid("C59EDC11-550A-4612-8D1B-9DEF7B338D84"), CoClass(typeof(SuiteControlsGlobalSettingsClass))]
    public interface SuiteControlsGlobalSettings : ISuiteControlsGlobalSettings
    {
    }

    /// <summary>
    /// Dispatch interface for the tab control. Item sits at DispId 0, and the other DispIds are
    /// repeated on TabControlClass.
    /// </summary>
    [ComImport, Guid("FE499097-CB49-46A4-802F-E97947298BCA"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTabControl
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)]
        TabControlItem InsertItem(int Index, [MarshalAs(UnmanagedType.BStr)] string Caption, [ComAliasName("stdole.OLE_HANDLE")] int Child, int Image);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void SetImageList([MarshalAs(UnmanagedType.IDispatch)] object ImageList);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveItem(int Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
        TabControlItem Item(int Index);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)]
        TabControlItem HitTest(int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void ShowNavigateButton(XTPTabNavigateButton Button, XTPTabNavigateButtonFlags Flags);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetClientRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// `new TabControl()` creates TabControlClass.
    /// </summary>
    [ComImport, Guid("FE499097-CB49-46A4-802F-E97947298BCA"), CoClass(typeof(TabControlClass))]
    public interface TabControl : _DTabControl, _DTabControlEvents_Event
    {
    }

    public interface _DTabControlEvents_Event
    {
    }

    /// <summary>
    /// Dispatch interface for one tab. DispIds 11, 13 and 14 are mirrored on TabControlItemClass.
    /// </summary>
    [ComImport, Guid("D49E1C34-8A5C-4DB4-938A-60AB7761CF09"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITabControlItem
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void Move(int Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        void EnsureVisible();
    }

    /// <summary>
    /// Same-GUID interface whose CoClass is TabControlItemClass. It is the return type of
    /// InsertItem, Item and HitTest.
    /// </summary>
    [ComImport, Guid("D49E1C34-8A5C-4DB4-938A-60AB7761CF09"), CoClass(typeof(TabControlItemClass))]
    public interface TabControlItem : ITabControlItem
    {
    }

    [ComImport, Guid("4C766930-EAFD-4F60-835F-645B0AE1F840"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTabControlPage
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    /// <summary>
    /// `new TabControlPage()` creates TabControlPageClass.
    /// </summary>
    [ComImport, Guid("4C766930-EAFD-4F60-835F-645B0AE1F840"), CoClass(typeof(TabControlPageClass))]
    public interface TabControlPage : _DTabControlPage, _DTabControlPageEvents_Event
    {
    }

    public interface _DTabControlPageEvents_Event
    {
    }

    /// <summary>
    /// Dispatch interface whose single member, SetRect at DispId 5, is mirrored on
    /// TabManagerMarginClass.
    /// </summary>
    [ComImport, Guid("B40F4E08-D2C3-4AC2-A0C6-5BF63C80BD9F"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITabManagerMargin
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void SetRect(int Left, int Top, int Right, int Bottom);
    }

    [ComImport, Guid("B40F4E08-D2C3-4AC2-A0C6-5BF63C80BD9F"), CoClass(typeof(TabManagerMarginClass))]
    public interface TabManagerMargin : ITabManagerMargin
    {
    }

    /// <summary>
    /// Dispatch interface whose DispIds 10 and 20 are mirrored on TabPaintManagerClass.
    /// </summary>
    [ComImport, Guid("8A6FBED3-3611-442D-8BA3-B398FF3D7E5D"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITabPaintManager
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        bool IsColorSupported(XTPTabColorStyle Color);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void SetIconSize(int cx, int cy);
    }

    [ComImport, Guid("8A6FBED3-3611-442D-8BA3-B398FF3D7E5D"), CoClass(typeof(TabPaintManagerClass))]
    public interface TabPaintManager : ITabPaintManager
    {
    }

    /// <summary>
    /// Dispatch interface for the task dialog, listing every member that TaskDialogClass
    /// re-declares with the same DispIds.
    /// </summary>
    [ComImport, Guid("0A9F9FA1-8D17-429C-8148-ED9E336147FF"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTaskDialog
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
        int ShowDialog();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
        void AddButton([MarshalAs(UnmanagedType.BStr)] string Text, int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
        void AddRadioButton([MarshalAs(UnmanagedType.BStr)] string Text, int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
        void Reset();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
        void EnableRadioButton(int Id, bool Enable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
        void EnableButton(int Id, bool Enable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
        void ClickButton(int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        void ClickRadioButton(int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
        void SetProgressBarRange(int Min, int Max);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
        void StartProgressBarMarquee(bool StartMarquee, int MilliSeconds);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
        void AddInputBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
        bool CreateFromXML([MarshalAs(UnmanagedType.BStr)] string XMLString, [MarshalAs(UnmanagedType.BStr)] string Section, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Parameters);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// `new TaskDialog()` creates TaskDialogClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("0A9F9FA1-8D17-429C-8148-ED9E336147FF"), CoClass(typeof(TaskDialogClass))]
    public interface TaskDialog : _DTaskDialog, _DTaskDialogEvents_Event
    {
    }

    public interface _DTaskDialogEvents_Event
    {
    }

    /// <summary>
    /// Left=0, Right=1, Close=2. This is the first argument of ShowNavigateButton.
    /// </summary>
    [Guid("8FD1B768-8BC5-4003-983A-0E22DE5D9204")]
    public enum XTPTabNavigateButton
    {
        xtpTabNavigateButtonLeft,
        xtpTabNavigateButtonRight,
        xtpTabNavigateButtonClose
    }

    /// <summary>
    /// Sequential values: None=0, Always=1, Automatic=2. Always|Automatic would be 3, which matches
    /// no member, so pass one value.
    /// </summary>
    [Guid("02DCED71-C249-4628-814F-4A6F7D5AB231")]
    public enum XTPTabNavigateButtonFlags
    {
        xtpTabNavigateButtonNone,
        xtpTabNavigateButtonAlways,
        xtpTabNavigateButtonAutomatic
    }

    /// <summary>
    /// Default=0, Flat=1, System=2. These are the values IsColorSupported receives.
    /// </summary>
    [Guid("AD6450B5-B208-42B6-97AE-256062004359")]
    public enum XTPTabColorStyle
    {
        xtpTabColorDefault,
        xtpTabColorFlat,
        xtpTabColorSystem
    }
}
