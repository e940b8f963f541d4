/*
 * Lets managed code create and wrap the native malformed-token exception. The static constructor
 * runs first: it resolves the native class and three native constructor handles, and stores them
 * for later calls. Each public managed constructor chains to the pointer constructor with a
 * freshly allocated native object, then invokes the matching native constructor on it. A native
 * exception raised during that invocation comes back through exc and is rethrown as a managed
 * exception.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Runtime.Serialization;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

[Serializable]
public class SecurityTokenMalformedException : SecurityTokenArgumentException
{
    /// <summary>
    /// Handle to the native parameterless constructor; it stays zero until the static constructor
    /// has run.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

    /// <summary>
    /// The class pointer must be stored and the class initialized before the method lookups,
    /// because each lookup reads that pointer.
    /// </summary>
    static SecurityTokenMalformedException()
    {
        Il2CppClassPointerStore<SecurityTokenMalformedException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenMalformedException");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenMalformedException>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenMalformedException>.NativeClassPtr, 100666010);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenMalformedException>.NativeClassPtr, 100666011);
        NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenMalformedException>.NativeClassPtr, 100666012);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SecurityTokenMalformedException()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenMalformedException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // Passes null as the argument array because this native constructor takes no parameters.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(189)]
    [CachedScanResults(RefRangeStart = 1489027, RefRangeEnd = 1489216, XrefRangeStart = 1489027, XrefRangeEnd = 1489216, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SecurityTokenMalformedException(string message)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenMalformedException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // The argument array lives on the stack and holds one native string converted from
        // message.
        IntPtr* intPtr = stackalloc IntPtr[1];
        *intPtr = IL2CPP.ManagedStringToIl2Cpp(message);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SecurityTokenMalformedException(SerializationInfo info, StreamingContext context)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenMalformedException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        IntPtr* intPtr = stackalloc IntPtr[2];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(info);
        // The struct argument goes in as the address of its unboxed data, because native
        // invocation takes value types by address rather than as boxed objects.
        intPtr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object without running any native code; every other constructor
    /// reaches here through this(...).
    /// </summary>
    public SecurityTokenMalformedException(IntPtr pointer)
        : base(pointer)
    {
    }
}
