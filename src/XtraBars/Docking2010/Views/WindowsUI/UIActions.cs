/*
 * Declares interfaces for commands, command lists, flyout actions and caption targets, plus a
 * properties class that owns an ImageOptions created with it and never replaced.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI {
	public interface ICommand<T> { }
	public interface IUIActionList<T> {
		IEnumerable<ICommand<T>> Commands { get; }
	}
	public interface IContentContainerActionList { }
	public interface IFlyoutAction {
		FlyoutCommandCollection Commands { get; }
		event EventHandler Changed;
	}
	public interface ISupportUICommand {
		string Caption { set; }
	}
	public class UIActionPropertiesCore {
		ImageOptions imageOptions = new ImageOptions();
		public ImageOptions ImageOptions { get { return imageOptions; } }
	}
}
