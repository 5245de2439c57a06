/*
 * Groups docking settings of a BarAndDockingController: a view style, a custom resize-zone
 * thickness and a snap mode. Each setter returns early when the value is unchanged; otherwise it
 * stores the value and calls OnChanged on the owning controller. The controller comes from the
 * constructor and nothing here replaces it. The ExpandableObjectConverter lets a property grid
 * show these settings as an expandable node.
 */
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars
{
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter)), ComVisible(true)]
	public class DockingProperties {
        #region public

        /// <summary>
        /// The controller is not checked; a null controller makes any setter that changes a value
        /// throw when it calls OnChanged.
        /// </summary>
        public DockingProperties(BarAndDockingController controller)
        {
            this.controllerCore = controller;
        }

        #region protected

        protected BarAndDockingController Controller
        {
            get
            {
                return controllerCore;
            }
        }

        #endregion

        #region private

        private BarAndDockingController controllerCore;
        private DockingViewStyle viewStyleCore;
        /// <summary>
        /// Starts at 0, matching its DefaultValue attribute. The setter accepts any int, negatives
        /// included.
        /// </summary>
        private int customResizeZoneThicknessCore;
        private SnapMode snapModeCore;

        #endregion

        #region Properties
        
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.DefaultValue(DockingViewStyle.Default)]
        public DockingViewStyle ViewStyle
        {
            get
            {
                return viewStyleCore;
            }
            set
            {
                if (viewStyleCore == value)
                {
                    return;
                }
                viewStyleCore = value;
                Controller.OnChanged();
            }
        }
        [System.ComponentModel.DefaultValue(0), System.ComponentModel.Category("Layout")]
        public int CustomResizeZoneThickness
        {
            get
            {
                return customResizeZoneThicknessCore;
            }
            set
            {
                if (customResizeZoneThicknessCore == value)
                {
                    return;
                }
                customResizeZoneThicknessCore = value;
                Controller.OnChanged();
            }
        }       
        /// <summary>
        /// Edited through AttributesEditor, so SnapMode can be set as combined flags in the
        /// designer.
        /// </summary>
        [System.ComponentModel.DefaultValue(SnapMode.None), System.ComponentModel.Category("Behavior"), System.ComponentModel.Editor(typeof(DevExpress.Utils.Editors.AttributesEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public DevExpress.Utils.Controls.SnapMode SnapMode
        {
            get
            {
                return snapModeCore;
            }
            set
            {
                if (SnapMode == value)
                {
                    return;
                }
                snapModeCore = value;
                Controller.OnChanged();
            }
        }
        #endregion

        #endregion
	}

  
}
