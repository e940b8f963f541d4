/*
 * Lets managed code hold, call and build a native delegate that maps one byte array to another.
 * Managed functions convert implicitly into the native type, Invoke runs the native delegate and
 * wraps its returned array, and + and - combine or remove invocation lists.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public sealed class DecryptDelegate : Il2CppSystem.MulticastDelegate
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
    private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0;
    
    static DecryptDelegate()
    {
        Il2CppClassPointerStore<DecryptDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "DecryptDelegate");
        NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DecryptDelegate>.NativeClassPtr, 100665663);
        NativeMethodInfoPtr_Invoke_Public_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DecryptDelegate>.NativeClassPtr, 100665664);
    }
    public DecryptDelegate(nint pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Wraps the managed function in a native delegate of this type, so it can be handed to native
    /// code that expects one.
    /// </summary>
    public static implicit operator DecryptDelegate(Func<Il2CppStructArray<byte>, Il2CppStructArray<byte>> value) => DelegateSupport.ConvertDelegate<DecryptDelegate>(value);

    [CallerCount(0)]
    public unsafe Il2CppStructArray<byte> Invoke(Il2CppStructArray<byte> bytes)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void* ptr = stackalloc void*[1 * sizeof(void*)];
        *(nint*)ptr = IL2CPP.Il2CppObjectBaseToPtr(bytes);
        var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero result means the delegate returned null; any other pointer is wrapped as a
        // managed byte array.
        return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr);
    }

    public static DecryptDelegate operator +(DecryptDelegate a, DecryptDelegate b) => Combine(a, b).Cast<DecryptDelegate>();
    /// <summary>
    /// Remove can return null, such as after removing the last handler, and the conditional access
    /// passes that null through rather than calling Cast on it.
    /// </summary>
    public static DecryptDelegate operator -(DecryptDelegate a, DecryptDelegate b) => Remove(a, b)?.Cast<DecryptDelegate>();
}
