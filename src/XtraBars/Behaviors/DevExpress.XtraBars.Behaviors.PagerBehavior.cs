/*
 * Lets the pager behavior drive a NavigationFrame. Register tells BehaviorManager to build this
 * adapter around each NavigationFrame that gets a PagerBehavior, and the behavior then reaches the
 * frame's page navigation through PagerClient.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.Utils.Behaviors;
using System.ComponentModel;
using DevExpress.Utils.Controls;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Utils.Behaviors.Common;

namespace DevExpress.XtraBars.Behaviors {
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(true)]
    public class PagerBehaviorSourceForNavigationFrame : IPagerBehaviorSource {
        NavigationFrame source;
        public static void Register() {
            BehaviorManager.Register<NavigationFrame, PagerBehavior, PagerBehaviorSourceForNavigationFrame>(source => new PagerBehaviorSourceForNavigationFrame(source));
        }
        public PagerBehaviorSourceForNavigationFrame(NavigationFrame source) {
            this.source = source;
        }
        /// <summary>
        /// Drops the frame reference, so PagerClient returns null after disposal.
        /// </summary>
        void IDisposable.Dispose() {
            source = null;            
            GC.SuppressFinalize(this);
        }
        ISupportPageNavigation IPagerBehaviorSource.PagerClient
        {
            get { return this.source; }
        }
    }
}
