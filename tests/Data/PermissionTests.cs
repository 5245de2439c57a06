/*
 * Checks that PermissionCheckerSet reuses its checkers. A read grant on a folder also covers a
 * file inside it, so only one checker is stored, and a permission of another kind adds a second.
 * The private checkers list is read by reflection to count them.
 */
using System.Collections;
using System.IO;
using System.Reflection;
using System.Security.Permissions;
using DevExpress.Data.Helpers;
using Xunit;

namespace Tests.Data {
	public class PermissionTests {
		[Fact]
		public void IsGrantedReusesACheckerThatCoversTheAskedPermission() {
			var set = new PermissionCheckerSet();
			var checkers = (IList)typeof(PermissionCheckerSet).GetField("checkers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(set);
			// The folder's name is longer than the file's: Mono's path-subset check needs that.
			string folder = Path.Combine(Path.GetTempPath(), "permissions");
			Assert.True(set.IsGranted(new FileIOPermission(FileIOPermissionAccess.Read, folder)));
			Assert.True(set.IsGranted(new FileIOPermission(FileIOPermissionAccess.Read, Path.Combine(folder, "a.txt"))));
			// The file read is covered by the folder's checker, so the count stays at 1.
			Assert.Equal(1, checkers.Count);
			Assert.True(set.IsGranted(new SecurityPermission(SecurityPermissionFlag.Execution)));
			Assert.Equal(2, checkers.Count);
		}
	}
}
