/*
 * Checks the verdict that SafeSerializationBinder.Ensure reports through
 * XtraSerializationSecurityTrace for each pair of assembly and type name. It also checks that
 * registering a known type changes a verdict. Verdict subscribes a filter for the asked pair and
 * runs Ensure. It unsubscribes in finally so later tests are not affected, then joins whatever was
 * reported.
 */
using System.Collections.Generic;
using DevExpress.Data.Internal;
using DevExpress.Utils.Design;
using Xunit;

namespace Tests.Data {
	public class SerializationTests {
		class Foo { }
		static string Verdict(string assembly, string type) {
			var verdicts = new List<string>();
			// Only reports for this exact pair are kept; reports for any other pair are ignored.
			System.Action<string, string, string> handler = (v, a, t) => { if(a == assembly && t == type) verdicts.Add(v); };
			XtraSerializationSecurityTrace.Reported += handler;
			try {
				SafeSerializationBinder.Ensure(assembly, type);
			} finally {
				XtraSerializationSecurityTrace.Reported -= handler;
			}
			return string.Join(",", verdicts);
		}
		[Fact]
		public void EnsureReportsUnsafeThenTrustedThenNonTrusted() {
			Assert.Equal("Trusted", Verdict("mscorlib, Version=4.0.0.0", "System.Int32"));
			// A type deemed unsafe is reported as Unsafe even when it comes from mscorlib, while a
			// plain Int32 is Trusted.
			Assert.Equal("Unsafe", Verdict("mscorlib", "System.Exception"));
			Assert.Equal("Unsafe", Verdict("mscorlib", "System.Runtime.Remoting.ObjRef"));
			string assembly = typeof(Foo).Assembly.GetName().Name + ", Version=1.0";
			Assert.Equal("NonTrusted", Verdict(assembly, typeof(Foo).FullName));
			// After registration the same pair turns Trusted. The registration is static, so it
			// stays in place for later tests.
			SafeSerializationBinder.RegisterKnownType(typeof(Foo));
			Assert.Equal("Trusted", Verdict(assembly, typeof(Foo).FullName));
		}
		[Fact]
		public void AssemblyMustEqualKeyOrGoOnWithAComma() {
			// The assembly name must equal the key exactly or continue with a comma after it, so
			// "mscorlibx" and null are both NonTrusted.
			Assert.Equal("NonTrusted", Verdict("mscorlibx", "System.Int32"));
			Assert.Equal("NonTrusted", Verdict(null, "System.Int32"));
			string root = typeof(SafeSerializationBinder).Namespace.Split('.')[0];
			// An assembly name built from the library's own root namespace and followed by a comma
			// is accepted for types under that root.
			Assert.Equal("Trusted", Verdict(root + ".Data.v18.1, Culture=neutral", root + ".Utils.Foo"));
			// This type is Trusted even with an unrelated assembly name.
			Assert.Equal("Trusted", Verdict("Other", "System.Web.UI.WebControls.Unit"));
		}
	}
}
