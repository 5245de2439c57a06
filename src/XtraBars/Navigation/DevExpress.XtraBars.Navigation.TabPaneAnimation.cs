/*
 * Holds a tab pane's transition animation settings as two plain ints, seeded from a default
 * IAnimationParameters whose null values become 0. The ShouldSerialize and Reset pairs let the
 * designer compare against and restore those defaults. RetrieveTransitionAnimationParameters packs
 * the current values into a new AnimationParameters.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.Utils.Animation;
using DevExpress.Utils.Controls;

namespace DevExpress.XtraBars.Navigation {
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [ComVisible(true)]
    public class TransitionAnimationProperties {
        readonly IAnimationParameters defaultPropertiesCore;
        public TransitionAnimationProperties(IAnimationParameters defaultProperties) {
            this.defaultPropertiesCore = defaultProperties;
            AssignProperties(defaultPropertiesCore);
        }
        public int FrameCount { get; set; }
        /// <summary>
        /// Unlike FrameInterval, a null default FrameCount always serializes: GetValueOrDefault
        /// turns the null into 0, so a FrameCount of 0 would otherwise look unchanged.
        /// </summary>
        bool ShouldSerializeFrameCount() { return FrameCount != defaultPropertiesCore.FrameCount.GetValueOrDefault() || defaultPropertiesCore.FrameCount == null; }
        void ResetFrameCount() { FrameCount = defaultPropertiesCore.FrameCount.GetValueOrDefault(); }

        public int FrameInterval { get; set; }
        bool ShouldSerializeFrameInterval() { return FrameInterval != defaultPropertiesCore.FrameInterval.GetValueOrDefault(); }
        void ResetFrameInterval() { FrameInterval = defaultPropertiesCore.FrameInterval.GetValueOrDefault(); }

        /// <summary>
        /// True when either property would be serialized.
        /// </summary>
        public bool ShouldSerialize() { return ShouldSerializeFrameCount() || ShouldSerializeFrameInterval(); }

        internal IAnimationParameters RetrieveTransitionAnimationParameters() {
            // The constructor takes the interval first, then the count.
            return new AnimationParameters(FrameInterval, FrameCount); 
        }        

        void AssignProperties(IAnimationParameters properties) {
            FrameCount = properties.FrameCount.GetValueOrDefault();
            FrameInterval = properties.FrameInterval.GetValueOrDefault();
        }

        public void Reset() { AssignProperties(defaultPropertiesCore); }
        public override string ToString() { return OptionsHelper.GetObjectText(this, true); }
    }
}
