/*
 * Badge and validation hint property types whose CloneCore returns a new instance of the same
 * type.
 */
using DevExpress.Utils.Base;
namespace DevExpress.Utils.VisualEffects {
	public enum GuideFlyoutLocation { Default }
	public class BadgeProperties : AdornerElementProperties {
		protected override IBaseProperties CloneCore() {
			return new BadgeProperties();
		}
	}
	public class ValidationHintProperties : AdornerElementProperties {
		protected override IBaseProperties CloneCore() {
			return new ValidationHintProperties();
		}
	}
}
