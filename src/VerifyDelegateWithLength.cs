/*
 * Lets managed code build and combine a native delegate that takes a byte array, two integers and
 * a second byte array and returns a bool. A managed function of that shape converts implicitly
 * into the native type, Invoke calls it through the runtime, and + and - combine or remove
 * invocation lists.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public sealed class VerifyDelegateWithLength : Il2CppSystem.MulticastDelegate
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
    private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Il2CppStructArray_1_Byte_Int32_Int32_Il2CppStructArray_1_Byte_0;
    
    static VerifyDelegateWithLength()
    {
        Il2CppClassPointerStore<VerifyDelegateWithLength>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "VerifyDelegateWithLength");
        NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VerifyDelegateWithLength>.NativeClassPtr, 100665669);
        NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Il2CppStructArray_1_Byte_Int32_Int32_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VerifyDelegateWithLength>.NativeClassPtr, 100665670);
    }
    public VerifyDelegateWithLength(nint pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// Wraps the managed function in a native delegate of this type; its parameter order is byte
    /// array, int, int, byte array.
    /// </summary>
    public static implicit operator VerifyDelegateWithLength(Func<Il2CppStructArray<byte>, int, int, Il2CppStructArray<byte>, bool> value) => DelegateSupport.ConvertDelegate<VerifyDelegateWithLength>(value);

    public unsafe bool Invoke(Il2CppStructArray<byte> bytes, int start, int length, Il2CppStructArray<byte> signature)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void* ptr = stackalloc void*[4 * sizeof(void*)];
        *(nint*)ptr = IL2CPP.Il2CppObjectBaseToPtr(bytes);
        // The two ints are value types, so their slots hold pointers to the values.
        *((nint*)ptr + 1) = (nint)(&start);
        *((nint*)ptr + 2) = (nint)(&length);
        *((nint*)ptr + 3) = IL2CPP.Il2CppObjectBaseToPtr(signature);
        var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Il2CppStructArray_1_Byte_Int32_Int32_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    public static VerifyDelegateWithLength operator +(VerifyDelegateWithLength a, VerifyDelegateWithLength b) => Combine(a, b).Cast<VerifyDelegateWithLength>();
    /// <summary>
    /// Remove can return null when nothing is left, and the conditional access passes that null
    /// through instead of calling Cast.
    /// </summary>
    public static VerifyDelegateWithLength operator -(VerifyDelegateWithLength a, VerifyDelegateWithLength b) => Remove(a, b)?.Cast<VerifyDelegateWithLength>();
}
