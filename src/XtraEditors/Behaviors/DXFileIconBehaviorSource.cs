/*
 * Adapts a TextEdit to the file-icon and file-path behavior source interfaces, so behaviors
 * registered through BehaviorManager can read the edit's text as a path, listen for its value
 * changes and show an icon as its context image. The file-path variant also forwards completion
 * queries and writes accepted completions back into the edit. Each Register call gives
 * BehaviorManager a factory that wraps a TextEdit, and Suppress opts a component type out of that
 * wrapping.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;

namespace DevExpress.XtraEditors.Behaviors {
    [ComVisible(true)]
    public abstract class FileIconBehaviorSourceForTextEditBase : IFileIconBehaviorSource {
        /// <summary>
        /// The wrapped editor; Dispose sets it to null, after which the Image setter does nothing.
        /// </summary>
        protected TextEdit source;
        protected FileIconBehaviorSourceForTextEditBase(TextEdit source) {
            this.source = source;
        }
        /// <summary>
        /// OnDisposing runs only while an editor is still attached, so a second Dispose call skips
        /// it.
        /// </summary>
        void IDisposable.Dispose() {
            if(source != null)
                OnDisposing();
            source = null;
            GC.SuppressFinalize(this);
        }
        protected virtual void OnDisposing() {
        }
        Image IFileIconBehaviorSource.Image {
            set {
                if(source == null || source.Properties == null)
                    return;
                source.Properties.ContextImage = value;
            }
        }
        string IFileIconBehaviorSource.Path { get { return source.Text; } }
        event EventHandler IFileIconBehaviorSource.PathChanged {
            // Subscriptions go straight to the editor's EditValueChanged, and the wrapper keeps no
            // handler list of its own.
            add { source.EditValueChanged += value; }
            remove { source.EditValueChanged -= value; }
        }
    }
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), ComVisible(true)]
    public class FileIconBehaviorSourceForTextEdit : FileIconBehaviorSourceForTextEditBase {
#pragma warning disable 618
#pragma warning disable 612
        public static void Register() {
            // The factory lambda wraps whichever TextEdit instance BehaviorManager passes in.
            BehaviorManager.Register<TextEdit, FileIconBehavior, FileIconBehaviorSourceForTextEdit>(source => new FileIconBehaviorSourceForTextEdit(source));
        }
        public static void Suppress(Type componentType) {
            BehaviorManager.Suppress(componentType, typeof(FileIconBehaviorSourceForTextEdit));
        }
        public FileIconBehaviorSourceForTextEdit(TextEdit source) : base(source) {
        }
    }
#pragma warning restore 618
#pragma warning restore 612
    [ComVisible(true)]
    public class FilePathBehaviorSourceForTextEdit : FileIconBehaviorSourceForTextEditBase, IFilePathBehaviorSource {
#pragma warning disable 618
#pragma warning disable 612
        public static void Register() {
            BehaviorManager.Register<TextEdit, FilePathBehavior, FilePathBehaviorSourceForTextEdit>(source => new FilePathBehaviorSourceForTextEdit(source));
        }
        public static void Suppress(Type componentType) {
            BehaviorManager.Suppress(componentType, typeof(FilePathBehaviorSourceForTextEdit));
        }
        public FilePathBehaviorSourceForTextEdit(TextEdit source) : base(source) {
        }
        event EventHandler<QueryCompletionEventArgs> IPathCompletionBehaviorSource.QueryCompletion {
            add { source.QueryCompletion += value; }
            remove { source.QueryCompletion -= value; }
        }
        /// <summary>
        /// Replaces the text with the typed part plus the suggested remainder and selects only the
        /// remainder. For path "C:\Us" and completion "ers", the text becomes "C:\Users" and 3
        /// characters are selected from index 5, so typing replaces the suggestion.
        /// </summary>
        void IPathCompletionBehaviorSource.CompletePath(String path, String completion) {
            source.Text = path + completion;
            source.Select(path.Length, completion.Length);
        }
    }
#pragma warning restore 618
#pragma warning restore 612
}
