/*
 * Attaches a magnifier behavior to color editors. The source class registers a factory with
 * BehaviorManager that wraps a ColorEdit, and it can suppress that pairing for a component type.
 * Every MagnifierBehavior constructor overload funnels into the seven-argument form, which fills a
 * MagnifierBehaviorProperties between BeginUpdate and CancelUpdate. Clone, the static Create
 * methods and GetSerializerParameters all pass the same six settings in the constructor's
 * parameter order, so these lists must stay aligned.
 */
using DevExpress.Utils.Behaviors.Common.Internal;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Behaviors {
    [
    Browsable(false),
    EditorBrowsable(EditorBrowsableState.Never),
    ComVisible(true)
    ]
    public sealed class MagnifierBehaviorSourceForColorEdit : MagnifierBehaviorSourceForColorEditBase {
        public static void Register() {
            // BehaviorManager hands each ColorEdit to this lambda, which wraps it in a new source
            // object for MagnifierBehavior.
            BehaviorManager.Register<ColorEdit, MagnifierBehavior, MagnifierBehaviorSourceForColorEdit>(source => new MagnifierBehaviorSourceForColorEdit(source));
        }
        public static void Suppress(Type componentType) {
            // Removes this source type's registration for the given componentType.
            BehaviorManager.Suppress(componentType, typeof(MagnifierBehaviorSourceForColorEdit));
        }
        public MagnifierBehaviorSourceForColorEdit(ColorEdit source) : base(source) {
        }
    }

    [DisplayName("Magnifier Behavior"), ComVisible(true)]
    public sealed class MagnifierBehavior : MagnifierBehaviorBase<IMagnifierBehaviorSource, MagnifierBehaviorProperties>{
        /// <summary>
        /// Each shorter overload forwards with a default for its first missing argument: no image
        /// options, zoom factor 2, close on click, no clipboard pick, RGB and no pixel grid. For
        /// example, MagnifierBehavior(t) ends up as (t, null, 2, true, false, RGB, false).
        /// </summary>
        public MagnifierBehavior(Type MagnifierBehaviorSourceType)
            : this(MagnifierBehaviorSourceType, null) {
        }
        public MagnifierBehavior(Type MagnifierBehaviorSourceType, ImageOptions imageOptions)
            : this(MagnifierBehaviorSourceType, imageOptions, 2) {
        }
        public MagnifierBehavior(Type MagnifierBehaviorSourceType, ImageOptions imageOptions, float initialZoomFactor)
            : this(MagnifierBehaviorSourceType, imageOptions, initialZoomFactor, true) {
        }
        public MagnifierBehavior(Type MagnifierBehaviorSourceType, ImageOptions imageOptions, float initialZoomFactor, bool closeOnMouseClick)
            : this(MagnifierBehaviorSourceType, imageOptions, initialZoomFactor, closeOnMouseClick, false) {
        }
        public MagnifierBehavior(Type MagnifierBehaviorSourceType, ImageOptions imageOptions, float initialZoomFactor, bool closeOnMouseClick, bool pickColorToClipboard) 
            : this(MagnifierBehaviorSourceType, imageOptions, initialZoomFactor, closeOnMouseClick, pickColorToClipboard, ColorFormat.RGB) {
        }
        public MagnifierBehavior(Type MagnifierBehaviorSourceType, ImageOptions imageOptions, float initialZoomFactor, bool closeOnMouseClick, bool pickColorToClipboard, ColorFormat colorFormat)
            : this(MagnifierBehaviorSourceType, imageOptions, initialZoomFactor, closeOnMouseClick, pickColorToClipboard, colorFormat, false) {}
        public MagnifierBehavior(Type MagnifierBehaviorSourceType, ImageOptions imageOptions, float initialZoomFactor, bool closeOnMouseClick, bool pickColorToClipboard, ColorFormat colorFormat, bool showPixelGrid)
            : base(MagnifierBehaviorSourceType) {
            // The property assignments below are grouped inside an update block.
            Properties.BeginUpdate();
            // ImageOptions has only a getter, so supplied options are copied into the existing
            // instance with Assign. With null, the default instance created by the properties
            // constructor stays.
            if(imageOptions != null) Properties.ImageOptions.Assign(imageOptions);
            Properties.InitialZoomFactor = initialZoomFactor;
            Properties.CloseOnMouseClick = closeOnMouseClick;
            Properties.PickColorToClipboard = pickColorToClipboard;
            Properties.ColorFormat = colorFormat;
            Properties.ShowPixelGrid = showPixelGrid;
            // Closes the block opened by BeginUpdate so the properties do not stay in update mode.
            Properties.CancelUpdate();
        }
        protected sealed override Utils.Behaviors.Behavior Clone() {
            // Rebuilds through the full constructor from the current property values, so the copy
            // gets the same settings, including the pixel grid.
            return new MagnifierBehavior(BehaviorSourceType, Properties.ImageOptions, Properties.InitialZoomFactor, Properties.CloseOnMouseClick, Properties.PickColorToClipboard, Properties.ColorFormat, Properties.ShowPixelGrid);
        }
        protected sealed override Utils.Behaviors.BehaviorProperties CreateProperties() {
            // Supplies the concrete properties type that Properties exposes to this class.
            return new MagnifierBehaviorProperties();
        }
        [
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)
        ]
        public static MagnifierBehavior Create(Type MagnifierBehaviorSourceType, ImageOptions imageOptions, float initialZoomFactor, bool allowCloseOnMouseClick, bool allowPickColorToClipboard, ColorFormat colorFormat) {
            // The object array must match the constructor parameters that follow the source type.
            // This overload fixes showPixelGrid to false.
            return (MagnifierBehavior)Behavior.Create(typeof(MagnifierBehavior), MagnifierBehaviorSourceType, new object[] { imageOptions, initialZoomFactor, allowCloseOnMouseClick, allowPickColorToClipboard, colorFormat, false });
        }
        [
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)
        ]
        public static MagnifierBehavior Create(Type MagnifierBehaviorSourceType, ImageOptions imageOptions, float initialZoomFactor, bool allowCloseOnMouseClick, bool allowPickColorToClipboard, ColorFormat colorFormat, bool showPixelGrid) {
            return (MagnifierBehavior)Behavior.Create(typeof(MagnifierBehavior), MagnifierBehaviorSourceType, new object[] { imageOptions, initialZoomFactor, allowCloseOnMouseClick, allowPickColorToClipboard, colorFormat, showPixelGrid } );
        }
    }
    [ComVisible(true)]
    public sealed class MagnifierBehaviorProperties : MagnifierBehaviorPropertiesBase {
        public MagnifierBehaviorProperties() {
            // Seeds the "ImageOptions" key so the get-only ImageOptions property returns an
            // instance from the start.
            SetDefaultValueCore<EditorButtonImageOptions>("ImageOptions", new EditorButtonImageOptions());
        }
        [
        DXCategory("Options")
        ]
        public EditorButtonImageOptions ImageOptions { get { return GetValue<EditorButtonImageOptions>("ImageOptions"); } }
        /// <summary>
        /// Exposes the editor-button image options to the base class.
        /// </summary>
        protected override Utils.ImageOptions ImageOptionsCore { get { return ImageOptions; } }
        protected sealed override Utils.Base.IBaseProperties CloneCore() {
            // Returns a new instance in its default state.
            return new MagnifierBehaviorProperties();
        }
        protected internal override object[] GetSerializerParameters() {
            // The order here matches the constructor parameters that follow the source type.
            return new object[] { ImageOptions, InitialZoomFactor, CloseOnMouseClick, PickColorToClipboard, ColorFormat, ShowPixelGrid };
        }
    }
}
