/*
 * Sorts a serialized type, given by its assembly name and type name, into one of three verdicts,
 * each reported through XtraSerializationSecurityTrace: unsafe, trusted or not trusted. Ensure
 * checks a block list first and an allow list second. Both lists combine exact type names that
 * ignore the assembly, assembly-plus-type-prefix ranges, and pairs whose DevExpress assembly name
 * is first rewritten by GetDXAssembly. The allow list also reads a shared, lock-guarded list of
 * pairs added at run time through RegisterKnownType. Every name comparison ignores case under the
 * invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using DevExpress.Utils.Design;
namespace DevExpress.Data.Internal {
	[System.Runtime.InteropServices.ComVisible(true)]
	public static class SafeSerializationBinder {
		/// <summary>
		/// The verdict leaves only through the trace calls, since the method returns nothing. The
		/// order of the checks matters: mscorlib's System.Exception fits the allow list's "System."
		/// range, but the block list is checked first, so it is reported as unsafe.
		/// </summary>
		public static void Ensure(string assemblyName, string typeName) {
			if(UnsafeTypes.Match(assemblyName, typeName)) {
				XtraSerializationSecurityTrace.UnsafeType(assemblyName, typeName);
				return;
			}
			if(WhiteList.Match(assemblyName, typeName)) {
				XtraSerializationSecurityTrace.TrustedType(assemblyName, typeName);
				return;
			}
			XtraSerializationSecurityTrace.NonTrustedType(assemblyName, typeName);
		}
		/// <summary>
		/// Stores the type's simple assembly name, without version or key, and its full type name.
		/// A null type is ignored. Later matching treats the stored type name as a prefix.
		/// </summary>
		public static void RegisterKnownType(Type type) {
			WhiteList.RegisterDXControlDependency(type);
		}
		static class WhiteList {
			/// <summary>
			/// Exact type names, accepted whatever assembly they come from.
			/// </summary>
			static readonly HashSet<string> types = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase) {
				   "System.Web.UI.IndexedString",
				   "System.Web.UI.WebControls.Unit",
				   "System.Web.UI.WebControls.UnitType",
				   "System.Web.UI.WebControls.BorderStyle",
				   "System.Web.UI.WebControls.HorizontalAlign",
				   "System.Web.UI.WebControls.VerticalAlign",
				   "System.Web.UI.WebControls.ImageAlign",
				   "System.Web.UI.WebControls.FontUnit",
				   "System.Web.UI.WebControls.FontSize",
				};
			/// <summary>
			/// Each pair is an assembly and a full type name. The assembly being checked goes
			/// through GetDXAssembly before the comparison, and the type name is compared as a
			/// prefix.
			/// </summary>
			static readonly KeyValuePair<string, string>[] dxKnownTypes = new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("DevExpress.Utils.v18.1", "DevExpress.Utils.ImageCollectionStreamer"),
					new KeyValuePair<string, string>("DevExpress.Utils.v18.1", "DevExpress.Utils.DPIAwareImageCollectionStreamer"),
					new KeyValuePair<string, string>("DevExpress.XtraBars.v18.1", "DevExpress.XtraBars.BarManagerCategory"),
					new KeyValuePair<string, string>("DevExpress.PivotGrid.v18.1.Core", "DevExpress.XtraPivotGrid.FilterItem"),
					new KeyValuePair<string, string>("DevExpress.SpellChecker.v18.1.Core", "DevExpress.XtraSpellChecker.SpellCheckerCustomDictionary"),
					new KeyValuePair<string, string>("DevExpress.SpellChecker.v18.1.Core", "DevExpress.XtraSpellChecker.DoubleMetaphoneIndexTable"),
					new KeyValuePair<string, string>("DevExpress.SpellChecker.v18.1.Core", "DevExpress.XtraSpellChecker.Algorithms.MetaphoneComparer"),
					new KeyValuePair<string, string>("DevExpress.SpellChecker.v18.1.Core", "DevExpress.XtraSpellChecker.Algorithms.Metaphone"),
					new KeyValuePair<string, string>("DevExpress.Web.ASPxSpellChecker.v18.1", "DevExpress.XtraSpellChecker.SpellCheckerCachedCustomDictionary"),
					new KeyValuePair<string, string>("DevExpress.XtraReports.v18.1", "DevExpress.XtraReports.UI.SerializableString"),
					new KeyValuePair<string, string>("DevExpress.XtraScheduler.v18.1.Core", "DevExpress.XtraScheduler.EmptyResourceId"),
					new KeyValuePair<string, string>("DevExpress.Web.v18.1", "DevExpress.Web.BackgroundImageRepeat"),
					new KeyValuePair<string, string>("DevExpress.Web.v18.1", "DevExpress.Web.BinaryStorageData"),
					new KeyValuePair<string, string>("DevExpress.Web.v18.1", "DevExpress.Web.Office.Internal.HibernationChamberDescriptor"),
					new KeyValuePair<string, string>("DevExpress.Web.v18.1", "DevExpress.Web.Office.Internal.HibernationChamber"),
					new KeyValuePair<string, string>("DevExpress.XtraReports.v18.1.Web.WebForms", "DevExpress.XtraReports.Web.Native.XRBinaryStorageData"),
					new KeyValuePair<string, string>("DevExpress.Xpo.v18.1", "DevExpress.Xpo.ObjectStubsQuery"),
					new KeyValuePair<string, string>("DevExpress.Xpo.v18.1", "DevExpress.Xpo.CommitObjectStubsResult"),
					new KeyValuePair<string, string>("DevExpress.Xpo.v18.1", "DevExpress.Xpo.GetObjectStubsByKeyQuery"),
					new KeyValuePair<string, string>("DevExpress.Xpo.v18.1", "DevExpress.Xpo.SerializableObjectLayerResult"),
					new KeyValuePair<string, string>("DevExpress.Xpo.v18.1", "DevExpress.Xpo.XPObjectStub"),
					new KeyValuePair<string, string>("DevExpress.Xpo.v18.1", "DevExpress.Xpo.XPObjectStubCollection"),
					new KeyValuePair<string, string>("DevExpress.Xpo.v18.1", "DevExpress.Xpo.XPDictionaryStub"),
					new KeyValuePair<string, string>("DevExpress.Xpo.v18.1", "DevExpress.Xpo.XPClassInfoStub"),
					new KeyValuePair<string, string>("DevExpress.Xpo.v18.1", "DevExpress.Xpo.XPClassInfoStubMemberItem"),
					new KeyValuePair<string, string>("DevExpress.Xpo.v18.1", "DevExpress.Xpo.XPClassInfoStubOldValueContainer"),
					new KeyValuePair<string, string>("DevExpress.DataAccess.v18.1", "DevExpress.DataAccess.Expression"),
					new KeyValuePair<string, string>("DevExpress.Data.v18.1", "DevExpress.DataAccess.Expression")
				};
			/// <summary>
			/// Each pair is an assembly and a namespace prefix, matched against the raw assembly
			/// name. "system.drawing, Version=..." fails the "system" key because the character
			/// after it is '.', not ',', but it matches the "system.drawing" key.
			/// </summary>
			static readonly KeyValuePair<string, string>[] typeRanges = new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("mscorlib", "System."),
					new KeyValuePair<string, string>("system", "System."),
					new KeyValuePair<string, string>("system.drawing", "System.Drawing.")
				};
			/// <summary>
			/// Compared only after GetDXAssembly rewrites the assembly name, so one namespace can
			/// be allowed from more than one assembly.
			/// </summary>
			static readonly KeyValuePair<string, string>[] dxTypeRanges = new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("devexpress.data.v18.1", "DevExpress.Utils."),
					new KeyValuePair<string, string>("devexpress.data.v18.1", "DevExpress.Data.Filtering."),
					new KeyValuePair<string, string>("devexpress.utils.v18.1", "DevExpress.Utils."),
					new KeyValuePair<string, string>("devexpress.data.v18.1", "DevExpress.Xpo.DB."),
				};
			/// <summary>
			/// Tries the cheap exact lookup first, and the || chain stops at the first rule that
			/// accepts.
			/// </summary>
			public static bool Match(string assembly, string type) {
				return types.Contains(type) ||
					TypeRanges.Match(typeRanges, assembly, type) ||
					TypeRanges.MatchDX(dxTypeRanges, assembly, type) ||
					DXKnownTypes.Match(dxKnownTypes, assembly, type) ||
					DXKnownTypes.IsControlDependency(assembly, type);
			}
			public static void RegisterDXControlDependency(Type type) {
				if(type != null && type.Assembly != null) {
					RegisterDXControlDependency(type.Assembly.GetName().Name, type.FullName);
				}
			}
			/// <summary>
			/// Null or empty names are dropped here, so they never reach the shared list.
			/// </summary>
			public static void RegisterDXControlDependency(string assembly, string type) {
				if(!string.IsNullOrEmpty(assembly) && !string.IsNullOrEmpty(type)) {
					DXKnownTypes.RegisterControlDependency(assembly, type);
				}
			}
		}
		static class UnsafeTypes {
			/// <summary>
			/// Exact names that are blocked from any assembly, even where an allow-list range would
			/// accept them.
			/// </summary>
			static readonly HashSet<string> types = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase) {
				   "System.DelegateSerializationHolder",
				   "System.DelegateSerializationHolder+DelegateEntry",
				   "System.Reflection.MemberInfoSerializationHolder",
				   "System.UnitySerializationHolder",
				   "System.Management.Automation.PSObject",
				   "System.Workflow.ComponentModel.Serialization.ActivitySurrogateSelector",
				   "System.AppDomainSetup",
				   "System.Exception",
				   "System.BadImageFormatException",
				   "System.MissingFieldException",
				   "System.MissingMemberException",
				   "System.MissingMethodException",
				   "System.IO.FileLoadException",
				   "System.IO.FileNotFoundException",
				   "System.Security.SecurityException",
				   "System.Security.Permissions.PublisherIdentityPermissionAttribute",
				   "System.Security.Permissions.PermissionSetAttribute",
				   "System.Collections.Generic.ComparisonComparer`1",
				   "System.Reflection.RuntimeAssembly",
				   "System.Reflection.DefaultMemberAttribute",
				   "System.Reflection.Emit.ModuleBuilderData",
				   "System.Net.FileWebRequest",
				   "System.Net.HttpWebRequest",
				   "System.Media.SoundPlayer",
				   "System.Configuration.ConfigurationException",
				   "System.Runtime.Versioning.FrameworkName",
				   "System.RuntimeType",
				   "System.RuntimeTypeHandle",
				   "System.Resources.ResourceManager",
				   "System.Reflection.RuntimeConstructorInfo",
				   "System.Reflection.RuntimeEventInfo",
				   "System.Reflection.RuntimeFieldInfo",
				   "System.Reflection.RuntimeMethodInfo",
				   "System.Reflection.RuntimePropertyInfo",
				   "System.Reflection.RuntimeParameterInfo",
				   "System.Reflection.RuntimeModule",
				   "System.Reflection.RtFieldInfo",
				   "System.Reflection.MdFieldInfo",
				   "System.Reflection.ParameterInfo",
				   "System.Reflection.Pointer",
				   "System.Reflection.TypeDelegator",
				   "System.Reflection.CustomAttributeTypedArgument",
				   "System.Runtime.CompilerServices.RequiredAttributeAttribute",
				   "System.Runtime.CompilerServices.StateMachineAttribute",
				   "System.Security.Permissions.ResourcePermissionBase",
				   "System.ComponentModel.LicenseException",
				   "System.CodeDom.Compiler.TempFileCollection",
				};
			/// <summary>
			/// Whole namespaces blocked by assembly. For example, System.Diagnostics.Process from
			/// mscorlib is caught here, although it also fits the allow list's mscorlib "System."
			/// range.
			/// </summary>
			static readonly KeyValuePair<string, string>[] typeRanges = new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("mscorlib", "System.Diagnostics."),
					new KeyValuePair<string, string>("mscorlib", "System.Runtime.Serialization."),
					new KeyValuePair<string, string>("mscorlib", "System.Runtime.Remoting."),
					new KeyValuePair<string, string>("system", "System.CodeDom.")
				};
			/// <summary>
			/// Full exception names, compared as prefixes after GetDXAssembly rewrites the
			/// assembly.
			/// </summary>
			static readonly KeyValuePair<string, string>[] dxTypeRanges = new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("DevExpress.Data.v18.1", "DevExpress.Xpo.DB.Exceptions.PropertyTypeMappingMissingException"),
					new KeyValuePair<string, string>("DevExpress.Xpo.v18.1", "DevExpress.Xpo.Exceptions.UnableToFillRefTypeException"),
				};
			/// <summary>
			/// Ranges are tested before the exact-name set, and any one hit marks the type as
			/// unsafe.
			/// </summary>
			public static bool Match(string assembly, string type) {
				return TypeRanges.Match(typeRanges, assembly, type) ||
					TypeRanges.MatchDX(dxTypeRanges, assembly, type) ||
					types.Contains(type);
			}
		}
		static class TypeRanges {
			/// <summary>
			/// A null or empty assembly never matches, and this check also keeps a null assembly
			/// out of the single-pair overload.
			/// </summary>
			internal static bool Match(KeyValuePair<string, string>[] ranges, string assembly, string type) {
				if(string.IsNullOrEmpty(assembly)) return false;
				for(int i = 0; i < ranges.Length; i++)
					if(Match(ranges[i], assembly, type))
						return true;
				return false;
			}
			/// <summary>
			/// Rewrites a DevExpress assembly name to its module name first, then applies the same
			/// prefix rules.
			/// </summary>
			internal static bool MatchDX(KeyValuePair<string, string>[] ranges, string assembly, string type) {
				return Match(ranges, DXKnownTypes.GetDXAssembly(assembly), type);
			}
			internal static bool Match(KeyValuePair<string, string> asmAndType, string assembly, string type) {
				string asm = asmAndType.Key;
				if(assembly.StartsWith(asm, StringComparison.InvariantCultureIgnoreCase)) {
					if(assembly.Length == asm.Length) {
						if(type.StartsWith(asmAndType.Value, StringComparison.InvariantCultureIgnoreCase)) {
							return true;
						}
					} else if(assembly[asm.Length] == ',' && type.StartsWith(asmAndType.Value, StringComparison.InvariantCultureIgnoreCase)) {
						return true;
					}
				}
				return false;
			}
		}
		static class DXKnownTypes {
			/// <summary>
			/// Guards every read and write of controlDependencies, so lookups and registrations
			/// running on different threads see a consistent list.
			/// </summary>
			static readonly object syncObj = new object();
			/// <summary>
			/// Holds pairs as they were registered, with the assembly names left unrewritten.
			/// </summary>
			static readonly List<KeyValuePair<string, string>> controlDependencies = new List<KeyValuePair<string, string>>(7);
			internal static bool IsControlDependency(string assembly, string type) {
				if(string.IsNullOrEmpty(assembly))
					return false;
				lock(syncObj) {
					return IsKnownControlTypeCore(assembly, type);
				}
			}
			internal static void RegisterControlDependency(string assembly, string type) {
				if(string.IsNullOrEmpty(assembly))
					return;
				lock(syncObj) {
					// A registration is skipped when an existing entry already matches it. That
					// includes an entry whose type name is a prefix of the new one, so the list
					// holds no duplicates.
					if(!IsKnownControlTypeCore(assembly, type)) {
						controlDependencies.Add(new KeyValuePair<string, string>(assembly, type));
					}
				}
			}
			/// <summary>
			/// The caller must hold syncObj. Only the queried assembly is rewritten by
			/// GetDXAssembly, and the stored keys are compared as they are.
			/// </summary>
			static bool IsKnownControlTypeCore(string assembly, string type) {
				for(int i = 0; i < controlDependencies.Count; i++) {
					if(TypeRanges.Match(controlDependencies[i], GetDXAssembly(assembly), type))
						return true;
				}
				return false;
			}
			/// <summary>
			/// Same test as TypeRanges.Match on an array, except that the queried assembly is first
			/// rewritten to its DevExpress module name.
			/// </summary>
			internal static bool Match(KeyValuePair<string, string>[] types, string assembly, string type) {
				if(string.IsNullOrEmpty(assembly)) return false;
				for(int i = 0; i < types.Length; i++)
					if(TypeRanges.Match(types[i], GetDXAssembly(assembly), type))
						return true;
				return false;
			}
			/// <summary>
			/// Returns null and any name not starting with "devexpress" unchanged. A DevExpress
			/// display name is cut at the first comma and trimmed before GetValidModuleName. For
			/// example, "DevExpress.Xpo.v18.1, Version=..." becomes "DevExpress.Xpo.v18.1", while a
			/// name with no comma is passed whole.
			/// </summary>
			internal static string GetDXAssembly(string assembly) {
				if(assembly != null && assembly.StartsWith("devexpress", StringComparison.InvariantCultureIgnoreCase)) {
					string[] parts = assembly.Split(',');
					if(parts != null && parts.Length > 1) {
						return DXAssemblyResolverEx.GetValidModuleName(parts[0].Trim());
					} else {
						return DXAssemblyResolverEx.GetValidModuleName(assembly);
					}
				}
				return assembly;
			}
		}
	}
}
