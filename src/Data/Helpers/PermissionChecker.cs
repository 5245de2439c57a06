using System.Security;
namespace DevExpress.Data.Helpers {
	/// <summary>
	/// Demands the permission once, on first read of IsPermissionGranted, and keeps the answer.
	/// </summary>
	class PermissionChecker {
		readonly IPermission permission;
		bool? isPermissionGranted;
		public PermissionChecker(IPermission permission) {
			this.permission = permission;
		}
		public IPermission Permission { get { return permission; } }
		public bool IsPermissionGranted {
			get {
				if(!isPermissionGranted.HasValue)
					isPermissionGranted = Demand();
				return isPermissionGranted.Value;
			}
		}
		bool Demand() {
			try {
				permission.Demand();
				return true;
			} catch(SecurityException) {
				return false;
			}
		}
	}
}
