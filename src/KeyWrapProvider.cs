/*
 * Wraps a native key-wrapping provider object so managed code can read its algorithm name and key,
 * wrap and unwrap key bytes, and dispose it. The static constructor finds the native class and
 * resolves one method handle per member before any member can run. Each member then packs its
 * arguments into a pointer array and invokes the native method on this object's pointer. It turns
 * a native exception into a managed one and converts the returned pointer into a managed string, a
 * wrapper or null. An instance either allocates and constructs a new native object or wraps a
 * pointer that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public class KeyWrapProvider : Il2CppSystem.Object
{
    /// <summary>
    /// Native method handles, one per wrapped member, filled once by the static constructor and
    /// read by the calls below.
    /// </summary>
    private static readonly global::System.IntPtr NativeMethodInfoPtr_get_Algorithm_Public_Abstract_Virtual_New_get_String_0;

    private static readonly global::System.IntPtr NativeMethodInfoPtr_get_Key_Public_Abstract_Virtual_New_get_SecurityKey_0;

    private static readonly global::System.IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;

    private static readonly global::System.IntPtr NativeMethodInfoPtr_Dispose_Protected_Abstract_Virtual_New_Void_Boolean_0;

    private static readonly global::System.IntPtr NativeMethodInfoPtr_UnwrapKey_Public_Abstract_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0;

    private static readonly global::System.IntPtr NativeMethodInfoPtr_WrapKey_Public_Abstract_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0;

    private static readonly global::System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

    static KeyWrapProvider()
    {
        // Looks up the native class by assembly, namespace and type name, and stores it per
        // wrapper type so the parameterless constructor can allocate instances of it.
        Il2CppClassPointerStore<KeyWrapProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "KeyWrapProvider");
        // Runs native class initialization before any method lookup or call, so native static
        // state is ready first.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<KeyWrapProvider>.NativeClassPtr);
        // Each handle is resolved from the class by its metadata token, so the tokens must match
        // the loaded native assembly.
        NativeMethodInfoPtr_get_Algorithm_Public_Abstract_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyWrapProvider>.NativeClassPtr, 100665868);
        NativeMethodInfoPtr_get_Key_Public_Abstract_Virtual_New_get_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyWrapProvider>.NativeClassPtr, 100665869);
        NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyWrapProvider>.NativeClassPtr, 100665870);
        NativeMethodInfoPtr_Dispose_Protected_Abstract_Virtual_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyWrapProvider>.NativeClassPtr, 100665871);
        NativeMethodInfoPtr_UnwrapKey_Public_Abstract_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyWrapProvider>.NativeClassPtr, 100665872);
        NativeMethodInfoPtr_WrapKey_Public_Abstract_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyWrapProvider>.NativeClassPtr, 100665873);
        NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyWrapProvider>.NativeClassPtr, 100665874);
    }

    public virtual unsafe string Algorithm
    {
        [CallerCount(0)]
        get
        {
            // Throws if this wrapper has no native object, before any native call is made; the
            // returned pointer is discarded.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            global::System.IntPtr exc = global::System.IntPtr.Zero;
            // Resolves the override on the object's actual native class, so a subclass's getter
            // runs, then invokes it with no arguments; exc receives any native exception.
            global::System.IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Algorithm_Public_Abstract_Virtual_New_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Copies the returned native string into a managed string.
            return IL2CPP.Il2CppStringToManaged(intPtr);
        }
    }

    public virtual unsafe SecurityKey Key
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            global::System.IntPtr exc = global::System.IntPtr.Zero;
            global::System.IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Key_Public_Abstract_Virtual_New_get_SecurityKey_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            SecurityKey result;
            // A zero pointer means the native getter returned null, which is passed on as null
            // rather than wrapped.
            if (intPtr2 != global::System.IntPtr.Zero)
            {
                // A non-zero pointer goes to the object pool, which yields a managed SecurityKey
                // wrapper for that native object.
                result = Il2CppObjectPool.Get<SecurityKey>(intPtr2);
            }
            else
            {
                result = null;
            }
            return result;
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671322, XrefRangeEnd = 1671329, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void Dispose()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        global::System.IntPtr exc = global::System.IntPtr.Zero;
        // Unlike the other members, this call uses the stored handle directly without virtual
        // lookup, so the method that handle names runs whatever the object's native subclass is.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    public virtual unsafe Il2CppStructArray<byte> UnwrapKey(Il2CppStructArray<byte> keyBytes)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        global::System.IntPtr exc = global::System.IntPtr.Zero;
        // The native invoke takes an array of argument pointers; one stack slot holds the single
        // argument, and a null keyBytes becomes a zero pointer.
        global::System.IntPtr* ptr = stackalloc global::System.IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(keyBytes);
        // Virtual lookup as in the getters, so the provider's own unwrap runs; the result is a
        // native byte array pointer or zero.
        global::System.IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_UnwrapKey_Public_Abstract_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        Il2CppStructArray<byte> result;
        // Zero maps to null; otherwise the native array is returned in a managed byte array
        // wrapper.
        if (intPtr != global::System.IntPtr.Zero)
        {
            result = Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr);
        }
        else
        {
            result = null;
        }
        return result;
    }

    [CallerCount(0)]
    public virtual unsafe Il2CppStructArray<byte> WrapKey(Il2CppStructArray<byte> keyBytes)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        global::System.IntPtr exc = global::System.IntPtr.Zero;
        // Same argument packing as UnwrapKey; the two bodies differ only in the method handle they
        // invoke.
        global::System.IntPtr* ptr = stackalloc global::System.IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(keyBytes);
        global::System.IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_WrapKey_Public_Abstract_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        Il2CppStructArray<byte> result;
        if (intPtr != global::System.IntPtr.Zero)
        {
            result = Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr);
        }
        else
        {
            result = null;
        }
        return result;
    }

    [CallerCount(287)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe KeyWrapProvider() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<KeyWrapProvider>.NativeClassPtr))
    {
        global::System.IntPtr exc = global::System.IntPtr.Zero;
        // Invokes the native constructor directly with no arguments, and any native exception is
        // rethrown as a managed one.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object pointer without allocating or running any native
    /// constructor, which is how pointers returned from native code get a managed wrapper.
    /// </summary>
    public KeyWrapProvider(global::System.IntPtr pointer) : base(pointer)
    {
    }
}
