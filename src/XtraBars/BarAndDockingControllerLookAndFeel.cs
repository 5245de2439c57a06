/*
 * Holds the look-and-feel settings of a bar-and-docking controller: an Office color scheme, plus a
 * touch-UI mode and scale factor that override what the base UserLookAndFeel reports. Each
 * property setter returns early on an unchanged value; otherwise it stores the value and calls
 * OnStyleChanged. Only an owner of type ContainerBarAndDockController receives a parent
 * look-and-feel and parent style notifications. GetTouchUI and GetTouchScaleFactor consult
 * FormTouchUIMode first and fall back to the base class only while it is Default.
 */
using DevExpress.XtraBars.Ribbon;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.Skins;
using DevExpress.Utils;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars {
    [ComVisible(true)]
    public class BarAndDockingControllerLookAndFeel : UserLookAndFeel, IFormLookAndFeel, IOfficeColorSchemeProvider {
		RibbonControlColorScheme colorScheme = RibbonControlColorScheme.Default;
		float touchScaleFactor = 2.0f;
        DevExpress.Utils.DefaultBoolean touchUIMode = DevExpress.Utils.DefaultBoolean.Default;
		static readonly string GreenSchemeName = "GreenScheme";
		static readonly string TealSchemeName = "TealScheme";
        static readonly string OrangeSchemeName = "OrangeScheme";
        static readonly string RedSchemeName = "RedScheme";
	    static readonly string DarkBlueSchemeName = "DarkBlueScheme";
        static readonly string PurpleSchemeName = "PurpleScheme";
        public BarAndDockingControllerLookAndFeel(object ownerControl) : this(ownerControl, null) {
        }

        /// <summary>
        /// The parent look-and-feel is stored and subscribed to only for a
        /// ContainerBarAndDockController owner; for any other owner the parentLookAndFeel argument
        /// is ignored.
        /// </summary>
        public BarAndDockingControllerLookAndFeel(object ownerControl, UserLookAndFeel parentLookAndFeel)
            : base(ownerControl) {
            if (ownerControl is BarAndDockingController.ContainerBarAndDockController) {
                fParentLookAndFeel = parentLookAndFeel;
                if (parentLookAndFeel != null)
                    SubscribeParentStyleChanged();
            }
        }
        /// <summary>
        /// Sealed, so subclasses cannot change it: parent events are disabled exactly when the
        /// owner is a ContainerBarAndDockController, the case where the constructor subscribes to
        /// the parent itself.
        /// </summary>
        protected internal sealed override bool AllowParentEvents {
            get {
                return !(OwnerControl is BarAndDockingController.ContainerBarAndDockController);
            }
        }
        [DevExpressXtraBarsLocalizedDescription("BarAndDockingControllerLookAndFeelColorScheme"), DefaultValue(RibbonControlColorScheme.Default)]
        public virtual RibbonControlColorScheme ColorScheme {
            get {
                return colorScheme;
            }
            set {
                if (ColorScheme == value)
                    return;
                // The field is updated before this object is handed to ApplyOfficeColorScheme, so
                // GetColorSchemeName on this object already returns the new scheme's name.
                colorScheme = value;
                SkinManager.Default.ApplyOfficeColorScheme(this);
                OnStyleChanged();
            }
        }
        /// <summary>
        /// Maps a scheme to its name, for example Teal to "TealScheme". Default and any value
        /// without a case give an empty string.
        /// </summary>
        public static string GetColorSchemeName(RibbonControlColorScheme colorScheme) { 
            switch (colorScheme) { 
                case RibbonControlColorScheme.Green:
                    return GreenSchemeName;
                case RibbonControlColorScheme.Purple:
                    return PurpleSchemeName;
                case RibbonControlColorScheme.Orange:
                    return OrangeSchemeName;
                case RibbonControlColorScheme.Teal:
                    return TealSchemeName;
                case RibbonControlColorScheme.Red:
                    return RedSchemeName;
                case RibbonControlColorScheme.DarkBlue:
                    return DarkBlueSchemeName;
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Virtual hook; the explicit IOfficeColorSchemeProvider implementation goes through it, so
        /// an override changes the name the provider reports.
        /// </summary>
        protected virtual string GetColorSchemeNameCore() {
            return GetColorSchemeName(ColorScheme);
        }
        string IOfficeColorSchemeProvider.GetColorSchemeName() {
            return GetColorSchemeNameCore();
        }
        [DefaultValue(2.0f), DevExpressXtraBarsLocalizedDescription("BarAndDockingControllerLookAndFeelFormTouchScaleFactor")]
        public virtual float FormTouchScaleFactor {
            get {
                return touchScaleFactor;
            }
            set {
                if (FormTouchScaleFactor == value)
                    return;
                touchScaleFactor = value;
                OnStyleChanged();
            }
        }
        #region IFormLookAndFeel Members
        bool IFormLookAndFeel.IsUserControl { get { return false; } }
        #endregion

        [DefaultValue(DevExpress.Utils.DefaultBoolean.Default), DevExpressXtraBarsLocalizedDescription("BarAndDockingControllerLookAndFeelFormTouchUIMode")]
        public virtual DevExpress.Utils.DefaultBoolean FormTouchUIMode {
            get {
                return touchUIMode;
            }
            set {
                if (FormTouchUIMode == value)
                    return;
                touchUIMode = value;
                OnStyleChanged();
            }
        }

        /// <summary>
        /// True or False decides the result directly; only Default defers to the base
        /// look-and-feel.
        /// </summary>
        public override bool GetTouchUI() {
            if (FormTouchUIMode != DevExpress.Utils.DefaultBoolean.Default)
                return FormTouchUIMode == DevExpress.Utils.DefaultBoolean.True;
            return base.GetTouchUI();
        }
        /// <summary>
        /// With the default factor of 2.0: True gives 2.0, False gives 1, Default gives whatever
        /// the base class computes.
        /// </summary>
        public override float GetTouchScaleFactor() {
            if (FormTouchUIMode == DevExpress.Utils.DefaultBoolean.True)
                return FormTouchScaleFactor;
            if (FormTouchUIMode == DevExpress.Utils.DefaultBoolean.False)
                return 1;
            return base.GetTouchScaleFactor();
        }
    }
}
