/*
 * Wraps native containers so they can be used through the standard non-generic .NET collection
 * interfaces. Dictionary maps the IDictionary contract onto its own At, AtPut, Contains, Remove
 * and GetEnumerator members, casting keys to string and values to RXObject. GraphNodeCollection
 * and DynamicBlockReferencePropertyCollection expose native arrays as IList and ICollection. Each
 * type reads its native pointer from UnmanagedObject through GetImpObj. The property collection
 * also keeps the BlockReference it was built for and frees its native array itself when the
 * wrapper deletes its unmanaged object.
 */
namespace Teigha.Runtime {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Security;
    using Teigha.DatabaseServices;
    using Teigha.Geometry;
    using Teigha.GraphicsInterface;
    using Teigha.GraphicsSystem;
    using Teigha.Runtime;

    [Wrapper("OdRxDictionary")]
    public partial class Dictionary : RXObject, IDictionary {
        /// <summary>
        /// Reinterprets the handle held by the base wrapper as a typed native pointer. Nothing is
        /// checked here, so a zero handle yields a null pointer.
        /// </summary>
        internal unsafe OdRxDictionary* GetImpObj() {
            IntPtr unmanagedObject;
            unmanagedObject = UnmanagedObject;
            return (OdRxDictionary*)unmanagedObject.ToPointer();
        }
        
        protected internal Dictionary(IntPtr unmanagedPointer, bool autoDelete) : 
                base(unmanagedPointer, autoDelete) {
        }
        
        /// <summary>
        /// The explicit IEnumerable.GetEnumerator goes through this virtual hook, so a subclass can
        /// change enumeration without re-implementing the interface. By default it returns the
        /// dictionary's own enumerator.
        /// </summary>
        protected virtual IEnumerator IEnumerable_GetEnumerator() {
            return this.GetEnumerator();
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return this.IEnumerable_GetEnumerator();
        }
        
        /// <summary>
        /// Casts the key to string and the value to RXObject, then stores the pair with AtPut. A
        /// key or value of another type throws InvalidCastException, while a null value passes the
        /// cast unchanged.
        /// </summary>
        protected virtual void IDictionary_Add(object key, object value) {
            this.AtPut(((string)(key)), ((RXObject)(value)));
        }
        
        void IDictionary.Add(object key, object value) {
            this.IDictionary_Add(key, value);
        }
        
        protected virtual void IDictionary_Clear() {
            // Clearing through IDictionary is not offered, so every call throws
            // NotSupportedException. Entries have to be removed one key at a time instead.
            throw new System.NotSupportedException();
        }
        
        void IDictionary.Clear() {
            this.IDictionary_Clear();
        }
        
        protected virtual bool IDictionary_Contains(object key) {
            return this.Contains(((string)(key)));
        }
        
        bool IDictionary.Contains(object key) {
            return this.IDictionary_Contains(key);
        }
        
        protected virtual void IDictionary_Remove(object key) {
            this.Remove(((string)(key)));
        }
        
        void IDictionary.Remove(object key) {
            this.IDictionary_Remove(key);
        }
        
        /// <summary>
        /// Uses the same casts as IDictionary_Add. Reads go to At and writes go to AtPut.
        /// </summary>
        object IDictionary.this[object key] {
            get {
                return this.At(((string)(key)));
            }
            set {
                this.AtPut(((string)(key)), ((RXObject)(value)));
            }
        }

        public virtual bool DeletesObjects {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Always reports true, without asking the native dictionary.
        /// </summary>
        public virtual bool IsSorted {
            get {
                return true;
            }
        }
        
        public virtual RXObject this[string s] {
            get {
                return this.At(s);
            }

            set {
                this.AtPut(s, value);
            }
        }
        
        [SpecialName]
        protected virtual bool get_IsFixedSize() {
            return false;
        }
        
        [SpecialName]
        protected virtual bool get_IsReadOnly() {
            return false;
        }
        
        [SpecialName]
        protected virtual bool get_IsSynchronized() {
            return false;
        }
        
        /// <summary>
        /// Walks the enumerator once and copies each key into a new ArrayList. An empty dictionary
        /// gives an empty list, and later changes to the dictionary do not show up in the returned
        /// list.
        /// </summary>
        [SpecialName]
        protected virtual ICollection get_Keys() {
            IDictionaryEnumerator dictionaryEnumerator;
            ArrayList keys = new ArrayList();
            dictionaryEnumerator = this.GetEnumerator();
            if (dictionaryEnumerator.MoveNext()) {
                do {
                    keys.Add(dictionaryEnumerator.Key);
                }
                while (dictionaryEnumerator.MoveNext());
            }
            return keys;
        }
        
        [SpecialName]
        protected virtual object get_SyncRoot() {
            return this;
        }
        
        [SpecialName]
        protected virtual ICollection get_Values() {
            IDictionaryEnumerator dictionaryEnumerator;
            ArrayList values = new ArrayList();
            dictionaryEnumerator = this.GetEnumerator();
            if (dictionaryEnumerator.MoveNext()) {
                do {
                    values.Add(dictionaryEnumerator.Value);
                }
                while (dictionaryEnumerator.MoveNext());
            }
            return values;
        }
    }
}

namespace Teigha.DatabaseServices {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Security;
    using Teigha.Geometry;
    using Teigha.GraphicsInterface;
    using Teigha.GraphicsSystem;
    using Teigha.Runtime;

