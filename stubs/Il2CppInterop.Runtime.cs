/*
 * Stand-in for the IL2CPP host process and its Il2CppInterop runtime (see README). The native
 * library cannot be had here, so this file keeps "native" classes, fields, objects, strings, boxes
 * and arrays in real unmanaged memory and runs the method bodies that the host's side gives through
 * NativeHost. Only the members that the proxies call are here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime
{
    /// <summary>A native method body: the object (zero for static) and the argument slots.</summary>
    public unsafe delegate IntPtr NativeMethod(IntPtr self, IntPtr* args);

    /// <summary>The one place where the host's side gives native bodies and class setups.</summary>
    public static unsafe class NativeHost
    {
        internal const int HeaderSize = 16, FieldWidth = 16, MaxFields = 512;
        internal const int ObjectSize = HeaderSize + FieldWidth * MaxFields;

        internal sealed class ClassInfo
        {
            public string Name;
            public IntPtr Pointer;
            public int ValueSize = FieldWidth;
            public bool Initialized;
            public readonly Dictionary<string, IntPtr> Fields = new Dictionary<string, IntPtr>();
        }

        internal sealed class MethodInfo
        {
            public ClassInfo Class;
            public int Token;
        }

        static readonly object Gate = new object();
        static readonly Dictionary<string, ClassInfo> ClassesByName = new Dictionary<string, ClassInfo>();
        static readonly Dictionary<IntPtr, ClassInfo> Classes = new Dictionary<IntPtr, ClassInfo>();
        static readonly Dictionary<(IntPtr, int), IntPtr> MethodsByToken = new Dictionary<(IntPtr, int), IntPtr>();
        static readonly Dictionary<IntPtr, MethodInfo> Methods = new Dictionary<IntPtr, MethodInfo>();
        static readonly Dictionary<(string, int), NativeMethod> Bodies = new Dictionary<(string, int), NativeMethod>();
        static readonly Dictionary<string, Action<IntPtr>> Setups = new Dictionary<string, Action<IntPtr>>();
        static readonly Dictionary<string, int> NamedTokens = new Dictionary<string, int>();
        static int fieldCount;

        /// <summary>Gives the body of a class's method, the class named as "Namespace.Name"; given
        /// for a derived class under a virtual method's token, it overrides that method.</summary>
        public static void SetBody(string className, int token, NativeMethod body)
        {
            lock (Gate) Bodies[(className, token)] = body;
        }

        /// <summary>Gives the body of a method found by name rather than by token.</summary>
        public static void SetBody(string className, string methodName, NativeMethod body) => SetBody(className, TokenOf(methodName), body);

        /// <summary>Methods found by name get their own tokens, below zero, one per name.</summary>
        internal static int TokenOf(string methodName)
        {
            lock (Gate)
                return NamedTokens.TryGetValue(methodName, out var token) ? token : NamedTokens[methodName] = -1 - NamedTokens.Count;
        }

        /// <summary>Gives the static setup that il2cpp_runtime_class_init runs once for a class.</summary>
        public static void SetSetup(string className, Action<IntPtr> setup)
        {
            lock (Gate) Setups[className] = setup;
        }

        /// <summary>The native class of the given name, made on first use.</summary>
        public static IntPtr Class(string className) => ClassNamed(className).Pointer;

        /// <summary>Boxes an unmanaged value, as a native method returns a value type.</summary>
        public static IntPtr Box<T>(T value) where T : unmanaged
        {
            return IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<T>.NativeClassPtr, (IntPtr)(&value));
        }

        /// <summary>The boxed object whose data a value type's method receives.</summary>
        public static IntPtr BoxOf(IntPtr data) => data - HeaderSize;

        /// <summary>The name of a native class.</summary>
        public static string ClassName(IntPtr cls) => ClassAt(cls).Name;

        /// <summary>Names of the class of a native object.</summary>
        public static string ClassNameOf(IntPtr obj) => ClassOf(obj).Name;

        internal static IntPtr ClassFor(Type type) => (IntPtr)typeof(Il2CppClassPointerStore<>).MakeGenericType(type).GetField("NativeClassPtr").GetValue(null);

        internal static string ClassNameOf(Type type) => ClassAt(ClassFor(type)).Name;

        /// <summary>The class of a generic definition over the classes of the arguments.</summary>
        internal static IntPtr Generic(string definition, params Type[] arguments) => Class(definition + "[" + string.Join(",", arguments.Select(ClassNameOf)) + "]");

        internal static ClassInfo ClassNamed(string name)
        {
            lock (Gate)
            {
                if (ClassesByName.TryGetValue(name, out var info)) return info;
                info = new ClassInfo { Name = name, Pointer = Alloc(ObjectSize) };
                Marshal.WriteIntPtr(info.Pointer, Marshal.StringToHGlobalUni(name));
                ClassesByName[name] = info;
                Classes[info.Pointer] = info;
                return info;
            }
        }

        internal static ClassInfo ClassAt(IntPtr cls)
        {
            lock (Gate)
                return Classes.TryGetValue(cls, out var info) ? info : throw new ArgumentException("not a native class: " + cls);
        }

        internal static ClassInfo ClassOf(IntPtr obj)
        {
            if (obj == IntPtr.Zero) throw new NullReferenceException("native object is null");
            return ClassAt(Marshal.ReadIntPtr(obj));
        }

        internal static IntPtr Alloc(int size)
        {
            var ptr = Marshal.AllocHGlobal(size);
            new Span<byte>((void*)ptr, size).Clear();
            return ptr;
        }

        internal static IntPtr NewObject(IntPtr cls, int size)
        {
            var obj = Alloc(size);
            Marshal.WriteIntPtr(obj, cls);
            return obj;
        }

        internal static IntPtr Field(IntPtr cls, string name)
        {
            var info = ClassAt(cls);
            lock (Gate)
            {
                if (info.Fields.TryGetValue(name, out var field)) return field;
                if (fieldCount == MaxFields) throw new InvalidOperationException("too many native fields");
                field = Alloc(16);
                Marshal.WriteIntPtr(field, cls);
                Marshal.WriteInt32(field, 8, HeaderSize + FieldWidth * fieldCount++);
                return info.Fields[name] = field;
            }
        }

        internal static IntPtr Method(IntPtr cls, int token)
        {
            var info = ClassAt(cls);
            lock (Gate)
            {
                if (MethodsByToken.TryGetValue((cls, token), out var method)) return method;
                method = Alloc(16);
                Marshal.WriteIntPtr(method, cls);
                Marshal.WriteInt32(method, 8, token);
                Methods[method] = new MethodInfo { Class = info, Token = token };
                return MethodsByToken[(cls, token)] = method;
            }
        }

        internal static MethodInfo MethodAt(IntPtr method)
        {
            lock (Gate)
                return Methods.TryGetValue(method, out var info) ? info : throw new ArgumentException("not a native method: " + method);
        }

        internal static void Init(IntPtr cls)
        {
            var info = ClassAt(cls);
            Action<IntPtr> setup;
            lock (Gate)
            {
                if (info.Initialized) return;
                info.Initialized = true;
                Setups.TryGetValue(info.Name, out setup);
            }
            setup?.Invoke(cls);
        }

        /// <summary>The body of a class's method; a generic class's instances share the body given
        /// for its definition (the name without its type arguments).</summary>
        static NativeMethod BodyOf(string className, int token)
        {
            if (Bodies.TryGetValue((className, token), out var body)) return body;
            var definition = className;
            while (definition.Contains('[')) definition = System.Text.RegularExpressions.Regex.Replace(definition, @"\[[^\[\]]*\]", "");
            return Bodies.TryGetValue((definition, token), out body) ? body : null;
        }

        /// <summary>The body given for the object's own class under the method's token overrides it.</summary>
        internal static IntPtr VirtualMethod(IntPtr obj, IntPtr method)
        {
            var token = MethodAt(method).Token;
            var own = ClassOf(obj);
            lock (Gate)
                return BodyOf(own.Name, token) != null ? Method(own.Pointer, token) : method;
        }

        internal static IntPtr Invoke(IntPtr method, IntPtr obj, IntPtr* args, out IntPtr exc)
        {
            exc = IntPtr.Zero;
            var info = MethodAt(method);
            NativeMethod body;
            lock (Gate) body = BodyOf(info.Class.Name, info.Token);
            try
            {
                if (body != null) return body(obj, args);
                if (obj != IntPtr.Zero && DelegateSupport.IsDelegate(obj)) return DelegateSupport.Call(obj, args);
                throw new MissingMethodException($"native method {info.Class.Name} token {info.Token} has no body");
            }
            catch (Il2CppException e)
            {
                exc = e.NativeException;
            }
            catch (Exception e)
            {
                exc = new Il2CppSystem.Exception(e.Message).Pointer;
            }
            return IntPtr.Zero;
        }

        /// <summary>The base library's exception constructor: keeps message and inner exception.</summary>
        public static void InitException(IntPtr exception, IntPtr message, IntPtr innerException)
        {
            var proxy = new Il2CppSystem.Exception(exception);
            proxy.SetFields(message, innerException);
        }
    }

    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            var type = typeof(T);
            if (type.IsPrimitive || type == typeof(string) || type.IsEnum)
            {
                var info = NativeHost.ClassNamed(type.IsEnum ? type.FullName : "System." + type.Name);
                if (type.IsPrimitive || type.IsEnum) info.ValueSize = Marshal.SizeOf(type.IsEnum ? Enum.GetUnderlyingType(type) : type);
                NativeClassPtr = info.Pointer;
            }
            else
            {
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            }
        }
    }

    public unsafe static class IL2CPP
    {
        static string Key(string ns, string name) => string.IsNullOrEmpty(ns) ? name : ns + "." + name;

        /// <summary>
        /// Here the assembly name is ignored and any name gets a class made on first use, so a
        /// misspelled name still yields a pointer; Il2CppInterop looks the class up in the named
        /// assembly and returns zero when it is not found.
        /// </summary>
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => NativeHost.Class(Key(namespaze, className));

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) => NativeHost.Class(NativeHost.ClassAt(enclosingType).Name + "/" + nestedTypeName);

        /// <summary>
        /// Here any name gets a field made on first use; IL2CPP finds only fields the class
        /// declares and gives zero for an unknown name.
        /// </summary>
        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeHost.Field(clazz, fieldName);

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, uint token) => NativeHost.Method(clazz, (int)token);

        /// <summary>
        /// Here isGeneric, the return type and the argument types are ignored and only the name is
        /// kept, so overloads collapse into one method; Il2CppInterop matches the name, return type
        /// and argument types.
        /// </summary>
        public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes) => NativeHost.Method(clazz, NativeHost.TokenOf(methodName));

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc) => NativeHost.Invoke(method, obj, (IntPtr*)param, out exc);

        public static void il2cpp_runtime_class_init(IntPtr klass) => NativeHost.Init(klass);

        /// <summary>
        /// Here every object gets the same fixed size whatever its class; IL2CPP allocates the
        /// class's own instance size.
        /// </summary>
        public static IntPtr il2cpp_object_new(IntPtr klass) => NativeHost.NewObject(klass, NativeHost.ObjectSize);

        public static IntPtr il2cpp_object_unbox(IntPtr obj)
        {
            if (obj == IntPtr.Zero) throw new NullReferenceException("unboxing a null native object");
            return obj + NativeHost.HeaderSize;
        }

        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
        {
            var size = NativeHost.ClassAt(klass).ValueSize;
            var box = NativeHost.NewObject(klass, NativeHost.HeaderSize + size);
            Buffer.MemoryCopy((void*)data, (void*)(box + NativeHost.HeaderSize), size, size);
            return box;
        }

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)Marshal.ReadInt32(field, 8);

        /// <summary>
        /// Here 8 bytes are always copied from storage at the field's offset off the class pointer,
        /// whatever the field's type; IL2CPP copies the field's own size from the class's static
        /// data.
        /// </summary>
        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            *(long*)value = Marshal.ReadInt64(Marshal.ReadIntPtr(field) + (int)il2cpp_field_get_offset(field));
        }

        public static void il2cpp_field_static_set_value(IntPtr field, void* value)
        {
            Marshal.WriteInt64(Marshal.ReadIntPtr(field) + (int)il2cpp_field_get_offset(field), *(long*)value);
        }

        public static IntPtr il2cpp_field_get_value_object(IntPtr field, IntPtr obj)
        {
            return Marshal.ReadIntPtr(obj + (int)il2cpp_field_get_offset(field));
        }

        /// <summary>
        /// Here the pointer is only written; the IL2CPP write barrier also tells the garbage
        /// collector of the new reference.
        /// </summary>
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => Marshal.WriteIntPtr(targetAddress, gcObj);

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeHost.VirtualMethod(obj, method);

        /// <summary>A class's type handle: the class pointer itself serves as its handle.</summary>
        public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

        /// <summary>
        /// Here a class and its type are the same pointer, so both conversions give back their
        /// argument; in IL2CPP a type and a class are distinct structures and each call converts
        /// between them.
        /// </summary>
        public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

        /// <summary>A method's reflection object is a native MethodInfo holding the method.</summary>
        public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass)
        {
            var obj = il2cpp_object_new(NativeHost.Class("System.Reflection.MethodInfo"));
            Marshal.WriteIntPtr(obj + NativeHost.HeaderSize, method);
            return obj;
        }

        public static IntPtr il2cpp_method_get_from_reflection(IntPtr method) => Marshal.ReadIntPtr(method + NativeHost.HeaderSize);

        public static IntPtr ManagedStringToIl2Cpp(string str)
        {
            if (str == null) return IntPtr.Zero;
            var obj = NativeHost.NewObject(Il2CppClassPointerStore<string>.NativeClassPtr, NativeHost.HeaderSize + 8 + 2 * str.Length);
            Marshal.WriteInt32(obj + NativeHost.HeaderSize, str.Length);
            fixed (char* chars = str)
                Buffer.MemoryCopy(chars, (void*)(obj + NativeHost.HeaderSize + 8), 2 * str.Length, 2 * str.Length);
            return obj;
        }

        public static string Il2CppStringToManaged(IntPtr il2CppString)
        {
            if (il2CppString == IntPtr.Zero) return null;
            return new string((char*)(il2CppString + NativeHost.HeaderSize + 8), 0, Marshal.ReadInt32(il2CppString + NativeHost.HeaderSize));
        }

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException("proxy is null");

        /// <summary>Turns a native pointer into T: a string, a value read from the data, or a proxy.</summary>
        public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
        {
            if (isFieldPointer && !typeof(T).IsValueType) objectPointer = Marshal.ReadIntPtr(objectPointer);
            if (typeof(T) == typeof(string)) return (T)(object)Il2CppStringToManaged(objectPointer);
            if (typeof(T).IsValueType)
            {
                if (valueTypeWouldBeBoxed) objectPointer = il2cpp_object_unbox(objectPointer);
                return Unsafe.Read<T>((void*)objectPointer);
            }
            return objectPointer == IntPtr.Zero ? default : Il2CppObjectPool.Get<T>(objectPointer);
        }
    }

    /// <summary>A managed exception carrying a native one.</summary>
    public class Il2CppException : Exception
    {
        public readonly IntPtr NativeException;

        public Il2CppException(IntPtr exception) : base(MessageOf(exception))
        {
            NativeException = exception;
        }

        static string MessageOf(IntPtr exception)
        {
            var proxy = new Il2CppSystem.Exception(exception);
            return NativeHost.ClassNameOf(exception) + ": " + proxy.Message;
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero) throw new Il2CppException(returnedException);
        }
    }

    /// <summary>Native delegates made from managed functions.</summary>
    public static unsafe class DelegateSupport
    {
        static readonly List<Delegate> Functions = new List<Delegate> { null };
        static readonly object Gate = new object();
        const int FunctionOffset = NativeHost.HeaderSize, ListOffset = NativeHost.HeaderSize + 8;

        public static T ConvertDelegate<T>(Delegate @delegate) where T : Il2CppObjectBase
        {
            if (@delegate == null) return null;
            int id;
            lock (Gate)
            {
                Functions.Add(@delegate);
                id = Functions.Count - 1;
            }
            var obj = NativeHost.NewObject(Il2CppClassPointerStore<T>.NativeClassPtr, ListOffset + 8);
            Marshal.WriteInt64(obj + FunctionOffset, id);
            return Il2CppObjectPool.Get<T>(obj);
        }

        internal static bool IsDelegate(IntPtr obj) => Marshal.ReadInt64(obj + FunctionOffset) != 0 || Marshal.ReadIntPtr(obj + ListOffset) != IntPtr.Zero;

        /// <summary>The single delegates of a native delegate, in call order.</summary>
        internal static List<IntPtr> InvocationList(IntPtr obj)
        {
            var list = Marshal.ReadIntPtr(obj + ListOffset);
            if (list == IntPtr.Zero) return new List<IntPtr> { obj };
            var length = Marshal.ReadInt64(list + NativeHost.HeaderSize);
            return Enumerable.Range(0, (int)length).Select(i => Marshal.ReadIntPtr(list + NativeHost.HeaderSize + 8 + 8 * i)).ToList();
        }

        /// <summary>A native delegate of the class of <paramref name="like"/> over the given list.</summary>
        internal static IntPtr FromList(IntPtr like, List<IntPtr> items)
        {
            if (items.Count == 0) return IntPtr.Zero;
            if (items.Count == 1) return items[0];
            var array = new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Object>((long)items.Count);
            for (int i = 0; i < items.Count; i++) Marshal.WriteIntPtr(array.Pointer + NativeHost.HeaderSize + 8 + 8 * i, items[i]);
            var obj = NativeHost.NewObject(Marshal.ReadIntPtr(like), ListOffset + 8);
            Marshal.WriteIntPtr(obj + ListOffset, array.Pointer);
            return obj;
        }

        internal static IntPtr Call(IntPtr obj, IntPtr* args)
        {
            IntPtr result = IntPtr.Zero;
            foreach (var single in InvocationList(obj))
            {
                Delegate function;
                lock (Gate) function = Functions[(int)Marshal.ReadInt64(single + FunctionOffset)];
                var invoke = function.GetType().GetMethod("Invoke");
                var parameters = invoke.GetParameters();
                var values = new object[parameters.Length];
                for (int i = 0; i < values.Length; i++) values[i] = FromNative(parameters[i].ParameterType, args[i]);
                object value;
                try { value = function.DynamicInvoke(values); }
                catch (TargetInvocationException e) { throw e.InnerException; }
                result = ToNative(invoke.ReturnType, value);
            }
            return result;
        }

        /// <summary>An argument slot as the managed type: reference types hold the object, value
        /// types a pointer to their data.</summary>
        internal static object FromNative(Type type, IntPtr slot)
        {
            if (type == typeof(string)) return IL2CPP.Il2CppStringToManaged(slot);
            if (type.IsPrimitive) return Marshal.PtrToStructure(slot, type);
            if (typeof(Il2CppSystem.ValueType).IsAssignableFrom(type))
            {
                var cls = NativeHost.ClassFor(type);
                slot = IL2CPP.il2cpp_value_box(cls, slot);
            }
            return slot == IntPtr.Zero ? null : Il2CppObjectPool.Get(type, slot);
        }

        internal static IntPtr ToNative(Type type, object value)
        {
            if (type == typeof(void)) return IntPtr.Zero;
            if (type == typeof(string)) return IL2CPP.ManagedStringToIl2Cpp((string)value);
            if (type.IsPrimitive)
            {
                var cls = NativeHost.ClassFor(type);
                var data = stackalloc byte[16];
                Marshal.StructureToPtr(value, (IntPtr)data, false);
                return IL2CPP.il2cpp_value_box(cls, (IntPtr)data);
            }
            return (value as Il2CppObjectBase)?.Pointer ?? IntPtr.Zero;
        }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        /// <summary>Wraps a native object in the proxy type T, or null for zero.</summary>
        public static T Get<T>(IntPtr ptr) => ptr == IntPtr.Zero ? default : (T)Get(typeof(T), ptr);

        internal static object Get(Type type, IntPtr ptr)
        {
            var ctor = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr) }, null)
                ?? throw new InvalidOperationException(type + " has no pointer constructor");
            return ctor.Invoke(new object[] { ptr });
        }
    }
}

// Namespaces that the proxies import but call nothing from; each holds one internal marker so
// that it exists.
namespace Il2CppInterop.Runtime.Attributes { internal static class Marker { } }

namespace Il2CppInterop.Runtime.Injection { internal static class Marker { } }

namespace Il2CppInterop.Runtime.InteropTypes.Fields { internal static class Marker { } }

namespace Il2CppInterop.Common.XrefScans { internal static class Marker { } }

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class ObfuscatedNameAttribute : Attribute
    {
        public readonly string ObfuscatedName;
        public ObfuscatedNameAttribute(string obfuscatedName) { ObfuscatedName = obfuscatedName; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class CallerCountAttribute : Attribute
    {
        public readonly int Count;
        public CallerCountAttribute(int count) { Count = count; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class CachedScanResultsAttribute : Attribute
    {
        public long RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd, MetadataInitTokenRva, MetadataInitFlagRva;
    }
}

