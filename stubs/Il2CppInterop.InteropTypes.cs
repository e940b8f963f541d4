/*
 * Stand-in for the IL2CPP host's Il2CppInterop runtime (see README): the proxy base class and the
 * native arrays, kept in the stand-in's unmanaged memory.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>A managed proxy holding the pointer of a native object.</summary>
    public class Il2CppObjectBase
    {
        public IntPtr Pointer { get; }

        public Il2CppObjectBase(IntPtr pointer)
        {
            if (pointer == IntPtr.Zero) throw new NullReferenceException("native object is null");
            Pointer = pointer;
        }

        /// <summary>
        /// Here Cast and TryCast both wrap the pointer in T without checking the native class,
        /// unlike Il2CppInterop, where Cast throws InvalidCastException and TryCast returns null
        /// when the object is not of T.
        /// </summary>
        public T Cast<T>() where T : Il2CppObjectBase => Il2CppObjectPool.Get<T>(Pointer);

        public T TryCast<T>() where T : Il2CppObjectBase => Il2CppObjectPool.Get<T>(Pointer);

        public override bool Equals(object obj) => obj is Il2CppObjectBase other && other.Pointer == Pointer;

        public override int GetHashCode() => Pointer.GetHashCode();
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>A native array: header, 8-byte length, then the elements.</summary>
    public abstract unsafe class Il2CppArrayBase<T> : Il2CppObjectBase
    {
        protected const int DataOffset = NativeHost.HeaderSize + 8;

        protected Il2CppArrayBase(IntPtr pointer) : base(pointer) { }

        protected static IntPtr NewArray(long length, int elementSize)
        {
            var cls = NativeHost.Class("System." + typeof(T).Name + "[]");
            var array = NativeHost.NewObject(cls, DataOffset + (int)(length * elementSize));
            Marshal.WriteInt64(array + NativeHost.HeaderSize, length);
            return array;
        }

        public int Length => (int)Marshal.ReadInt64(Pointer + NativeHost.HeaderSize);

        public abstract T this[int index] { get; set; }

        protected void Check(int index)
        {
            if ((uint)index >= (uint)Length) throw new IndexOutOfRangeException();
        }

        public T[] ToArray()
        {
            var items = new T[Length];
            for (int i = 0; i < items.Length; i++) items[i] = this[i];
            return items;
        }
    }

    public unsafe class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
    {
        public Il2CppStructArray(IntPtr pointer) : base(pointer) { }

        public Il2CppStructArray(long length) : base(NewArray(length, sizeof(T))) { }

        public Il2CppStructArray(T[] items) : this((long)items.Length)
        {
            for (int i = 0; i < items.Length; i++) this[i] = items[i];
        }

        public override T this[int index]
        {
            get { Check(index); return ((T*)(Pointer + DataOffset))[index]; }
            set { Check(index); ((T*)(Pointer + DataOffset))[index] = value; }
        }

        public static implicit operator Il2CppStructArray<T>(T[] items) => items == null ? null : new Il2CppStructArray<T>(items);

        public static implicit operator T[](Il2CppStructArray<T> array) => array?.ToArray();
    }

    public class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer) { }

        public Il2CppReferenceArray(long length) : base(NewArray(length, IntPtr.Size)) { }

        public Il2CppReferenceArray(T[] items) : this((long)items.Length)
        {
            for (int i = 0; i < items.Length; i++) this[i] = items[i];
        }

        public override T this[int index]
        {
            get { Check(index); return Il2CppObjectPool.Get<T>(Marshal.ReadIntPtr(Pointer + DataOffset + IntPtr.Size * index)); }
            set { Check(index); Marshal.WriteIntPtr(Pointer + DataOffset + IntPtr.Size * index, IL2CPP.Il2CppObjectBaseToPtr(value)); }
        }

        public static implicit operator Il2CppReferenceArray<T>(T[] items) => items == null ? null : new Il2CppReferenceArray<T>(items);
    }
}
