/*
 * Gives storable objects an integer-based identity. StorableObjectBase keeps one StoredID per
 * instance, starting as Undefined until a caller assigns a real one. StoredID wraps a single int
 * and reserves int.MinValue to mean "undefined". Equality, hashing and ordering all come straight
 * from that int, so two IDs with the same number are interchangeable.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Printing.Utils.DocumentStoring
{
    [ComVisible(true)]
    public abstract class StorableObjectBase : IStorableObject
    {
        /// <summary>
        /// This is an explicit interface implementation, so the ID can only be read or set through
        /// an IStorableObject reference, not through the class itself.
        /// </summary>
        StoredID IStorableObject.StoredID
        {
            get { return storedID; }
            set { storedID = value; }
        }

        StoredID storedID = StoredID.Undefined;

        protected StorableObjectBase()
        {
        }
    }

    [ComVisible(true)]
    public struct StoredID : IComparable
    {
        public const int UndefinedID = int.MinValue;
        public static StoredID Undefined = new StoredID(UndefinedID);

        readonly int id;

        public int Id { get { return id; } }

        public StoredID(int id)
        {
            this.id = id;
        }

        public bool IsUndefined { get { return id == UndefinedID; } }
        public override string ToString()
        {
            return IsUndefined ? "Undefined" : id.ToString();
        }
        public static bool operator ==(StoredID x, StoredID y)
        {
            return x.id == y.id;
        }
        public static bool operator !=(StoredID x, StoredID y)
        {
            return x.id != y.id;
        }
        /// <summary>
        /// The argument must be a boxed StoredID, because it is cast without a type check.
        /// </summary>
        public override bool Equals(object obj)
        {
            return id == ((StoredID)obj).id;
        }
        public override int GetHashCode()
        {
            return id;
        }

        public int CompareTo(object obj)
        {
            // Ordering follows the raw int. Undefined holds int.MinValue, so it sorts before every
            // defined ID: Undefined compared with StoredID(0) gives a negative result.
            return ((int)id).CompareTo(((StoredID)obj).Id);
        }

    }
}