    public sealed partial class GraphNodeCollection : Teigha.Runtime.DisposableWrapper, IList {
        internal unsafe NodeInfo* GetImpObj() {
            IntPtr unmanagedObject;
            unmanagedObject = UnmanagedObject;
            return (NodeInfo*)unmanagedObject.ToPointer();
        }

        internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete) : 
                base(unmanagedPointer, autoDelete) {
        }
        
        /// <summary>
        /// Typed overload that forwards to the shared ICollectionCopyTo helper, writing into arr
        /// from index onward.
        /// </summary>
        public void CopyTo(GraphNode[] arr, int index) {
            this.ICollectionCopyTo(arr, index);
        }
        
        bool IList.IsFixedSize {
            get {
                return false;
            }
        }
        
        bool IList.IsReadOnly {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The setter casts the incoming object to GraphNode before storing it, so any other type
        /// throws InvalidCastException.
        /// </summary>
        object IList.this[int index] {
            get {
                return this[index];
            }
            set {
                this[index] = ((GraphNode)(value));
            }
        }
        
        [SpecialName]
        protected bool get_IsSynchronized() {
            return false;
        }
        
        [SpecialName]
        protected object get_SyncRoot() {
            return this;
        }
    }
    
    [Wrapper("OdDbDynBlockReferencePropertyArray")]
    public sealed partial class DynamicBlockReferencePropertyCollection : Teigha.Runtime.DisposableWrapper, ICollection, IEnumerable {
        internal unsafe ChunkInfo* GetImpObj() {
            System.IntPtr unmanageduchar;
            unmanageduchar = UnmanagedObject;
            return ((ChunkInfo*)(unmanageduchar.ToPointer()));
        }
        
        /// <summary>
        /// Stores the owning BlockReference. If this body does not complete, the finally block
        /// disposes the base wrapper, so the native array is not left owned by a half-built object.
        /// </summary>
        internal DynamicBlockReferencePropertyCollection(System.IntPtr unmanagedPointer, bool autoDelete, BlockReference reference) : 
                base(unmanagedPointer, autoDelete) {
                    bool bSucceeded = false;
            try {
                this.mpRef = reference;
                bSucceeded = true;
            }
            finally {
                if ((bSucceeded == false)) {
                    base.Dispose(true);
                }
            }

        }
        
        /// <summary>
        /// Acts only when the native pointer is non-null. It reads the value stored at the start of
        /// the ChunkInfo, passes that value minus 16 to Module1.aeqn, and then frees the ChunkInfo
        /// with Module1.delete, giving a size of 8.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject() {
            ChunkInfo* impObj;
            impObj = this.GetImpObj();
            if ((impObj != null)) {
                Module1.aeqn(*((long*)(impObj)) - 16L);
                Module1.delete(((void*)(impObj)), 8ul);
            }
        }
        
        /// <summary>
        /// The cast to ICollection routes the copy through the explicit ICollection.CopyTo, with
        /// the typed array passed as an Array.
        /// </summary>
        public void CopyTo(DynamicBlockReferenceProperty[] a, int index) {
            ((ICollection)(this)).CopyTo(((Array)(a)), index);
        }
        
        /// <summary>
        /// Each call returns a new enumerator bound to this collection, so separate loops never
        /// share a position.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return new DynamicBlockReferencePropertyCollectionEnumerator(this);
        }
        
        [SpecialName]
        internal object get_SyncRoot() {
            return this;
        }
        
        [SpecialName]
        internal bool get_IsSynchronized() {
            return false;
        }
    }
}
