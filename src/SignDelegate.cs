/*
 * Lets managed code hold, call and build a native delegate that maps one byte array to another.
 * Managed functions convert implicitly into the native type, Invoke calls it through the runtime
 * and wraps the returned array, and + and - combine or remove invocation lists.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public sealed class SignDelegate : Il2CppSystem.MulticastDelegate
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
    private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0;
    
    static SignDelegate()
    {
        Il2CppClassPointerStore<SignDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SignDelegate");
        NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SignDelegate>.NativeClassPtr, 100665665);
        NativeMethodInfoPtr_Invoke_Public_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SignDelegate>.NativeClassPtr, 100665666);
    }
    public SignDelegate(nint pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Wraps the managed function in a native delegate of this type, so native code can call it.
    /// </summary>
    public static implicit operator SignDelegate(Func<Il2CppStructArray<byte>, Il2CppStructArray<byte>> value) => DelegateSupport.ConvertDelegate<SignDelegate>(value);

    [CallerCount(0)]
    public unsafe Il2CppStructArray<byte> Invoke(Il2CppStructArray<byte> bytes)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void* ptr = stackalloc void*[1 * sizeof(void*)];
        *(nint*)ptr = IL2CPP.Il2CppObjectBaseToPtr(bytes);
        var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
        // A native exception raised inside the delegate is rethrown here as a managed exception
        // before any result is read.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero result pointer means null was returned; otherwise the native array gets a managed
        // wrapper.
        return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr);
    }

    public static SignDelegate operator +(SignDelegate a, SignDelegate b) => Combine(a, b).Cast<SignDelegate>();
    /// <summary>
    /// Remove can return null, for example when the last handler goes, so the result is null
    /// instead of a failed Cast.
    /// </summary>
    public static SignDelegate operator -(SignDelegate a, SignDelegate b) => Remove(a, b)?.Cast<SignDelegate>();
}
