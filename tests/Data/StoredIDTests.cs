/*
 * Checks that stored IDs compare by number and that Undefined sorts below even -5. It also checks
 * that a new storable object starts Undefined and how Undefined prints.
 */
using DevExpress.Printing.Utils.DocumentStoring;
using Xunit;

namespace Tests.Data {
	public class StoredIDTests {
		class Stored : StorableObjectBase { }
		[Fact]
		public void IdsOrderByNumberAndStartUndefined() {
			Assert.True(new StoredID(3).CompareTo(new StoredID(7)) < 0);
			Assert.True(StoredID.Undefined.CompareTo(new StoredID(-5)) < 0);
			IStorableObject stored = new Stored();
			Assert.True(stored.StoredID.IsUndefined);
			Assert.Equal("Undefined", StoredID.Undefined.ToString());
		}
	}
}
