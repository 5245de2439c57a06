/*
 * Lets BannerBehavior work with a PictureEdit. Register gives BehaviorManager a factory that wraps
 * an edit in this class. The behavior then reads the starting image list through SourceImages and
 * pushes each image it shows through the Image setter. Dispose only drops the reference to the
 * edit, so later image writes are ignored.
 */
namespace DevExpress.XtraEditors.Behaviors {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.Utils.Behaviors;
    using DevExpress.Utils.Behaviors.Common;
    using DevExpress.XtraEditors;

    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class BannerBehaviorSourceForPictureEdit : IBannerBehaviorSource, IBehaviorSource, IDisposable {
        /// <summary>
        /// The wrapped control. It becomes null after Dispose, and the Image setter checks for
        /// that.
        /// </summary>
        PictureEdit source;
        /// <summary>
        /// Built once, on the first SourceImages read, from the edit's image at that moment. Later
        /// changes to source.Image are not added to it.
        /// </summary>
        List<Image> sourceImages; 
        public static void Register() {
            // Links the PictureEdit and BannerBehavior pair to this type; the lambda builds one
            // source object for the edit it is given.
            BehaviorManager.Register<PictureEdit, BannerBehavior, BannerBehaviorSourceForPictureEdit>(edit => {
                return new BannerBehaviorSourceForPictureEdit(edit);
            });
        }
        public BannerBehaviorSourceForPictureEdit(PictureEdit source) {
            this.source = source;
        }
        void IDisposable.Dispose() {
            source = null;
            GC.SuppressFinalize(this);
        }
        Image IBannerBehaviorSource.Image { 
            set {
                // After Dispose, writes are dropped instead of reaching a released control.
                if(source == null) return;
                source.Image = value;
            } 
        }
        IEnumerable<Image> IBannerBehaviorSource.SourceImages {
            get {
                // Example: an edit that shows an image gives a one-item list; an edit with no
                // image gives an empty list, which is cached and stays empty.
                if(sourceImages == null) {
                    sourceImages = new List<Image>();
                    if(source.Image != null)
                        sourceImages.Add(source.Image);
                }
                return sourceImages;
            }
        }
    }
}
