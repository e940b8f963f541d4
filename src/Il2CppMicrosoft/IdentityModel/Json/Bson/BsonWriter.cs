/*
 * Wraps a native BSON writer object so managed code can read and replace its root, parent and
 * property-name fields and call its token, regular-expression and object-id methods. A static
 * constructor resolves the native class, its fields and its methods once, and every accessor and
 * method afterwards works through those cached handles on the native object this wrapper points
 * to. Method calls pack their arguments into a pointer buffer, invoke the native method and
 * rethrow any native exception as a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppMicrosoft.IdentityModel.Json.Bson;

public class BsonWriter : JsonWriter
{
    private static readonly nint NativeFieldInfoPtr__root;
    private static readonly nint NativeFieldInfoPtr__parent;
    private static readonly nint NativeFieldInfoPtr__propertyName;
    private static readonly nint NativeMethodInfoPtr_AddValue_Private_Void_Object_BsonType_0;
    private static readonly nint NativeMethodInfoPtr_AddToken_Internal_Void_BsonToken_0;
    private static readonly nint NativeMethodInfoPtr_WriteObjectId_Public_Void_Il2CppStructArray_1_Byte_0;
    private static readonly nint NativeMethodInfoPtr_WriteRegex_Public_Void_String_String_0;

    static BsonWriter()
    {
        // The class pointer is stored first because every field and method lookup below is made
        // against it.
        Il2CppClassPointerStore<BsonWriter>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Json.Bson", "BsonWriter");
        // The native class is initialised before its fields are looked up, so its static setup has
        // run before any wrapper uses it.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BsonWriter>.NativeClassPtr);
        NativeFieldInfoPtr__root = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BsonWriter>.NativeClassPtr, "_root");
        NativeFieldInfoPtr__parent = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BsonWriter>.NativeClassPtr, "_parent");
        NativeFieldInfoPtr__propertyName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BsonWriter>.NativeClassPtr, "_propertyName");
        // Methods are found by metadata token rather than by name, so each token picks out exactly
        // one overload.
        NativeMethodInfoPtr_AddValue_Private_Void_Object_BsonType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BsonWriter>.NativeClassPtr, 100665657);
        NativeMethodInfoPtr_AddToken_Internal_Void_BsonToken_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BsonWriter>.NativeClassPtr, 100665658);
        NativeMethodInfoPtr_WriteObjectId_Public_Void_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BsonWriter>.NativeClassPtr, 100665659);
        NativeMethodInfoPtr_WriteRegex_Public_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BsonWriter>.NativeClassPtr, 100665660);
    }

    /// <summary>
    /// Wraps an existing native object at the given address; no new native writer is created.
    /// </summary>
    public BsonWriter(nint pointer) : base(pointer)
    {
    }

    public unsafe BsonToken _root
    {
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint intPtr = IL2CPP.il2cpp_field_get_value_object(NativeFieldInfoPtr__root, IL2CPP.Il2CppObjectBaseToPtr(this));
            // A zero pointer means the native field holds null; otherwise the object pool supplies
            // a managed wrapper for that native token.
            return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<BsonToken>(intPtr);
        }
        set
        {
            nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores at the object address plus the field offset through the garbage collector's
            // write barrier, so the collector sees the new reference; a null value stores a zero
            // pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__root)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe BsonToken _parent
    {
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint intPtr = IL2CPP.il2cpp_field_get_value_object(NativeFieldInfoPtr__parent, IL2CPP.Il2CppObjectBaseToPtr(this));
            return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<BsonToken>(intPtr);
        }
        set
        {
            nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__parent)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    public unsafe string _propertyName
    {
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            return IL2CPP.Il2CppStringToManaged(IL2CPP.il2cpp_field_get_value_object(NativeFieldInfoPtr__propertyName, IL2CPP.Il2CppObjectBaseToPtr(this)));
        }
        set
        {
            nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__propertyName)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    [CallerCount(5)]
    [CachedScanResults(RefRangeStart = 1669367, RefRangeEnd = 1669372, XrefRangeStart = 1669365, XrefRangeEnd = 1669367, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void AddToken(BsonToken token)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The native call takes its arguments as a buffer of pointers; the first slot holds the
        // token's native address, or zero for a null token.
        void* ptr = stackalloc void*[1 * sizeof(void*)];
        *(nint*)ptr = IL2CPP.Il2CppObjectBaseToPtr(token);
        // Any exception thrown in native code comes back through exc instead of unwinding into
        // managed code.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddToken_Internal_Void_BsonToken_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
        // Rethrows a captured native exception as a managed one, so callers see failures as
        // ordinary exceptions.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1669388, XrefRangeEnd = 1669405, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void WriteRegex(string pattern, string options)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Slot order must match the native parameter order: pattern first, then options.
        void* ptr = stackalloc void*[2 * sizeof(void*)];
        *(nint*)ptr = IL2CPP.ManagedStringToIl2Cpp(pattern);
        *((nint*)ptr + 1) = IL2CPP.ManagedStringToIl2Cpp(options);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_WriteRegex_Public_Void_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1669372, XrefRangeEnd = 1669388, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void WriteObjectId(Il2CppStructArray<byte> value)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void* ptr = stackalloc void*[1 * sizeof(void*)];
        *(nint*)ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_WriteObjectId_Public_Void_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
}
