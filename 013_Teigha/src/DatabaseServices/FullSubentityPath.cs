/*
 * Identifies a subentity by a chain of object ids plus a subentity id, compared and hashed by
 * value. Equality and GetHashCode look only at the subentity id and at each ObjectId's m_id, in
 * order, so the same ids in a different order make a different path. Null is the
 * default-constructed path. IsNull tests against it with the same equality, so any path with no
 * ids and a default subentity id counts as null.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Wrapper("OdDbFullSubentPath")]
    public partial struct FullSubentityPath
    {
        ObjectId[] m_objectIds;
        SubentityId m_subentId;
        /// <summary>
        /// The caller's array is kept as is and not copied. Changing it later changes this path's
        /// equality and hash, and GetObjectIds hands back that same array.
        /// </summary>
        public FullSubentityPath(ObjectId[] ids, SubentityId index)
        {
          m_objectIds = ids;
          m_subentId = index;
        }
        internal static FullSubentityPath CopyFromUnmanagedObject(IntPtr unmanagedPointer)
        {
            FullSubentityPath result = new FullSubentityPath(unmanagedPointer);
            return result;
        }
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = m_subentId.GetHashCode();
                if (m_objectIds != null)
                {
                    for (int index = 0; index < m_objectIds.Length; ++index)
                        hash = hash * 31 + m_objectIds[index].m_id.GetHashCode();
                }
                return hash;
            }
        }
        public override bool Equals(object obj)
        {
            return obj is FullSubentityPath && this == (FullSubentityPath)obj;
        }
        public ObjectId[] GetObjectIds() { return m_objectIds; }
        internal static FullSubentityPath fullSubPathNull;
        static FullSubentityPath()
        {
            fullSubPathNull = new FullSubentityPath();
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(FullSubentityPath a, FullSubentityPath b)
        {
            if (a.m_subentId == b.m_subentId)
            {
                // A null array and an empty array both count as length 0, so they compare equal.
                int num1 = a.m_objectIds == null ? 0 : a.m_objectIds.Length;
                ObjectId[] objectIds = b.m_objectIds;
                int num2 = objectIds == null ? 0 : objectIds.Length;
                if (num1 == num2)
                {
                    for (int index = 0; index < num1; ++index)
                    {
                        if (objectIds[index].m_id != a.m_objectIds[index].m_id)
                            return false;
                    }
                    return true;
                }
            }

            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(FullSubentityPath a, FullSubentityPath b)
        {
            return !(a == b);
        }

        public static FullSubentityPath Null
        {
            get
            {
                return FullSubentityPath.fullSubPathNull;
            }
        }
        public SubentityId SubentId
        {
            get
            {
                return m_subentId;
            }
        }
        public bool IsNull
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this == FullSubentityPath.fullSubPathNull;
            }
        }
    }
}
