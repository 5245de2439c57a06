using System;
using System.ComponentModel;
using System.Windows.Input;

namespace Tests {
	/// <summary>A site that puts its component in design mode and offers no services.</summary>
	class DesignSite : ISite {
		public IComponent Component { get; set; }
		public IContainer Container { get { return null; } }
		public bool DesignMode { get { return true; } }
		public string Name { get; set; }
		public object GetService(Type serviceType) { return null; }
	}
	/// <summary>A command that counts its runs and raises CanExecuteChanged on Raise.</summary>
	class FakeCommand : ICommand {
		public bool Enabled = true;
		public int Executed;
		public event EventHandler CanExecuteChanged;
		public bool CanExecute(object parameter) { return Enabled; }
		public void Execute(object parameter) { Executed++; }
		public void Raise() { CanExecuteChanged(this, EventArgs.Empty); }
	}
}
