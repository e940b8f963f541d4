/*
 * Lets managed code hold, call and build a native delegate that takes two byte arrays and returns
 * a bool. Managed functions convert implicitly into the native type; Invoke passes both arrays to
 * the native delegate and unboxes its result; + and - combine or remove invocation lists.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public sealed class VerifyDelegate : Il2CppSystem.MulticastDelegate
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
    private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0;
    
    static VerifyDelegate()
    {
        Il2CppClassPointerStore<VerifyDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "VerifyDelegate");
        NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VerifyDelegate>.NativeClassPtr, 100665667);
        NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VerifyDelegate>.NativeClassPtr, 100665668);
    }
    public VerifyDelegate(nint pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// Wraps a managed function of two byte arrays returning bool in a native delegate of this
    /// type.
    /// </summary>
    public static implicit operator VerifyDelegate(Func<Il2CppStructArray<byte>, Il2CppStructArray<byte>, bool> value) => DelegateSupport.ConvertDelegate<VerifyDelegate>(value);

    [CallerCount(0)]
    public unsafe bool Invoke(Il2CppStructArray<byte> bytes, Il2CppStructArray<byte> signature)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void* ptr = stackalloc void*[2 * sizeof(void*)];
        *(nint*)ptr = IL2CPP.Il2CppObjectBaseToPtr(bytes);
        *((nint*)ptr + 1) = IL2CPP.Il2CppObjectBaseToPtr(signature);
        var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The runtime returns the bool boxed as a native object, so it is unboxed and read as a
        // bool here.
        return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
    }
    
    public static VerifyDelegate operator +(VerifyDelegate a, VerifyDelegate b) => Combine(a, b).Cast<VerifyDelegate>();
    /// <summary>
    /// Remove can return null, for example after removing the only handler, and the conditional
    /// access passes that null through instead of calling Cast.
    /// </summary>
    public static VerifyDelegate operator -(VerifyDelegate a, VerifyDelegate b) => Remove(a, b)?.Cast<VerifyDelegate>();
}
