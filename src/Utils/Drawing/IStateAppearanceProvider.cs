/*
 * Maps an ObjectState, which may combine several flags, to the AppearanceObject to use.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public interface IStateAppearanceProvider {
	    AppearanceObject GetAppearance(ObjectState state);
	}
}
