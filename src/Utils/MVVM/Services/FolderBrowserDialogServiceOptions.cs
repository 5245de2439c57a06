/*
 * Plain settings for a folder browser dialog; Default builds a fresh instance on each read, so
 * changing it alters no shared object.
 */
using System;

namespace DevExpress.Utils.MVVM.Services {
	public class FolderBrowserDialogServiceOptions {
		public static FolderBrowserDialogServiceOptions Default {
			get { return new FolderBrowserDialogServiceOptions(); }
		}
		public Environment.SpecialFolder RootFolder { get; set; }
		public string StartPath { get; set; }
		public bool? ShowNewFolderButton { get; set; }
		public string Description { get; set; }
		public bool? RestorePreviouslySelectedDirectory { get; set; }
	}
}
