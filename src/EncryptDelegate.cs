/*
 * Lets managed code hold, call and build a native delegate that maps one byte array to another. A
 * managed function converts implicitly into this native delegate type, Invoke calls the native
 * delegate through the runtime and wraps the returned array, and + and - combine or remove
 * invocation lists.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public sealed class EncryptDelegate : Il2CppSystem.MulticastDelegate
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
    private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0;
    
    static EncryptDelegate()
    {
        Il2CppClassPointerStore<EncryptDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "EncryptDelegate");
        NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EncryptDelegate>.NativeClassPtr, 100665661);
        NativeMethodInfoPtr_Invoke_Public_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EncryptDelegate>.NativeClassPtr, 100665662);
    }
    public EncryptDelegate(nint pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Wraps the managed function in a native delegate of this type, so it can be passed wherever
    /// native code expects one.
    /// </summary>
    public static implicit operator EncryptDelegate(Func<Il2CppStructArray<byte>, Il2CppStructArray<byte>> value) => DelegateSupport.ConvertDelegate<EncryptDelegate>(value);

    [CallerCount(0)]
    public unsafe Il2CppStructArray<byte> Invoke(Il2CppStructArray<byte> bytes)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void* ptr = stackalloc void*[1 * sizeof(void*)];
        *(nint*)ptr = IL2CPP.Il2CppObjectBaseToPtr(bytes);
        var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero result pointer means the delegate returned null; otherwise the native array is
        // wrapped for managed use.
        return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr);
    }
    
    public static EncryptDelegate operator +(EncryptDelegate a, EncryptDelegate b) => Combine(a, b).Cast<EncryptDelegate>();
    /// <summary>
    /// Remove can return null, for example when the only handler is removed, so the conditional
    /// access yields a null delegate instead of failing in Cast.
    /// </summary>
    public static EncryptDelegate operator -(EncryptDelegate a, EncryptDelegate b) => Remove(a, b)?.Cast<EncryptDelegate>();
}
