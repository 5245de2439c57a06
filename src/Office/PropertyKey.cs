/*
 * PropertyKey is an integer identifier that also records whether it was ever constructed, so the
 * default value (Empty) differs from a key built with id 0. Create gives the next free id for a
 * type by reading that type's public static PropertyKey fields, inherited ones included. Bitwise
 * operators and the implicit int conversion always yield initialized keys.
 */
using DevExpress.Utils;

namespace DevExpress.Office {
	using System;
	using System.Collections.Generic;
	using System.Reflection;

	#region PropertyKey
	public struct PropertyKey : IConvertToInt<PropertyKey> {
		/// <summary>
		/// Int32.MinValue marks the undefined key, and ToString prints it by name.
		/// </summary>
		public static PropertyKey Undefined = new PropertyKey(Int32.MinValue);
		public static PropertyKey Empty = new PropertyKey();
		public static PropertyKey Create(Type forType) {
			List<int> list = new List<int>();
			Type selfType = typeof(PropertyKey);
			FieldInfo[] fields = forType.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
			foreach (FieldInfo field in fields) {
				if (field.FieldType == selfType) {
					PropertyKey key = (PropertyKey)field.GetValue(null);
					// Empty fields are skipped, so a default-valued field does not count as using
					// id 0.
					if (!key.IsEmpty) {
						list.Add(key.id);
					}
				}
			}
			if (list.Count == 0)
				return new PropertyKey(0);
			// A descending sort puts the largest id first; fields with ids 0, 3 and 1 give 3, so
			// the new key is 4.
			list.Sort((x, y) => y.CompareTo(x));
			int newKeyId = list[0];
			return new PropertyKey(newKeyId + 1);
		}
		readonly int id;
		bool isInitialized;
		public PropertyKey(int id) {
			this.id = id;
			this.isInitialized = true;
		}
		internal bool IsEmpty { get { return !isInitialized; } }
		public override bool Equals(object obj) {
			if (!(obj is PropertyKey))
				return false;
			PropertyKey propertyKey = (PropertyKey)obj;
			// Both parts must match: Empty and new PropertyKey(0) are unequal even though both
			// hash to 0.
			return propertyKey.id == id && propertyKey.isInitialized == isInitialized;
		}
		public override int GetHashCode() {
			return id;
		}
		public static bool operator ==(PropertyKey key1, PropertyKey key2) {
			return key1.Equals(key2);
		}
		public static bool operator !=(PropertyKey key1, PropertyKey key2) {
			return !key1.Equals(key2);
		}
		/// <summary>
		/// The result is always initialized, so Empty | Empty is not Empty.
		/// </summary>
		public static PropertyKey operator |(PropertyKey key1, PropertyKey key2) {
			return new PropertyKey(key1.id | key2.id);
		}
		public static PropertyKey operator &(PropertyKey key1, PropertyKey key2) {
			return new PropertyKey(key1.id & key2.id);
		}
		public static PropertyKey operator ^(PropertyKey key1, PropertyKey key2) {
			return new PropertyKey(key1.id ^ key2.id);
		}
		public static PropertyKey operator ~(PropertyKey key) {
			return new PropertyKey(~key.id);
		}
		public static implicit operator PropertyKey(int id) { 
			return new PropertyKey(id);
		}
		public override string ToString() {
			if (this == Undefined)
				return "Undefined";
			if (this == Empty)
				return "Empty";
			return id.ToString();
		}
		int IConvertToInt<PropertyKey>.ToInt() {
			return id;
		}
		PropertyKey IConvertToInt<PropertyKey>.FromInt(int value) {
			return new PropertyKey(value);
		}
	}
	#endregion
}
