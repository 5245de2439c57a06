/*
 * Resolves a base folder for a TaskbarAssistant: at run time the folder of the entry assembly, in
 * design mode whatever a subclass supplies by overriding the design-time hook.
 */
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Taskbar {
    [ComVisible(true)]
    public class TaskbarAssistantDesignTimeManagerBase {
        IComponent component;

        public TaskbarAssistantDesignTimeManagerBase(IComponent component) {
            this.component = component;
        }

        /// <summary>
        /// Yields null when the wrapped component is not a TaskbarAssistant, so GetProjectPath
        /// requires one.
        /// </summary>
        TaskbarAssistant TaskbarAssistant {
            get { return component as TaskbarAssistant; }
        }

        public string GetProjectPath() {
            if(!TaskbarAssistant.IsDesignMode) {
                return GetIconsPathRunTime();
            }
            return GetProjectPathDesignTime();
        }

        protected virtual string GetIconsPathRunTime() {
            string location = Assembly.GetEntryAssembly().Location;
            // Path.Combine with a single element returns it unchanged, so an entry assembly at
            // C:\App\bin\App.exe gives C:\App\bin.
            string[] parts = new string[] { Directory.GetParent(location).ToString() };
            return Path.Combine(parts);
        }

        /// <summary>
        /// The base returns an empty string; a real design-time path comes only from an override.
        /// </summary>
        protected virtual string GetProjectPathDesignTime() {
            return string.Empty;
        }
    }
}
