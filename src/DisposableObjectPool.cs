/*
 * Wraps the native generic DisposableObjectPool<T>. Managed code can build a pool from a factory
 * delegate, take items from it and read its storage. The static constructor closes the open native
 * generic over T's native class, initializes it, finds fields by name and methods by token, and
 * every other member depends on these handles. Method wrappers pass their arguments through
 * il2cpp_runtime_invoke and turn native exceptions into managed ones. Field properties read and
 * write memory directly at the field offset from the object pointer. The nested Element type is
 * closed over T in the same way and holds one stored value.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

/// <summary>
/// T must already have a native class pointer in Il2CppClassPointerStore&lt;T&gt;, because the
/// static constructor reads it to build the closed native type.
/// </summary>
public sealed unsafe class DisposableObjectPool<T> : Il2CppSystem.Object where T : class
{
    /// <summary>
    /// Field handles are found once by name, and each property access asks for the field's offset
    /// again.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__factory;

    private static readonly nint NativeFieldInfoPtr__Items_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__Size_k__BackingField;

    /// <summary>
    /// Handle for the native constructor that takes only the factory delegate.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_Func_1_T_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_Func_1_T_Int32_0;

    private static readonly nint NativeMethodInfoPtr_get_Items_Internal_get_Il2CppReferenceArray_1_Element_T_0;

    private static readonly nint NativeMethodInfoPtr_CreateInstance_Private_T_0;

    private static readonly nint NativeMethodInfoPtr_Allocate_Internal_T_0;

    private static readonly nint NativeMethodInfoPtr_Free_Internal_Void_T_0;
    /// <summary>
    /// The closed class pointer must be set first, because class init and every field and method
    /// lookup below read it.
    /// </summary>
    static DisposableObjectPool()
    {
        // Turns the open native DisposableObjectPool`1 class into a Type, calls MakeGenericType
        // with T's native type, and stores the class handle of the result as this closed type's
        // native pointer.
        Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass(@"Microsoft.IdentityModel.Tokens.dll", @"Microsoft.IdentityModel.Tokens", @"DisposableObjectPool`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
        {
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
        })).TypeHandle.value);
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr);
        // Compiler-generated names of the Items and Size auto-property backing fields.
        NativeFieldInfoPtr__factory = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr, @"_factory");
        NativeFieldInfoPtr__Items_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr, @"<Items>k__BackingField");
        NativeFieldInfoPtr__Size_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr, @"<Size>k__BackingField");
        NativeMethodInfoPtr__ctor_Internal_Void_Func_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr, 100666083);
        NativeMethodInfoPtr__ctor_Internal_Void_Func_1_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr, 100666084);
        NativeMethodInfoPtr_get_Items_Internal_get_Il2CppReferenceArray_1_Element_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr, 100666085);
        NativeMethodInfoPtr_CreateInstance_Private_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr, 100666086);
        NativeMethodInfoPtr_Allocate_Internal_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr, 100666087);
        NativeMethodInfoPtr_Free_Internal_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr, 100666088);
    }

    /// <summary>
    /// Chaining to the pointer constructor with a freshly allocated native object creates the
    /// wrapper first. The native constructor then runs on that object with the factory as its
    /// single argument.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1672375, XrefRangeEnd = 1672377, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public DisposableObjectPool(Il2CppSystem.Func<T> factory) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr))
    {
        System.IntPtr exception;
        // One stack slot, one per native argument. The factory goes through Il2CppObjectBaseToPtr,
        // not the NotNull form, so a null delegate is passed on as a zero pointer.
        void** intPtr = stackalloc void*[1];
        *(System.IntPtr*)intPtr = IL2CPP.Il2CppObjectBaseToPtr(factory);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_Func_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exception);
        // Rethrows any exception raised by the native constructor as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Calls the native Items getter rather than reading the backing field, so any logic in that
    /// getter still runs.
    /// </summary>
    public Il2CppReferenceArray<Element> Items
    {
        [CallerCount(5)]
        [CachedScanResults(RefRangeStart = 586, RefRangeEnd = 591, XrefRangeStart = 586, XrefRangeEnd = 591, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            // Called only for its null check on this wrapper, and the returned pointer is
            // discarded.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exception;
            // A null argument array, because the getter takes no parameters.
            System.IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Items_Internal_get_Il2CppReferenceArray_1_Element_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A zero pointer from native code becomes null, and otherwise the array wrapper comes
            // from Il2CppObjectPool.
            return (intPtr2 == System.IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<Element>>(intPtr2);
        }
    }

    /// <summary>
    /// Calls the native private CreateInstance directly, and its result is converted by the same
    /// path Allocate uses.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public T CreateInstance()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        System.IntPtr exception;
        System.IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateInstance_Private_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // With valueTypeWouldBeBoxed set, a value-type T is unboxed from the returned object, and a
        // reference-type T is wrapped.
        return IL2CPP.PointerToValueGeneric<T>(intPtr2, isFieldPointer: false, valueTypeWouldBeBoxed: true);
    }

    /// <summary>
    /// Takes an item from the native pool through the native Allocate. The conversion of the
    /// returned pointer matches CreateInstance.
    /// </summary>
    [CallerCount(5)]
    [CachedScanResults(RefRangeStart = 1672380, RefRangeEnd = 1672385, XrefRangeStart = 1672379, XrefRangeEnd = 1672380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public T Allocate()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        System.IntPtr exception;
        System.IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Allocate_Internal_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return IL2CPP.PointerToValueGeneric<T>(intPtr2, isFieldPointer: false, valueTypeWouldBeBoxed: true);
    }

    /// <summary>
    /// Adopts an existing native pool by pointer, without running a native constructor.
    /// </summary>
    public DisposableObjectPool(System.IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Direct access to the native _factory field, with no native method call.
    /// </summary>
    public Il2CppSystem.Func<T> _factory
    {
        get
        {
            // The field address is the object pointer plus the offset the runtime reports for the
            // field.
            System.IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__factory));
            System.IntPtr intPtr2 = *(System.IntPtr*)intPtr;
            return (intPtr2 == System.IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Func<T>>(intPtr2);
        }
        set
        {
            System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier, because a raw pointer write into a
            // reference field could leave the collector unaware of the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (System.IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__factory)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Direct access to the Items backing field, which skips the native getter the Items property
    /// uses.
    /// </summary>
    public Il2CppReferenceArray<Element> _Items_k__BackingField
    {
        get
        {
            System.IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Items_k__BackingField));
            System.IntPtr intPtr2 = *(System.IntPtr*)intPtr;
            return (intPtr2 == System.IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<Element>>(intPtr2);
        }
        set
        {
            System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (System.IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Items_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Plain int field, so reads and writes use the offset directly with no write barrier.
    /// </summary>
    public int _Size_k__BackingField
    {
        get
        {
            System.IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Size_k__BackingField));
            return *(int*)intPtr;
        }
        set
        {
            *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Size_k__BackingField)) = value;
        }
    }

    /// <summary>
    /// Nested value type of the pool that holds one stored T, built as its own closed generic.
    /// </summary>
    public sealed class Element : Il2CppSystem.ValueType
    {
        private static readonly nint NativeFieldInfoPtr_Value;
        static Element()
        {
            // Finds the nested Element type inside the closed pool class, then closes it over T's
            // native type again in the same way as the pool.
            Il2CppClassPointerStore<Element>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr, "Element"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
            {
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
            })).TypeHandle.value);
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Element>.NativeClassPtr);
            // The Value field handle, whose offset the Value getter reads.
            NativeFieldInfoPtr_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Element>.NativeClassPtr, "Value");
        }

        public Element(System.IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Allocates a new boxed native Element, which has default field contents.
        /// </summary>
        public Element() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Element>.NativeClassPtr))
        {
        }

        /// <summary>
        /// Read-only here, since there is no setter.
        /// </summary>
        public T Value
        {
            get
            {
                System.IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Value));
                // Passes the field's address, not its contents, so isFieldPointer is true.
                return IL2CPP.PointerToValueGeneric<T>(intPtr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
            }
        }
    }
}
