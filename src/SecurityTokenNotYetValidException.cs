/*
 * Lets managed code create, inspect and serialize the native not-yet-valid token exception, which
 * carries a start time. The static constructor resolves the native class, a field handle for the
 * start time's storage, and handles for the getter, setter, three constructors and GetObjectData.
 * NotBefore reads the time through the native getter. The backing-field property reads and writes
 * the same storage directly at its native byte offset. Constructors allocate and then initialize a
 * native object. GetObjectData dispatches virtually on the native object. Every native invocation
 * reports failure through exc, which is checked right after the call.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Runtime.Serialization;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

[Serializable]
public class SecurityTokenNotYetValidException : SecurityTokenValidationException
{
    /// <summary>
    /// Field handle whose runtime offset locates the start-time value inside the native object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__NotBefore_k__BackingField;

    private static readonly IntPtr NativeMethodInfoPtr_get_NotBefore_Public_get_DateTime_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_NotBefore_Public_set_Void_DateTime_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0;

    /// <summary>
    /// Read-only on the managed side; each read calls the native getter rather than caching the
    /// value.
    /// </summary>
    public unsafe Il2CppSystem.DateTime NotBefore
    {
        [CallerCount(6)]
        [CachedScanResults(RefRangeStart = 39571, RefRangeEnd = 39577, XrefRangeStart = 39571, XrefRangeEnd = 39577, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            // The result is discarded; the call only fails fast when this wrapper holds no native
            // object, before anything is invoked.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_NotBefore_Public_get_DateTime_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native getter returns the DateTime boxed, so the value is unboxed and copied out
            // by value.
            return *(Il2CppSystem.DateTime*)IL2CPP.il2cpp_object_unbox(ptr);
        }
    }

    /// <summary>
    /// The class pointer must be set and initialized before the field and method lookups, because
    /// each lookup reads it.
    /// </summary>
    static SecurityTokenNotYetValidException()
    {
        Il2CppClassPointerStore<SecurityTokenNotYetValidException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenNotYetValidException");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenNotYetValidException>.NativeClassPtr);
        // The field is looked up by its name, while the methods below are looked up by token.
        NativeFieldInfoPtr__NotBefore_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenNotYetValidException>.NativeClassPtr, "<NotBefore>k__BackingField");
        NativeMethodInfoPtr_get_NotBefore_Public_get_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenNotYetValidException>.NativeClassPtr, 100666016);
        NativeMethodInfoPtr_set_NotBefore_Public_set_Void_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenNotYetValidException>.NativeClassPtr, 100666017);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenNotYetValidException>.NativeClassPtr, 100666018);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenNotYetValidException>.NativeClassPtr, 100666019);
        NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenNotYetValidException>.NativeClassPtr, 100666020);
        NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenNotYetValidException>.NativeClassPtr, 100666021);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1672033, XrefRangeEnd = 1672036, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SecurityTokenNotYetValidException()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenNotYetValidException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // The parameterless native constructor gets a null argument array.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 1671828, RefRangeEnd = 1671829, XrefRangeStart = 1671828, XrefRangeEnd = 1671829, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SecurityTokenNotYetValidException(string message)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenNotYetValidException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // One stack slot holds the native copy of message for the string constructor.
        IntPtr* intPtr = stackalloc IntPtr[1];
        *intPtr = IL2CPP.ManagedStringToIl2Cpp(message);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1672036, XrefRangeEnd = 1672055, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SecurityTokenNotYetValidException(SerializationInfo info, StreamingContext context)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenNotYetValidException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // The two argument slots line up with the native constructor's parameters, info first and
        // context second.
        IntPtr* intPtr = stackalloc IntPtr[2];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(info);
        // Value-type arguments are passed as pointers to their unboxed data, not as boxed objects.
        intPtr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1672055, XrefRangeEnd = 1672065, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // Checks that a native object exists before any argument marshalling starts.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* intPtr = stackalloc IntPtr[2];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(info);
        intPtr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
        // The override for the object's actual native class is looked up from the declared method
        // handle. A native subclass's GetObjectData therefore runs instead of always running this
        // class's.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Adopts an existing native instance without running a native constructor.
    /// </summary>
    public SecurityTokenNotYetValidException(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Accesses the raw storage behind NotBefore, bypassing both native accessor methods.
    /// </summary>
    public unsafe Il2CppSystem.DateTime _NotBefore_k__BackingField
    {
        get
        {
            // The address is the object's native pointer plus the field's byte offset, and the
            // offset is looked up again on every access.
            IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__NotBefore_k__BackingField));
            return *(Il2CppSystem.DateTime*)ptr;
        }
        // Writes straight into native object memory; no native setter runs, so any logic in the
        // native setter is skipped.
        set
        {
            *(Il2CppSystem.DateTime*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__NotBefore_k__BackingField)) = value;
        }
    }
}
