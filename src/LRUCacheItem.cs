/*
 * Gives managed code access to a native cache entry holding a key, a value and an expiration time.
 * Reads go one of two ways. The Key, Value and ExpirationTime properties call native getters
 * through il2cpp_runtime_invoke. The underscore-named accessors read the object's memory directly
 * at each field's offset. Both depend on the static constructor: it builds the native class closed
 * over TKey and TValue, initializes it and looks up every handle before any member runs.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public class LRUCacheItem<TKey, TValue> : Il2CppSystem.Object
{
    /// <summary>
    /// Native field handles, found by name in the static constructor; the backing-field accessors
    /// ask the runtime for each one's byte offset inside the object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__Key_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__Value_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__ExpirationTime_k__BackingField;
    /// <summary>
    /// Native method handles, looked up by metadata token on the closed generic class; static
    /// fields are per closed generic type, so each TKey and TValue pair resolves its own set.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Key_Internal_get_TKey_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Value_Internal_get_TValue_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_Value_Internal_set_Void_TValue_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_ExpirationTime_Internal_get_DateTime_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_ExpirationTime_Internal_set_Void_DateTime_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_TKey_TValue_DateTime_0;
    private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;

    public unsafe TKey Key
    {
        [Il2CppInterop.Common.Attributes.CallerCount(3)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 14579, RefRangeEnd = 14582, XrefRangeStart = 14579, XrefRangeEnd = 14582, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            // The getter takes no arguments, so null is passed as the argument array; the NotNull
            // conversion rejects a proxy with no native object behind it.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Key_Internal_get_TKey_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            // The check comes before the result is converted, so a native failure surfaces as a
            // managed exception rather than as a converted result.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Invoke results arrive as object pointers with value types boxed, which is why
            // valueTypeWouldBeBoxed is true here but false in the direct field reads below.
            return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<TKey>(result, isFieldPointer: false, valueTypeWouldBeBoxed: true);
        }
    }

    public unsafe TValue Value
    {
        [Il2CppInterop.Common.Attributes.CallerCount(5)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 586, RefRangeEnd = 591, XrefRangeStart = 586, XrefRangeEnd = 591, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Value_Internal_get_TValue_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<TValue>(result, isFieldPointer: false, valueTypeWouldBeBoxed: true);
        }
    }

    public unsafe Il2CppSystem.DateTime ExpirationTime
    {
        [Il2CppInterop.Common.Attributes.CallerCount(7)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 2459, RefRangeEnd = 2466, XrefRangeStart = 2459, XrefRangeEnd = 2466, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ExpirationTime_Internal_get_DateTime_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // DateTime is a value type, so the invoke returns it boxed; unboxing yields a pointer
            // to the raw struct, which the next line copies out.
            void* value = (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
            return *(Il2CppSystem.DateTime*)value;
        }
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671810, XrefRangeEnd = 1671812, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe bool Equals(Il2CppSystem.Object obj)
    {
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(obj);
        // The method is resolved against the object's actual native class with
        // il2cpp_object_get_virtual_method, so an override in a native subclass runs. obj goes
        // through the plain pointer conversion, unlike the NotNull form used for this.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The native Boolean comes back boxed, so it is unboxed and read through a bool pointer.
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671812, XrefRangeEnd = 1671813, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe int GetHashCode()
    {
        // Uses the same virtual lookup as Equals, so the hash comes from the object's actual
        // native class; the boxed Int32 is unboxed and read.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(int*)IL2CPP.il2cpp_object_unbox(result);
    }

    public unsafe TKey _Key_k__BackingField
    {
        get
        {
            // The field address is the native object's base address plus the runtime-reported
            // offset, for example 0x1000 plus 0x10 gives 0x1010. The value is read from there
            // without calling any native method, so no exception out-pointer is involved.
            IntPtr ptr = (IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Key_k__BackingField));
            // isFieldPointer true tells the helper the pointer addresses the field storage itself;
            // valueTypeWouldBeBoxed is false because a value-type field sits inline in the object.
            return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<TKey>(ptr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
        }
    }

    public unsafe TValue _Value_k__BackingField
    {
        get
        {
            IntPtr ptr = (IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Value_k__BackingField));
            return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<TValue>(ptr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
        }
    }

    public unsafe Il2CppSystem.DateTime _ExpirationTime_k__BackingField
    {
        get
        {
            IntPtr ptr = (IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ExpirationTime_k__BackingField));
            return *(Il2CppSystem.DateTime*)ptr;
        }
        set
        {
            // Writes the DateTime straight into the native object's field memory, bypassing the
            // native setter; this is the class's only setter, so Key and Value are read-only
            // through this proxy.
            IntPtr ptr = (IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ExpirationTime_k__BackingField));
            *(Il2CppSystem.DateTime*)ptr = value;
        }
    }

    /// <summary>
    /// Wraps an existing native object by its pointer; no native constructor is run.
    /// </summary>
    public LRUCacheItem(IntPtr pointer) : base(pointer)
    {
    }

    static LRUCacheItem()
    {
        // Builds the closed native class. It fetches the open two-parameter class from
        // Microsoft.IdentityModel.Tokens.dll and turns it into a native Type. MakeGenericType then
        // closes it over the native types of TKey and TValue, taken from their own pointer stores,
        // and the resulting class pointer is stored. For LRUCacheItem<A, B>, A and B must already
        // have native classes registered.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "LRUCacheItem`2"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2]
        {
            Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TKey>.NativeClassPtr)),
            Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TValue>.NativeClassPtr))
        })).TypeHandle.value);
        // Runs the native class's static initialization before any handle taken from it is used.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr);
        // These three field handles serve only the underscore-named accessors; the properties
        // above go through method handles instead.
        NativeFieldInfoPtr__Key_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr, "<Key>k__BackingField");
        NativeFieldInfoPtr__Value_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr, "<Value>k__BackingField");
        NativeFieldInfoPtr__ExpirationTime_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr, "<ExpirationTime>k__BackingField");
        // Method handles are found by metadata token rather than by name, one token per native
        // method, on the closed class pointer stored above.
        NativeMethodInfoPtr_get_Key_Internal_get_TKey_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr, 100665931);
        NativeMethodInfoPtr_get_Value_Internal_get_TValue_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr, 100665932);
        NativeMethodInfoPtr_set_Value_Internal_set_Void_TValue_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr, 100665933);
        NativeMethodInfoPtr_get_ExpirationTime_Internal_get_DateTime_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr, 100665934);
        NativeMethodInfoPtr_set_ExpirationTime_Internal_set_Void_DateTime_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr, 100665935);
        NativeMethodInfoPtr__ctor_Internal_Void_TKey_TValue_DateTime_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr, 100665936);
        NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr, 100665937);
        NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr, 100665938);
    }
}
