/*
 * Stand-in for the IL2CPP host's base library proxies (Il2CppSystem.*, see README). Each type is a
 * proxy of a native class kept by the stand-in host, with only the members that the library calls;
 * where the base library itself does the work (an exception's message, a delegate's list, a
 * serialization store) this file does it on the native objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        static Object() { Il2CppClassPointerStore<Object>.NativeClassPtr = NativeHost.Class("System.Object"); }

        public Object(IntPtr pointer) : base(pointer) { }

        public Object() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Object>.NativeClassPtr)) { }

        /// <summary>The base library's equality: the same native object.</summary>
        public virtual bool Equals(Object obj) => obj != null && obj.Pointer == Pointer;
    }

    public class ValueType : Object
    {
        public ValueType(IntPtr pointer) : base(pointer) { }
    }

    public class Exception : Object
    {
        static readonly IntPtr NativeFieldInfoPtr__message, NativeFieldInfoPtr__innerException;

        static Exception()
        {
            Il2CppClassPointerStore<Exception>.NativeClassPtr = NativeHost.Class("System.Exception");
            NativeFieldInfoPtr__message = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Exception>.NativeClassPtr, "_message");
            NativeFieldInfoPtr__innerException = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Exception>.NativeClassPtr, "_innerException");
        }

        public Exception(IntPtr pointer) : base(pointer) { }

        public Exception(string message) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Exception>.NativeClassPtr))
        {
            SetFields(IL2CPP.ManagedStringToIl2Cpp(message), IntPtr.Zero);
        }

        internal void SetFields(IntPtr message, IntPtr innerException)
        {
            Marshal.WriteIntPtr(Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__message), message);
            Marshal.WriteIntPtr(Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__innerException), innerException);
        }

        public virtual string Message => IL2CPP.Il2CppStringToManaged(IL2CPP.il2cpp_field_get_value_object(NativeFieldInfoPtr__message, Pointer));

        public Exception InnerException => Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Exception>(IL2CPP.il2cpp_field_get_value_object(NativeFieldInfoPtr__innerException, Pointer));

        /// <summary>The base library's part: keeps the message and inner exception in the store.</summary>
        public virtual void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            // Only these two entries are stored. The base library's GetObjectData also stores
            // ClassName, Data, HelpURL, StackTraceString, HResult, Source and more. It throws
            // ArgumentNullException when info is null.
            info.AddValue("Message", Message);
            info.AddValue("InnerException", InnerException);
        }
    }

    public class ArgumentException : Exception
    {
        public ArgumentException(IntPtr pointer) : base(pointer) { }
    }

    /// <summary>The native date: ticks in the low 62 bits, the kind in the top two, 8 bytes.</summary>
    public struct DateTime
    {
        static DateTime()
        {
            var cls = NativeHost.Class("System.DateTime");
            NativeHost.ClassAt(cls).ValueSize = 8;
            Il2CppClassPointerStore<DateTime>.NativeClassPtr = cls;
        }

        public ulong dateData;

        public DateTime(System.DateTime value)
        {
            dateData = (ulong)value.Ticks | ((ulong)value.Kind << 62);
        }

        public static implicit operator DateTime(System.DateTime value) => new DateTime(value);

        public static implicit operator System.DateTime(DateTime value) => new System.DateTime((long)(value.dateData & 0x3FFFFFFFFFFFFFFF), (DateTimeKind)(value.dateData >> 62));

        /// <summary>
        /// Always gives the round-trip "o" form. The base library's ToString uses the current
        /// culture's general date and time pattern.
        /// </summary>
        public override string ToString() => ((System.DateTime)this).ToString("o");
    }

    /// <summary>A boxed native nullable: a bool at offset 0, the value at offset 8.</summary>
    public unsafe class Nullable<T> : ValueType where T : unmanaged
    {
        static Nullable()
        {
            var cls = NativeHost.Class("System.Nullable`1[" + NativeHost.ClassNameOf(typeof(T)) + "]");
            NativeHost.ClassAt(cls).ValueSize = 8 + (sizeof(T) + 7) / 8 * 8;
            Il2CppClassPointerStore<Nullable<T>>.NativeClassPtr = cls;
        }

        public Nullable(IntPtr pointer) : base(pointer) { }

        public Nullable(T value) : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Nullable<T>>.NativeClassPtr))
        {
            var data = IL2CPP.il2cpp_object_unbox(Pointer);
            *(bool*)data = true;
            *(T*)(data + 8) = value;
        }

        public bool HasValue => *(bool*)IL2CPP.il2cpp_object_unbox(Pointer);

        public T Value => HasValue ? *(T*)(IL2CPP.il2cpp_object_unbox(Pointer) + 8) : throw new InvalidOperationException("Nullable object must have a value.");
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }

    /// <summary>A native type object: it holds its class, which also serves as its handle.</summary>
    public class Type : Object
    {
        static Type() { Il2CppClassPointerStore<Type>.NativeClassPtr = NativeHost.Class("System.Type"); }

        public Type(IntPtr pointer) : base(pointer) { }

        public static Type internal_from_handle(IntPtr handle)
        {
            var type = IL2CPP.il2cpp_object_new(NativeHost.Class("System.RuntimeType"));
            Marshal.WriteIntPtr(type + NativeHost.HeaderSize, handle);
            return new Type(type);
        }

        public RuntimeTypeHandle TypeHandle => new RuntimeTypeHandle { value = Marshal.ReadIntPtr(Pointer + NativeHost.HeaderSize) };

        /// <summary>The class of this generic definition over the given arguments, one per name.</summary>
        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            // No check is made that this is a generic definition or that the argument count fits;
            // the name is just built and looked up. The base library throws
            // InvalidOperationException or ArgumentException in those cases.
            var names = typeArguments.ToArray().Select(t => NativeHost.ClassAt(t.TypeHandle.value).Name);
            var name = NativeHost.ClassAt(TypeHandle.value).Name + "[" + string.Join(",", names) + "]";
            return internal_from_handle(IL2CPP.il2cpp_class_get_type(NativeHost.Class(name)));
        }
    }

    public class Delegate : Object
    {
        public Delegate(IntPtr pointer) : base(pointer) { }

        /// <summary>A delegate whose list holds a's entries followed by b's.</summary>
        public static Delegate Combine(Delegate a, Delegate b)
        {
            if (a == null) return b;
            if (b == null) return a;
            // The two delegates' types are not compared, and the result takes a's class. The base
            // library throws ArgumentException when the types differ.
            var items = DelegateSupport.InvocationList(a.Pointer).Concat(DelegateSupport.InvocationList(b.Pointer)).ToList();
            return new Delegate(DelegateSupport.FromList(a.Pointer, items));
        }

        /// <summary>Source without the last run of b's entries; null when nothing is left.</summary>
        public static Delegate Remove(Delegate source, Delegate value)
        {
            if (source == null || value == null) return source;
            var items = DelegateSupport.InvocationList(source.Pointer);
            var removed = DelegateSupport.InvocationList(value.Pointer);
            for (int start = items.Count - removed.Count; start >= 0; start--)
            {
                if (!items.Skip(start).Take(removed.Count).SequenceEqual(removed)) continue;
                items.RemoveRange(start, removed.Count);
                var rest = DelegateSupport.FromList(source.Pointer, items);
                return rest == IntPtr.Zero ? null : new Delegate(rest);
            }
            return source;
        }
    }

    public class MulticastDelegate : Delegate
    {
        public MulticastDelegate(IntPtr pointer) : base(pointer) { }
    }
}

namespace Il2CppSystem.Runtime.Serialization
{
    /// <summary>The base library's serialization store; its entries live with the stand-in host.</summary>
    public class SerializationInfo : Object
    {
        static readonly Dictionary<IntPtr, Dictionary<string, IntPtr>> Stores = new Dictionary<IntPtr, Dictionary<string, IntPtr>>();

        static SerializationInfo() { Il2CppClassPointerStore<SerializationInfo>.NativeClassPtr = NativeHost.Class("System.Runtime.Serialization.SerializationInfo"); }

        public SerializationInfo(IntPtr pointer) : base(pointer) { }

        public SerializationInfo() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SerializationInfo>.NativeClassPtr)) { }

        Dictionary<string, IntPtr> Store
        {
            get
            {
                lock (Stores)
                    return Stores.TryGetValue(Pointer, out var store) ? store : Stores[Pointer] = new Dictionary<string, IntPtr>();
            }
        }

        /// <summary>
        /// A name added twice hits Dictionary.Add's managed ArgumentException. The base library
        /// throws SerializationException for the same member added twice.
        /// </summary>
        public void AddValue(string name, string value) => Store.Add(name, IL2CPP.ManagedStringToIl2Cpp(value));

        public void AddValue(string name, Object value) => Store.Add(name, IL2CPP.Il2CppObjectBaseToPtr(value));

        /// <summary>
        /// A missing name ends in an Il2CppException over a plain Exception. The base library
        /// throws SerializationException with this message. Its GetValue also takes the expected
        /// type and converts to it, which this stub does not.
        /// </summary>
        public string GetString(string name) => IL2CPP.Il2CppStringToManaged(GetValue(name));

        /// <summary>The native object kept under the name.</summary>
        public IntPtr GetValue(string name) => Store.TryGetValue(name, out var value) ? value : throw new Il2CppException(new Exception("Member '" + name + "' was not found.").Pointer);
    }

    public class StreamingContext : ValueType
    {
        static StreamingContext() { Il2CppClassPointerStore<StreamingContext>.NativeClassPtr = NativeHost.Class("System.Runtime.Serialization.StreamingContext"); }

        public StreamingContext(IntPtr pointer) : base(pointer) { }

        public StreamingContext() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StreamingContext>.NativeClassPtr)) { }
    }
}

namespace Il2CppSystem
{
    public class Func<TResult> : MulticastDelegate
    {
        static Func() { Il2CppClassPointerStore<Func<TResult>>.NativeClassPtr = NativeHost.Generic("System.Func`1", typeof(TResult)); }

        public Func(IntPtr pointer) : base(pointer) { }
    }

    public class Func<T, TResult> : MulticastDelegate
    {
        static Func() { Il2CppClassPointerStore<Func<T,TResult>>.NativeClassPtr = NativeHost.Generic("System.Func`2", typeof(T), typeof(TResult)); }

        public Func(IntPtr pointer) : base(pointer) { }
    }

    /// <summary>The base library's lazy value: its factory, whether the value is made, the value.</summary>
    public unsafe class Lazy<T> : Object
    {
        const int FactoryOffset = NativeHost.HeaderSize, CreatedOffset = NativeHost.HeaderSize + 8, ValueOffset = NativeHost.HeaderSize + 16;

        static Lazy() { Il2CppClassPointerStore<Lazy<T>>.NativeClassPtr = NativeHost.Generic("System.Lazy`1", typeof(T)); }

        public Lazy(IntPtr pointer) : base(pointer) { }

        public Lazy(Func<T> valueFactory) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Lazy<T>>.NativeClassPtr))
        {
            // A null factory raises an Il2CppException over a plain Exception, where the base
            // library throws ArgumentNullException. No thread-safety mode is kept.
            Marshal.WriteIntPtr(Pointer + FactoryOffset, valueFactory?.Pointer ?? throw new Il2CppInterop.Runtime.Il2CppException(new Exception("Value cannot be null. (Parameter 'valueFactory')").Pointer));
        }

        public bool IsValueCreated => Marshal.ReadByte(Pointer + CreatedOffset) != 0;

        /// <summary>The value, made by the factory's Invoke on first use.</summary>
        public T Value
        {
            get
            {
                // There is no lock, so concurrent first reads can each run the factory. A factory
                // that throws stores nothing, so it runs again on the next read. The base
                // library's default mode publishes one value and caches the factory's exception.
                if (!IsValueCreated)
                {
                    var factory = Marshal.ReadIntPtr(Pointer + FactoryOffset);
                    var value = IL2CPP.il2cpp_runtime_invoke(IL2CPP.GetIl2CppMethod(Marshal.ReadIntPtr(factory), false, "Invoke", typeof(T).Name), factory, null, out var exc);
                    Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                    Marshal.WriteIntPtr(Pointer + ValueOffset, value);
                    Marshal.WriteByte(Pointer + CreatedOffset, 1);
                }
                var slot = Marshal.ReadIntPtr(Pointer + ValueOffset);
                return (T)DelegateSupport.FromNative(typeof(T), typeof(T).IsPrimitive ? IL2CPP.il2cpp_object_unbox(slot) : slot);
            }
        }
    }
}

namespace Il2CppSystem.Collections
{
    public class IEnumerator : Il2CppSystem.Object
    {
        static IEnumerator() { Il2CppClassPointerStore<IEnumerator>.NativeClassPtr = NativeHost.Class("System.Collections.IEnumerator"); }

        public IEnumerator(IntPtr pointer) : base(pointer) { }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class IEnumerable<T> : Il2CppSystem.Object
    {
        static IEnumerable() { Il2CppClassPointerStore<IEnumerable<T>>.NativeClassPtr = NativeHost.Generic("System.Collections.Generic.IEnumerable`1", typeof(T)); }

        public IEnumerable(IntPtr pointer) : base(pointer) { }
    }

    public class IEnumerator<T> : Il2CppSystem.Object
    {
        static IEnumerator() { Il2CppClassPointerStore<IEnumerator<T>>.NativeClassPtr = NativeHost.Generic("System.Collections.Generic.IEnumerator`1", typeof(T)); }

        public IEnumerator(IntPtr pointer) : base(pointer) { }
    }

    public class ICollection<T> : Il2CppSystem.Object
    {
        static ICollection() { Il2CppClassPointerStore<ICollection<T>>.NativeClassPtr = NativeHost.Generic("System.Collections.Generic.ICollection`1", typeof(T)); }

        public ICollection(IntPtr pointer) : base(pointer) { }
    }

    public class IList<T> : Il2CppSystem.Object
    {
        static IList() { Il2CppClassPointerStore<IList<T>>.NativeClassPtr = NativeHost.Generic("System.Collections.Generic.IList`1", typeof(T)); }

        public IList(IntPtr pointer) : base(pointer) { }
    }

    /// <summary>The base library's list: its count and a native array of element slots (strings
    /// and objects as pointers, values boxed) kept in the object.</summary>
    public unsafe class List<T> : Il2CppSystem.Object
    {
        const int ItemsOffset = NativeHost.HeaderSize, CountOffset = NativeHost.HeaderSize + 8;

        static List() { Il2CppClassPointerStore<List<T>>.NativeClassPtr = NativeHost.Generic("System.Collections.Generic.List`1", typeof(T)); }

        public List(IntPtr pointer) : base(pointer) { }

        public List() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<List<T>>.NativeClassPtr)) { }

        public int Count => Marshal.ReadInt32(Pointer + CountOffset);

        IntPtr Items => Marshal.ReadIntPtr(Pointer + ItemsOffset);

        public void Add(T item)
        {
            var count = Count;
            var items = Items;
            if (items == IntPtr.Zero || new Il2CppReferenceArray<Object>(items).Length == count)
            {
                var grown = new Il2CppReferenceArray<Object>((long)Math.Max(4, 2 * count));
                if (items != IntPtr.Zero) Buffer.MemoryCopy((void*)(items + NativeHost.HeaderSize + 8), (void*)(grown.Pointer + NativeHost.HeaderSize + 8), 8 * count, 8 * count);
                Marshal.WriteIntPtr(Pointer + ItemsOffset, items = grown.Pointer);
            }
            // Value-type items are boxed into object slots. The base library's list keeps them
            // unboxed in a T[] array.
            Marshal.WriteIntPtr(items + NativeHost.HeaderSize + 8 + 8 * count, DelegateSupport.ToNative(typeof(T), item));
            Marshal.WriteInt32(Pointer + CountOffset, count + 1);
        }

        public void RemoveAt(int index)
        {
            var count = Count;
            if ((uint)index >= (uint)count) throw new ArgumentOutOfRangeException(nameof(index));
            var data = Items + NativeHost.HeaderSize + 8;
            // The vacated last slot keeps its old pointer. The base library clears that slot and
            // also bumps a version that invalidates enumerators.
            Buffer.MemoryCopy((void*)(data + 8 * (index + 1)), (void*)(data + 8 * index), 8 * (count - index - 1), 8 * (count - index - 1));
            Marshal.WriteInt32(Pointer + CountOffset, count - 1);
        }

        public T this[int index]
        {
            get
            {
                if ((uint)index >= (uint)Count) throw new ArgumentOutOfRangeException(nameof(index));
                var slot = Marshal.ReadIntPtr(Items + NativeHost.HeaderSize + 8 + 8 * index);
                return (T)DelegateSupport.FromNative(typeof(T), typeof(T).IsPrimitive ? IL2CPP.il2cpp_object_unbox(slot) : slot);
            }
        }
    }

    /// <summary>The base library's dictionary: a list of keys and a list of values, in the order
    /// added.</summary>
    public class Dictionary<TKey, TValue> : Il2CppSystem.Object
    {
        static Dictionary() { Il2CppClassPointerStore<Dictionary<TKey,TValue>>.NativeClassPtr = NativeHost.Generic("System.Collections.Generic.Dictionary`2", typeof(TKey), typeof(TValue)); }

        public Dictionary(IntPtr pointer) : base(pointer) { }

        public Dictionary() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Dictionary<TKey,TValue>>.NativeClassPtr))
        {
            Marshal.WriteIntPtr(Pointer + NativeHost.HeaderSize, new List<TKey>().Pointer);
            Marshal.WriteIntPtr(Pointer + NativeHost.HeaderSize + 8, new List<TValue>().Pointer);
        }

        public List<TKey> Keys => new List<TKey>(Marshal.ReadIntPtr(Pointer + NativeHost.HeaderSize));

        List<TValue> Values => new List<TValue>(Marshal.ReadIntPtr(Pointer + NativeHost.HeaderSize + 8));

        public int Count => Keys.Count;

        /// <summary>
        /// This is a linear scan with object.Equals, so each lookup costs O(n), and a null key is
        /// accepted. The base library hashes keys through EqualityComparer&lt;TKey&gt;.Default and
        /// throws ArgumentNullException on a null key.
        /// </summary>
        int IndexOf(TKey key)
        {
            var keys = Keys;
            for (int i = 0; i < keys.Count; i++) if (Equals(keys[i], key)) return i;
            return -1;
        }

        public bool ContainsKey(TKey key) => IndexOf(key) >= 0;

        public void Add(TKey key, TValue value)
        {
            // A duplicate key throws an Il2CppException over a plain Exception. The base library
            // throws ArgumentException with this message.
            if (ContainsKey(key)) throw new Il2CppInterop.Runtime.Il2CppException(new Exception("An item with the same key has already been added. Key: " + key).Pointer);
            Keys.Add(key);
            Values.Add(value);
        }

        public bool Remove(TKey key)
        {
            var index = IndexOf(key);
            if (index < 0) return false;
            Keys.RemoveAt(index);
            Values.RemoveAt(index);
            return true;
        }

        public TValue this[TKey key]
        {
            get
            {
                var index = IndexOf(key);
                if (index < 0) throw new Il2CppInterop.Runtime.Il2CppException(new Exception("The given key '" + key + "' was not present in the dictionary.").Pointer);
                return Values[index];
            }
        }
    }

    public class IDictionary<TKey, TValue> : Il2CppSystem.Object
    {
        static IDictionary() { Il2CppClassPointerStore<IDictionary<TKey,TValue>>.NativeClassPtr = NativeHost.Generic("System.Collections.Generic.IDictionary`2", typeof(TKey), typeof(TValue)); }

        public IDictionary(IntPtr pointer) : base(pointer) { }
    }
}

namespace Il2CppSystem.Threading.Tasks
{
    /// <summary>The base library's task: its state (0 running, 1 done, 2 faulted), then its
    /// result or exception.</summary>
    public class Task<TResult> : Il2CppSystem.Object
    {
        const int StateOffset = NativeHost.HeaderSize, ValueOffset = NativeHost.HeaderSize + 8;

        static Task() { Il2CppClassPointerStore<Task<TResult>>.NativeClassPtr = NativeHost.Generic("System.Threading.Tasks.Task`1", typeof(TResult)); }

        public Task(IntPtr pointer) : base(pointer) { }

        public Task() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Task<TResult>>.NativeClassPtr)) { }

        public bool IsCompleted => Marshal.ReadInt32(Pointer + StateOffset) != 0;

        public bool TrySetResult(TResult result) => Complete(1, DelegateSupport.ToNative(typeof(TResult), result));

        public bool TrySetException(Exception exception) => Complete(2, exception.Pointer);

        bool Complete(int state, IntPtr value)
        {
            if (IsCompleted) return false;
            Marshal.WriteIntPtr(Pointer + ValueOffset, value);
            Marshal.WriteInt32(Pointer + StateOffset, state);
            return true;
        }

        /// <summary>The result; a faulted task throws its exception, a running one cannot block here.</summary>
        public TResult Result
        {
            get
            {
                var value = Marshal.ReadIntPtr(Pointer + ValueOffset);
                switch (Marshal.ReadInt32(Pointer + StateOffset))
                {
                    case 1: return (TResult)DelegateSupport.FromNative(typeof(TResult), typeof(TResult).IsPrimitive ? IL2CPP.il2cpp_object_unbox(value) : value);
                    // The stored exception is thrown as is. The base library's Result wraps a
                    // faulted task's exceptions in an AggregateException and blocks while the task
                    // is running, rather than throwing InvalidOperationException.
                    case 2: throw new Il2CppInterop.Runtime.Il2CppException(value);
                    default: throw new InvalidOperationException("the task has not completed");
                }
            }
        }
    }
}

namespace Il2CppSystem.Runtime.CompilerServices
{
    public class IAsyncStateMachine : Il2CppSystem.Object
    {
        static IAsyncStateMachine() { Il2CppClassPointerStore<IAsyncStateMachine>.NativeClassPtr = NativeHost.Class("System.Runtime.CompilerServices.IAsyncStateMachine"); }

        public IAsyncStateMachine(IntPtr pointer) : base(pointer) { }
    }

    public class AsyncTaskMethodBuilder<TResult> : Il2CppSystem.ValueType
    {
        static AsyncTaskMethodBuilder() { Il2CppClassPointerStore<AsyncTaskMethodBuilder<TResult>>.NativeClassPtr = NativeHost.Generic("System.Runtime.CompilerServices.AsyncTaskMethodBuilder`1", typeof(TResult)); }

        public AsyncTaskMethodBuilder(IntPtr pointer) : base(pointer) { }

        /// <summary>The builder's task, kept as the first word of its data.</summary>
        public Threading.Tasks.Task<TResult> Task
        {
            get
            {
                var data = IL2CPP.il2cpp_object_unbox(Pointer);
                if (Marshal.ReadIntPtr(data) == IntPtr.Zero) Marshal.WriteIntPtr(data, new Threading.Tasks.Task<TResult>().Pointer);
                return new Threading.Tasks.Task<TResult>(Marshal.ReadIntPtr(data));
            }
        }
    }
}

namespace Il2CppSystem.Runtime.CompilerServices
{
    public class ConfiguredTaskAwaitable<TResult> : Il2CppSystem.ValueType
    {
        public ConfiguredTaskAwaitable(IntPtr pointer) : base(pointer) { }

        public class ConfiguredTaskAwaiter : Il2CppSystem.ValueType
        {
            static ConfiguredTaskAwaiter() { Il2CppClassPointerStore<ConfiguredTaskAwaiter>.NativeClassPtr = NativeHost.Generic("System.Runtime.CompilerServices.ConfiguredTaskAwaitable`1/ConfiguredTaskAwaiter", typeof(TResult)); }

            public ConfiguredTaskAwaiter(IntPtr pointer) : base(pointer) { }
        }
    }
}

namespace Il2CppSystem.Security.Claims
{
    /// <summary>The base library's claim: its type, value and value type, kept in the object.</summary>
    public class Claim : Il2CppSystem.Object
    {
        const string StringType = "http://www.w3.org/2001/XMLSchema#string";

        static Claim() { Il2CppClassPointerStore<Claim>.NativeClassPtr = NativeHost.Class("System.Security.Claims.Claim"); }

        public Claim(IntPtr pointer) : base(pointer) { }

        public Claim(string type, string value) : this(type, value, StringType) { }

        public Claim(string type, string value, string valueType) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Claim>.NativeClassPtr))
        {
            if (type == null || value == null) throw new Il2CppInterop.Runtime.Il2CppException(new Exception("Value cannot be null. (Parameter '" + (type == null ? "type" : "value") + "')").Pointer);
            Marshal.WriteIntPtr(Pointer + NativeHost.HeaderSize, IL2CPP.ManagedStringToIl2Cpp(type));
            Marshal.WriteIntPtr(Pointer + NativeHost.HeaderSize + 8, IL2CPP.ManagedStringToIl2Cpp(value));
            Marshal.WriteIntPtr(Pointer + NativeHost.HeaderSize + 16, IL2CPP.ManagedStringToIl2Cpp(valueType ?? StringType));
        }

        public string Type => IL2CPP.Il2CppStringToManaged(Marshal.ReadIntPtr(Pointer + NativeHost.HeaderSize));

        public string Value => IL2CPP.Il2CppStringToManaged(Marshal.ReadIntPtr(Pointer + NativeHost.HeaderSize + 8));

        public string ValueType => IL2CPP.Il2CppStringToManaged(Marshal.ReadIntPtr(Pointer + NativeHost.HeaderSize + 16));
    }

    /// <summary>The base library's identity: its claims (a list) and authentication type.</summary>
    public class ClaimsIdentity : Il2CppSystem.Object
    {
        static ClaimsIdentity() { Il2CppClassPointerStore<ClaimsIdentity>.NativeClassPtr = NativeHost.Class("System.Security.Claims.ClaimsIdentity"); }

        public ClaimsIdentity(IntPtr pointer) : base(pointer) { }

        public ClaimsIdentity(Collections.Generic.IEnumerable<Claim> claims, string authenticationType) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClaimsIdentity>.NativeClassPtr))
        {
            var own = new Collections.Generic.List<Claim>();
            if (claims != null)
            {
                // The given claims are read only as a List. The base library's constructor
                // enumerates any IEnumerable of claims.
                var given = claims.Cast<Collections.Generic.List<Claim>>();
                for (int i = 0; i < given.Count; i++) own.Add(given[i]);
            }
            Marshal.WriteIntPtr(Pointer + NativeHost.HeaderSize, own.Pointer);
            Marshal.WriteIntPtr(Pointer + NativeHost.HeaderSize + 8, IL2CPP.ManagedStringToIl2Cpp(authenticationType));
        }

        public Collections.Generic.IEnumerable<Claim> Claims => new Collections.Generic.IEnumerable<Claim>(Marshal.ReadIntPtr(Pointer + NativeHost.HeaderSize));

        public string AuthenticationType => IL2CPP.Il2CppStringToManaged(Marshal.ReadIntPtr(Pointer + NativeHost.HeaderSize + 8));

        public bool IsAuthenticated => !string.IsNullOrEmpty(AuthenticationType);
    }
}

namespace Il2CppSystem.Security.Cryptography
{
    public class ECDsa : Il2CppSystem.Object
    {
        static ECDsa() { Il2CppClassPointerStore<ECDsa>.NativeClassPtr = NativeHost.Class("System.Security.Cryptography.ECDsa"); }

        public ECDsa(IntPtr pointer) : base(pointer) { }
    }

    public class RSAParameters : Il2CppSystem.ValueType
    {
        static RSAParameters()
        {
            var cls = NativeHost.Class("System.Security.Cryptography.RSAParameters");
            NativeHost.ClassAt(cls).ValueSize = 64;
            Il2CppClassPointerStore<RSAParameters>.NativeClassPtr = cls;
        }

        public RSAParameters(IntPtr pointer) : base(pointer) { }

        /// <summary>The part at the given place of the parameters' data: Modulus, Exponent, D, P,
        /// Q, DP, DQ, InverseQ, one array each.</summary>
        Il2CppStructArray<byte> Part(int index)
        {
            var array = Marshal.ReadIntPtr(IL2CPP.il2cpp_object_unbox(Pointer) + 8 * index);
            return array == IntPtr.Zero ? null : new Il2CppStructArray<byte>(array);
        }

        public Il2CppStructArray<byte> Modulus => Part(0);
        public Il2CppStructArray<byte> Exponent => Part(1);
        public Il2CppStructArray<byte> D => Part(2);
        public Il2CppStructArray<byte> P => Part(3);
        public Il2CppStructArray<byte> Q => Part(4);
        public Il2CppStructArray<byte> DP => Part(5);
        public Il2CppStructArray<byte> DQ => Part(6);
        public Il2CppStructArray<byte> InverseQ => Part(7);
    }
}

namespace Il2CppSystem.Runtime.InteropServices
{
    public abstract class SafeHandle : Il2CppSystem.Object
    {
        static SafeHandle() { Il2CppClassPointerStore<SafeHandle>.NativeClassPtr = NativeHost.Class("System.Runtime.InteropServices.SafeHandle"); }

        public SafeHandle(IntPtr pointer) : base(pointer) { }

        public abstract bool IsInvalid { get; }

        public abstract bool ReleaseHandle();
    }
}

namespace Il2CppSystem.Reflection
{
    public class MethodInfo : Il2CppSystem.Object
    {
        static MethodInfo() { Il2CppClassPointerStore<MethodInfo>.NativeClassPtr = NativeHost.Class("System.Reflection.MethodInfo"); }

        public MethodInfo(IntPtr pointer) : base(pointer) { }

        /// <summary>The method over the given type arguments; its instances share the body given
        /// for the generic method's token.</summary>
        public MethodInfo MakeGenericMethod(Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Type> typeArguments) => this;
    }
}

namespace Il2CppSystem.Diagnostics
{
    public enum TraceLevel
    {
        Off,
        Error,
        Warning,
        Info,
        Verbose
    }
}
