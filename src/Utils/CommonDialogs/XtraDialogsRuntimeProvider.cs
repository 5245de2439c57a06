/*
 * Lazily creates a single provider whose first access loads a fixed list of assemblies by name. If
 * all of them load, it keeps the dialogs assembly and builds skinnable dialogs by reflection,
 * mapping each requested interface to a type name. The creators return null when that assembly,
 * the type, or a matching instance is missing.
 */
namespace DevExpress.Utils.CommonDialogs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public class XtraDialogsRuntimeProvider
    {
        static object instanceSyncRoot = new object();
        static XtraDialogsRuntimeProvider instanceCore; 

        /// <summary>
        /// Maps each supported interface to the full name of the class instantiated for it; a type
        /// not listed here makes GetDialogTypeFullName throw.
        /// </summary>
        static List<KeyValuePair<Type, string>> dialogsFullNameMap = new List<KeyValuePair<Type, string>> {
            new KeyValuePair<Type, string>(typeof(IFolderBrowserDialog), "DevExpress.XtraEditors.XtraFolderBrowserDialog"),
            new KeyValuePair<Type, string>(typeof(IOpenFileDialog), "DevExpress.XtraEditors.XtraOpenFileDialog"),
            new KeyValuePair<Type, string>(typeof(ISaveFileDialog), "DevExpress.XtraEditors.XtraSaveFileDialog"),
        };
        
        /// <summary>
        /// Read once by Initialize on the first Instance access; changes made after that have no
        /// effect.
        /// </summary>
        public static string[] XtraDialogsAssemblies = new string[] { 
            "DevExpress.Dialogs.v18.1.Core",
            "DevExpress.XtraDialogs.v18.1",
            "DevExpress.Data.v18.1",
            "DevExpress.Utils.v18.1",
            "DevExpress.XtraEditors.v18.1",
            "DevExpress.XtraBars.v18.1",
            "DevExpress.XtraGrid.v18.1",
            "DevExpress.XtraTreeList.v18.1",
            "DevExpress.XtraLayout.v18.1"
        };

        XtraDialogsRuntimeProvider() {
        }
        /// <summary>
        /// Double-checked locking ensures Initialize runs once; if it throws, instanceCore stays
        /// null and the next access retries.
        /// </summary>
        public static XtraDialogsRuntimeProvider Instance { 
            get {
                if(instanceCore == null)
                    lock (instanceSyncRoot) {
                        if (instanceCore == null) {
                            Initialize();
                            instanceCore = new XtraDialogsRuntimeProvider();
                        }
                    }
                return instanceCore;
            }
        }

        public IFolderBrowserDialog CreateFolderBrowser() {
            return CreateDialog<IFolderBrowserDialog>();
        }
        public IOpenFileDialog CreateOpenFileDialog() {
            return CreateDialog<IOpenFileDialog>();
        }
        public ISaveFileDialog CreateSaveFileDialog() {
            return CreateDialog<ISaveFileDialog>();
        }

        static TDialog CreateDialog<TDialog>() where TDialog : class, ICommonDialog {
            // Null when Initialize stopped early because an assembly failed to load.
            if(XtraDialogAssembly == null)
                return null;

            var dialogTypeName = GetDialogTypeFullName(typeof(TDialog));
            var dialogType = XtraDialogAssembly.GetType(dialogTypeName);
            if(dialogType == null)
                return null;

            var dialogObject = Activator.CreateInstance(dialogType);
            var result = dialogObject as TDialog;
            // An object that doesn't implement the requested interface is disposed rather than
            // abandoned, and null is returned.
            if(result == null && dialogObject is IDisposable)
                ((IDisposable)dialogObject).Dispose();
            return result;
        }

        static string GetDialogTypeFullName(Type type) {
            // For an unmapped type FirstOrDefault yields a default pair whose Value is null, which
            // raises the exception below.
            var item = dialogsFullNameMap.FirstOrDefault(x => x.Key == type);
            var result = item.Value;
            if(string.IsNullOrEmpty(result))
                throw new ArgumentException("Unsupported dialog type.");
            return result;
        }

        static Assembly XtraDialogAssembly { get; set; }
        static void Initialize() {
            foreach(var name in XtraDialogsAssemblies) {
                if(!AssemblyHelper.IsLoadedAssembly(name)) {
                    AssemblyHelper.LoadDXAssembly(name);
                    // Stops at the first assembly still missing after a load attempt, leaving
                    // XtraDialogAssembly null so every creator returns null.
                    if(!AssemblyHelper.IsLoadedAssembly(name))
                        return; 
                }            
            }
            // All assemblies are present at this point; loading by name again yields the Assembly
            // object used for type lookups.
            XtraDialogAssembly = AssemblyHelper.LoadDXAssembly("DevExpress.XtraDialogs.v18.1");
        }
    }
}
