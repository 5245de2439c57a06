/*
 * Declares the event, option, sizing and snapping types that controls share, plus contracts for
 * lightweight visual elements hosted in a container. An IDXVisualContainer holds IDXVisualControl
 * items, exposes which one has focus or mouse capture, and repaints one on request. Each item
 * receives events through ProcessEvent and paints itself through Draw using a GraphicsCache. Two
 * of the enums are bit flags whose members combine with bitwise OR.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils.Controls {
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum EventResult {
        None,
        Handled
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum EventType {
        KeyDown,
        KeyUp,
        KeyPress,
        Click,
        DoubleClick,
        MouseDown,
        MouseUp,
        MouseMove,
        MouseWheel,
        ProcessKey,
        Resize,
        MouseEnter,
        MouseLeave,
        LostCapture,
        ActivateApp,
        DeactivateApp,
        GestureNotify,
        DragOver, DragDrop
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ExpandButtonMode {
        Normal,
        Inverted
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void BaseOptionChangedEventHandler(object sender, BaseOptionChangedEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void ProcessEventEventHandler(object sender, DevExpress.Utils.Controls.ProcessEventEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IFilterItem {
        /// <summary>
        /// IsChecked is a nullable bool, so besides checked and unchecked it can hold a third
        /// state, null.
        /// </summary>
        bool IsVisible { get; set; }
        bool? IsChecked { get; set; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IGuideDescription {
        string SubType { get; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IXtraResizableControl {
        Size MinSize { get; }
        Size MaxSize { get; }
        event EventHandler Changed;
        bool IsCaptionVisible { get; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum NeedKeyType {
        Enter,
        Escape,
        Tab,
        Dialog
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IControlIterator : IDisposable {
        /// <summary>
        /// A walk starts at GetFirstObject, passes each result back to GetNextObject and stops when
        /// IsLastObject returns true. Because the iterator is IDisposable, it should be disposed
        /// afterwards.
        /// </summary>
        object GetNextObject(object currentObject);
        bool IsLastObject(object currentObject);
        object GetFirstObject();
    }
    [System.Runtime.InteropServices.ComVisible(true), Flags]
    public enum PosChangingMode {
        /// <summary>
        /// Each flag is a single bit, so values combine: SizingTop | SizingLeft gives 2 + 8 = 10,
        /// and adding Moving gives 11.
        /// </summary>
        None = 0,
        Moving = 1,
        SizingTop = 2,
        SizingBottom = 4,
        SizingLeft = 8,
        SizingRight = 16,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IDXVisualContainer {
        VisualControlCollection VisualControls { get; }
        void Invalidate(IDXVisualControl control);
        IDXVisualControl FocusedControl { get; }
        IDXVisualControl MouseCapture { get; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IDXVisualControl {
        Rectangle Bounds { get; set; }
        void ProcessEvent(ProcessEventEventArgs e);
        void Draw(GraphicsCache cache);
        IDXVisualContainer VisualContainer { get; set; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IDXVisualControl222 {
        BaseHandler Handler { get; }
        ObjectPainter Painter { get; }
        ObjectInfoArgs ViewInfo { get; }
        Rectangle Bounds { get; }
        object Owner { get; }

        IDXVisualControl222 Parent { get; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IDXFocusController {
        bool FocusOnMouseDown { get; set; }
    }
    [System.Runtime.InteropServices.ComVisible(true), Flags]
    public enum SnapMode {
        /// <summary>
        /// Inherit is -1, which in two's complement sets every bit, so a test such as (Inherit
        /// &amp; OwnerForm) != 0 is true. The attributes hide this member from the property grid
        /// and from IntelliSense.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        Inherit = -1,
        None = 0,
        OwnerControl = 1,
        OwnerForm = 2,
        Screens = 4,
        SnapForms = 8,
        /// <summary>
        /// All combines the four positive flags: 1 | 2 | 4 | 8 = 15.
        /// </summary>
        All = OwnerControl | OwnerForm | Screens | SnapForms
    }
}
