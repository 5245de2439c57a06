/*
 * Shows a progress panel only for loads of at least 50 items and times its display with one
 * stopwatch shared by all callers. A visible wait that ends between 150 and 500 milliseconds is
 * stretched to 500.
 */
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraEditors.Filtering {
    static class ProgressTracker {
        const int MaxItems = 50;
        const int MinDelay = 150;
        const int MaxDelay = 500;

        static readonly Stopwatch progressTracker = new Stopwatch();

        public static bool EnsureProgressPanel(ref ProgressPanel progress, int? count) {
            // A null count counts as zero, so the method tears down any existing panel and returns
            // false.
            if (count.GetValueOrDefault() < MaxItems) {
                progressTracker.Reset();
                DestroyProgressPanel(ref progress);
                return false;
            }
            progressTracker.Restart();
            if (progress == null) {
                progress = new ProgressPanel {
                    AnimationDelay = MinDelay,
                    Dock = DockStyle.Fill,
                    ShowCaption = false,
                    ShowDescription = false,
                    ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter,
                    WaitAnimationType = WaitingAnimatorType.Default
                };
            }
            // The result is always true here, because the panel was just ensured to exist.
            return progress != null;
        }
        public static void DestroyProgressPanel(ref ProgressPanel progress) {
            if (progress != null)
                progress.Dispose();
            progress = null;
        }
        public static void CompleteVisibleProgress() {
            progressTracker.Stop();
            // Example: after 200 ms the thread sleeps 300 ms; at 150 ms or less, or at 500 ms or
            // more, it returns at once. The sleep blocks the calling thread.
            if ((progressTracker.ElapsedMilliseconds > MinDelay) && (progressTracker.ElapsedMilliseconds < MaxDelay))
                Thread.Sleep(MaxDelay - (int)progressTracker.ElapsedMilliseconds);
        }
    }
}
