/*
 * Lets managed code create and wrap the native exception for a token that has no expiry time. It
 * follows the same steps as its sibling wrappers. A static constructor binds the native class and
 * three constructor handles once. Each managed constructor allocates a native object, wraps it
 * through the pointer constructor, and then runs the chosen native constructor on it. Native
 * failures come back through an out pointer and are rethrown.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Runtime.Serialization;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

[Serializable]
public class SecurityTokenNoExpirationException : SecurityTokenValidationException
{
    /// <summary>
    /// Resolved once in the static constructor and read only by the parameterless managed
    /// constructor below.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

    /// <summary>
    /// Order matters here: the native class pointer is fetched and initialized first, and only then
    /// are the method handles looked up against it.
    /// </summary>
    static SecurityTokenNoExpirationException()
    {
        Il2CppClassPointerStore<SecurityTokenNoExpirationException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenNoExpirationException");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenNoExpirationException>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenNoExpirationException>.NativeClassPtr, 100666013);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenNoExpirationException>.NativeClassPtr, 100666014);
        NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenNoExpirationException>.NativeClassPtr, 100666015);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SecurityTokenNoExpirationException()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenNoExpirationException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // There are no arguments, so null stands in for the argument array, and exc captures any
        // native exception instead of letting it unwind.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 1671828, RefRangeEnd = 1671829, XrefRangeStart = 1671828, XrefRangeEnd = 1671829, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SecurityTokenNoExpirationException(string message)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenNoExpirationException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // The stack buffer holds exactly one slot, the converted message string, which matches the
        // native one-parameter constructor.
        IntPtr* intPtr = stackalloc IntPtr[1];
        *intPtr = IL2CPP.ManagedStringToIl2Cpp(message);
        // Runs the native string constructor on the object allocated by this(...), not on a new
        // one.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SecurityTokenNoExpirationException(SerializationInfo info, StreamingContext context)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenNoExpirationException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // There are two slots: the first holds the serialization info pointer, the second a
        // pointer to the unboxed context data.
        IntPtr* intPtr = stackalloc IntPtr[2];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(info);
        // The context is converted with the not-null variant and unboxed, so the native side
        // receives the struct's data by address.
        intPtr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Entry point for adopting an existing native instance; it runs no native constructor.
    /// </summary>
    public SecurityTokenNoExpirationException(IntPtr pointer)
        : base(pointer)
    {
    }
}
