/*
 * Saves and restores a component's layout as a text string through WorkspaceManagerSerializer. The
 * layout at construction is kept as InitialState, and Deserialize falls back to it when given
 * null. Once the component is disposed, the service drops its reference and both operations do
 * nothing.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
namespace DevExpress.Utils.MVVM.Services {
	[ComVisible(true)]
	public class LayoutSerializationService {
		/// <summary>
		/// Not readonly, because target_Disposed clears it.
		/// </summary>
		IComponent target;
		readonly bool acceptNestedObjects;
		/// <summary>
		/// The target's type name, used as the application name for both saving and loading so that
		/// the two match.
		/// </summary>
		readonly string appName;
		protected LayoutSerializationService(IComponent target, bool acceptNestedObjects) {
			this.target = target;
			if(target != null) {
				appName = target.GetType().Name;
				target.Disposed += target_Disposed;
			}
			this.acceptNestedObjects = acceptNestedObjects;
			// Captured after target and acceptNestedObjects are set, since Serialize reads both;
			// it is null when target is null.
			InitialState = Serialize();
		}
		void target_Disposed(object sender, EventArgs e) {
			((IComponent)sender).Disposed -= target_Disposed;
			target = null;
		}
		public string InitialState { get; private set; }
		public string Serialize() {
			if(target == null) return null;
			using(MemoryStream stream = new MemoryStream()) {
				new WorkspaceManagerSerializer().Serialize(string.Empty, target, stream, appName, acceptNestedObjects);
				// Rewinds the stream so the reader starts at the beginning of what was just
				// written.
				stream.Seek(0, SeekOrigin.Begin);
				using(StreamReader reader = new StreamReader(stream)) {
					return reader.ReadToEnd();
				}
			}
		}
		public void Deserialize(string state) {
			if(target == null) return;
			state = state ?? InitialState;
			// An empty or whitespace state, including an empty InitialState, is ignored instead of
			// being passed to the serializer.
			if(string.IsNullOrWhiteSpace(state)) return;
			using(MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(state))) {
				new WorkspaceManagerSerializer().Deserialize(target, stream, appName);
			}
		}
		public static LayoutSerializationService Create(IComponent target, bool acceptNestedObjects) {
			var mvvmTypesResolver = MVVMTypesResolver.Instance as IMVVMServiceTypesResolver;
			return DynamicServiceSource.Create<LayoutSerializationService, IComponent, bool>(mvvmTypesResolver.GetILayoutSerializationServiceType(), target, acceptNestedObjects);
		}
	}
}
