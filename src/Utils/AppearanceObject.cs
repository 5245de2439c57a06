using System;
namespace DevExpress.Utils {
	public interface IAppearanceOwner {
		bool IsLoading { get; }
	}
	public class AppearanceObject : IDisposable {
		IAppearanceOwner owner;
		bool isSubAppearance;
		public AppearanceObject() { }
		public AppearanceObject(IAppearanceOwner owner, bool isSubAppearance) {
			this.owner = owner;
			this.isSubAppearance = isSubAppearance;
		}
		public event EventHandler Changed;
		public virtual bool ShouldSerialize() {
			return false;
		}
		public virtual void Reset() {
		}
		protected virtual void OnChanged() {
			if(Changed != null) Changed(this, EventArgs.Empty);
		}
		public virtual void Dispose() {
			Changed = null;
		}
	}
}
