/*
 * Checks PropertyKey.Create, which looks at the static keys of a type and returns the next unused
 * one. With keys 0, 1 and 4 it gives 5, one past the highest.
 */
using DevExpress.Office;
using Xunit;

namespace Tests.Data {
	public class PropertyKeyTests {
		class Keys { public static PropertyKey A = 0, B = 1, C = 4; }
		class KeysWithUndefined { public static PropertyKey A = PropertyKey.Undefined, B = 1; }
		class NoKeys { public static PropertyKey A = PropertyKey.Empty; }
		[Fact]
		public void CreateGivesTheNextUnusedKey() {
			Assert.Equal(new PropertyKey(5), PropertyKey.Create(typeof(Keys)));
		}
		[Fact]
		public void CreateSkipsEmptyAndNeverStartsFromUndefined() {
			// Empty is skipped, so a type whose only key is Empty starts at 0. Undefined is
			// skipped too, so with Undefined and 1 the result is 2.
			Assert.Equal(new PropertyKey(0), PropertyKey.Create(typeof(NoKeys)));
			Assert.Equal(new PropertyKey(2), PropertyKey.Create(typeof(KeysWithUndefined)));
		}
	}
}
