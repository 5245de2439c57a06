/*
 * Lets view models pick a folder through a Windows Forms folder dialog. Settings come from the
 * options at construction, are staged on a standard FolderBrowserDialog, may be adjusted by the
 * optional DialogStyle callback, and are then copied onto the dialog built by CreateDialog. A
 * confirmed choice is kept in ResultPath, which later calls can reuse as their starting folder.
 * Instances are built through the static Create overloads, because the constructors are protected.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Design;
using DevExpress.Utils.CommonDialogs;
using DevExpress.Utils.MVVM.Services.Internal;
namespace DevExpress.Utils.MVVM.Services {
	[ComVisible(true)]
	public class FolderBrowserDialogService {
		/// <summary>
		/// Optional hook that runs on the staging dialog after the service's own settings are
		/// applied, so anything it sets overrides them before they are copied to the shown dialog.
		/// </summary>
		[Browsable(false)]
		public Action<FolderBrowserDialog> DialogStyle;
		protected FolderBrowserDialogService(IWin32Window owner, FolderBrowserDialogServiceOptions options) : this(owner, options, FolderBrowserStyle.Default) { }
		/// <summary>
		/// options is read without a null check; Create passes
		/// FolderBrowserDialogServiceOptions.Default when the caller gives null.
		/// </summary>
		protected FolderBrowserDialogService(IWin32Window owner, FolderBrowserDialogServiceOptions options, FolderBrowserStyle dialogStyle) {
			Owner = owner;
			RootFolder = options.RootFolder;
			StartPath = options.StartPath;
			ShowNewFolderButton = FileDialogServicesHelper.TrueDefaultValue(options.ShowNewFolderButton);
			Description = options.Description;
			RestorePreviouslySelectedDirectory = FileDialogServicesHelper.TrueDefaultValue(options.RestorePreviouslySelectedDirectory);
			FolderBrowserStyle = dialogStyle;
		}
		[Browsable(false)]
		public IWin32Window Owner { get; private set; }
		/// <summary>
		/// Set only when the dialog returns OK, so a cancelled dialog leaves the previous path in
		/// place.
		/// </summary>
		[Browsable(false)]
		public string ResultPath { get; private set; }
		[DefaultValue(null)]
		public string StartPath { get; set; }
		[DefaultValue(null)]
		public string Description { get; set; }
		[DefaultValue(Environment.SpecialFolder.Desktop)]
		public Environment.SpecialFolder RootFolder { get; set; }
		[DefaultValue(true)]
		public bool ShowNewFolderButton { get; set; }
		[DefaultValue(true)]
		public bool RestorePreviouslySelectedDirectory { get; set; }
		[DefaultValue(FolderBrowserStyle.Default)]
		public FolderBrowserStyle FolderBrowserStyle { get; set; }
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public bool ShowDialog() {
			// This WinForms dialog is never shown. It only holds the settings that DialogStyle may
			// change and that AssignProperties copies to the real dialog, and it is disposed when
			// ShowDialog returns.
			using(var propertiesHolder = new FolderBrowserDialog()) {
				// Help requests from the shown dialog are passed to CommonDialogRuntimeHelper
				// together with the staging dialog.
				EventHandler helpRequestEvent = (o, e) => CommonDialogRuntimeHelper.InvokeHelpRequest(propertiesHolder, e);
				propertiesHolder.Description = Description;
				propertiesHolder.RootFolder = RootFolder;
				propertiesHolder.ShowNewFolderButton = ShowNewFolderButton;
				propertiesHolder.SelectedPath = GetSelectedPath();
				if(DialogStyle != null) {
					DialogStyle(propertiesHolder);
				}
				using(IFolderBrowserDialog dialog = CreateDialog()) {
					CommonDialogPropertiesHelper.AssignProperties(propertiesHolder, dialog);
					dialog.HelpRequest += helpRequestEvent;
					bool result = false;
					// Without an owner, the parameterless overload is used.
					if(Owner != null) {
						result = dialog.ShowDialog(Owner) == DialogResult.OK;
					} else {
						result = dialog.ShowDialog() == DialogResult.OK;
					}
					if(result) {
						ResultPath = dialog.SelectedPath;
					}
					return result;
				}
			}
		}
		/// <summary>
		/// If the creator returns null for the chosen style, the Standard style is used instead.
		/// </summary>
		protected virtual IFolderBrowserDialog CreateDialog() {
			return CommonDialogCreator.CreateFolderBrowserDialog(FolderBrowserStyle) ?? CommonDialogCreator.CreateFolderBrowserDialog(FolderBrowserStyle.Standard);
		}
		/// <summary>
		/// A remembered ResultPath wins over StartPath. With StartPath "C:\Data",
		/// RestorePreviouslySelectedDirectory true and a previous pick "D:\Out", the dialog opens
		/// at "D:\Out". Before any pick, or with restore turned off, it opens at "C:\Data". With
		/// neither value set, it gets an empty string.
		/// </summary>
		string GetSelectedPath() {
			string result = string.Empty;
			if(!string.IsNullOrEmpty(StartPath)) {
				result = StartPath;
			}
			if(RestorePreviouslySelectedDirectory && !string.IsNullOrEmpty(ResultPath)) {
				result = ResultPath;
			}
			return result;
		}
		public static FolderBrowserDialogService Create() {
			return Create(null, null);
		}
		public static FolderBrowserDialogService Create(FolderBrowserDialogServiceOptions options) {
			return Create(null, options);
		}
		public static FolderBrowserDialogService Create(FolderBrowserStyle dialogStyle) {
			return Create(null, null, dialogStyle);
		}
		public static FolderBrowserDialogService Create(IWin32Window owner, FolderBrowserDialogServiceOptions options) {
			return Create(owner, options, FolderBrowserStyle.Default);
		}
		/// <summary>
		/// The concrete type comes from the MVVM types resolver and is built by
		/// DynamicServiceSource with the three constructor arguments. A null options value is
		/// replaced by the default options.
		/// </summary>
		public static FolderBrowserDialogService Create(IWin32Window owner, FolderBrowserDialogServiceOptions options, FolderBrowserStyle dialogStyle) {
			var mvvmTypesResolver = MVVMTypesResolver.Instance as IMVVMServiceTypesResolver;
			return DynamicServiceSource.Create<FolderBrowserDialogService, IWin32Window, FolderBrowserDialogServiceOptions, FolderBrowserStyle>(mvvmTypesResolver.GetIFolderBrowserDialogServiceType(), owner, options ?? FolderBrowserDialogServiceOptions.Default, dialogStyle);
		}
		/// <summary>
		/// Registers a lambda that builds a service with the default style and options each time it
		/// is invoked.
		/// </summary>
		internal static void RegisterService() {
			FileDialogServicesHelper.RegisterService(() => Create());
		}
		internal static void RegisterService(FolderBrowserStyle dialogStyle) {
			FileDialogServicesHelper.RegisterService(() => Create(dialogStyle));
		}
	}
}
