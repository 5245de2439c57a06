using System.Collections.Generic;
using System.Security;
namespace DevExpress.Data.Helpers {
	/// <summary>
	/// Caches one checker per distinct permission it has been asked about. The list only grows and
	/// is never cleared.
	/// </summary>
	class PermissionCheckerSet {
		List<PermissionChecker> checkers = new List<PermissionChecker>();
		public bool IsGranted(IPermission permission) {
			PermissionChecker checker = GetChecker(permission);
			if(checker == null) {
				checker = new PermissionChecker(permission);
				checkers.Add(checker);
			}
			return checker.IsPermissionGranted;
		}
		PermissionChecker GetChecker(IPermission permission) {
			foreach(PermissionChecker checker in checkers) {
				// A cached checker answers for an equal permission, and a granted one also for a narrower
				// permission of the same type, so such a request does not create another checker.
				if(checker.Permission.GetType() == permission.GetType() && permission.IsSubsetOf(checker.Permission)
					&& (checker.IsPermissionGranted || checker.Permission.IsSubsetOf(permission)))
					return checker;
			}
			return null;
		}
	}
}
