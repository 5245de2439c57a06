/*
 * Declares BaseObject, an empty class with no members of its own.
 */
namespace DevExpress.Utils.Base {
	public class BaseObject { }
}
