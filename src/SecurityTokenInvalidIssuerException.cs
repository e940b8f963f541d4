/*
 * Wraps an exception object that lives in the game's natively compiled runtime. The static
 * constructor finds the native class, records it, initializes it, and resolves handles to one
 * field and six methods, which the other members use. The public constructors first allocate a
 * bare native object of that class and then run the matching native constructor on it. The
 * property, GetObjectData and the backing-field accessor all act on the native object behind this
 * wrapper. After each native method call, any exception the native side raised is rethrown as a
 * managed exception.
 */
using System;
using Il2CppInterop.Common.Attributes;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

[Serializable]
public class SecurityTokenInvalidIssuerException : SecurityTokenValidationException
{
    /// <summary>
    /// Handle to the native auto-property field. The backing-field accessor turns it into a byte
    /// offset inside the native object.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__InvalidIssuer_k__BackingField;

    /// <summary>
    /// Each method handle below is resolved once in the static constructor. Its wrapper passes it
    /// to il2cpp_runtime_invoke.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_get_InvalidIssuer_Public_get_String_0;

    private static readonly nint NativeMethodInfoPtr_set_InvalidIssuer_Public_set_Void_String_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

    private static readonly nint NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0;

    static SecurityTokenInvalidIssuerException()
    {
        // The class is looked up by assembly, namespace and class name. Storing it in the pointer
        // store is what lets the constructors allocate objects through NativeClassPtr.
        IntPtr classPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenInvalidIssuerException");
        Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenInvalidIssuerException>.NativeClassPtr = classPtr;
        // Native class initialization runs before any field or method of the class is resolved or
        // used.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(classPtr);
        NativeFieldInfoPtr__InvalidIssuer_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "<InvalidIssuer>k__BackingField");
        // Methods are found by metadata token, not by name, so the three constructor overloads are
        // told apart by their tokens alone.
        NativeMethodInfoPtr_get_InvalidIssuer_Public_get_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100665979);
        NativeMethodInfoPtr_set_InvalidIssuer_Public_set_Void_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100665980);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100665981);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100665982);
        NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100665983);
        NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100665984);
    }

    public unsafe string InvalidIssuer
    {
        [CallerCount(6)]
        [CachedScanResults(RefRangeStart = 39571, RefRangeEnd = 39577, XrefRangeStart = 39571, XrefRangeEnd = 39577, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // The getter takes no arguments, so the argument array is null.
            // Invokes the native getter on the native object. The result is a pointer to a native
            // string.
            IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_InvalidIssuer_Public_get_String_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            // If the native call threw, exc holds that exception, and it is raised here before the
            // result is used.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native string is converted to a managed string on every read.
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(result);
        }
        [CallerCount(0)]
        set
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // The value is converted to a native string and passed as the only argument, in a
            // one-slot stack array.
            IntPtr* ptr = stackalloc IntPtr[1]
            {
                Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value)
            };
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_InvalidIssuer_Public_set_Void_String_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
            // A native failure in the setter surfaces here as a managed exception.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SecurityTokenInvalidIssuerException()
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenInvalidIssuerException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 1671828, RefRangeEnd = 1671829, XrefRangeStart = 1671828, XrefRangeEnd = 1671829, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SecurityTokenInvalidIssuerException(string message)
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenInvalidIssuerException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // The message is converted to a native string and becomes the native constructor's single
        // argument.
        IntPtr* ptr = stackalloc IntPtr[1]
        {
            Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(message)
        };
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671958, XrefRangeEnd = 1671969, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SecurityTokenInvalidIssuerException(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenInvalidIssuerException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // Two argument slots are used. info is passed as its native object pointer. context is a
        // value type, so it is passed as a pointer to its unboxed data.
        IntPtr* ptr = stackalloc IntPtr[2]
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(info),
            Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(context))
        };
        // Runs the native deserialization constructor, which fills the new object from info.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671969, XrefRangeEnd = 1671974, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void GetObjectData(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // Same argument layout as the deserialization constructor: info by object pointer, context
        // by a pointer to its unboxed data.
        IntPtr* ptr = stackalloc IntPtr[2]
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(info),
            Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(context))
        };
        // Unlike the other calls, the handle is first resolved through the object's virtual method
        // table. If the native object's class overrides GetObjectData, that override is what runs.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor. The other
    /// constructors reach this one with a fresh allocation.
    /// </summary>
    public SecurityTokenInvalidIssuerException(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Reads and writes the native field directly, bypassing the native getter and setter, so no
    /// native method is invoked and nothing is raised through exc.
    /// </summary>
    public unsafe string _InvalidIssuer_k__BackingField
    {
        get
        {
            // The field's address is the native object pointer plus the offset taken from the
            // field handle. The slot holds a pointer to a native string.
            nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__InvalidIssuer_k__BackingField));
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(nint*)fieldAddress);
        }
        set
        {
            IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint destination = (nint)((byte*)intPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__InvalidIssuer_k__BackingField));
            // The managed value is converted to a native string before its pointer is stored.
            IntPtr intPtr2 = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value);
            // The pointer is stored through the garbage collector's write barrier, which is how
            // the native collector learns about the new reference. A plain pointer store would
            // skip that step.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, destination, intPtr2);
        }
    }
}
