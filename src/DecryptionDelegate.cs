/*
 * Lets managed code call, build and chain a native callback that takes ciphertext, authenticated
 * data, an IV and an authentication tag and returns a native byte array. The static constructor
 * looks up the native class and then its method handles by token, and Invoke uses the stored
 * invoke handle on every call. Existing native delegates are wrapped by pointer, managed lambdas
 * are converted through the implicit operator, and combining or removing callbacks is done by the
 * runtime's delegate methods, whose result is cast back to this type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IL2CPP = Il2CppInterop.Runtime.IL2CPP;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    // Microsoft.IdentityModel.Tokens.DecryptionDelegate
    public sealed class DecryptionDelegate : Il2CppSystem.MulticastDelegate
    {
        static DecryptionDelegate()
        {
            // Resolved before the method handles, since each token lookup below needs this class
            // pointer.
            Il2CppClassPointerStore<DecryptionDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "DecryptionDelegate");
            DecryptionDelegate.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DecryptionDelegate>.NativeClassPtr, 100665835);
            DecryptionDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DecryptionDelegate>.NativeClassPtr, 100665836);
        }

        [CallerCount(0)]
        public unsafe Il2CppStructArray<byte> Invoke(Il2CppStructArray<byte> cipherText, Il2CppStructArray<byte> authenticatedData, Il2CppStructArray<byte> iv, Il2CppStructArray<byte> authenticationTag)
        {
            // One pointer slot per native parameter, filled in the same order as the native
            // signature expects.
            IntPtr* args = stackalloc IntPtr[4];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(cipherText);
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(authenticatedData);
            args[2] = IL2CPP.Il2CppObjectBaseToPtr(iv);
            // The tag is the fourth argument, after the IV, matching the native parameter order.
            args[3] = IL2CPP.Il2CppObjectBaseToPtr(authenticationTag);
            // Calls the native invoke method on this delegate; an exception thrown natively is
            // returned through ex.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(DecryptionDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var ex);
            // Raises any native exception as a managed one, so the return value is read only after
            // a successful call.
            Il2CppException.RaiseExceptionIfNecessary(ex);
            // A zero pointer is returned as null, for example when the callback itself returned
            // null; any other pointer is wrapped as a managed byte array from the pool.
            return (result != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(result) : null;
        }

        public DecryptionDelegate(IntPtr pointer) : base(pointer)
        {
        }

        public static implicit operator DecryptionDelegate(Func<Il2CppStructArray<byte>, Il2CppStructArray<byte>, Il2CppStructArray<byte>, Il2CppStructArray<byte>, Il2CppStructArray<byte>> value)
        {
            // Null stays null; any other Func is wrapped by the interop layer as a native delegate
            // of this type.
            return (value != null) ? DelegateSupport.ConvertDelegate<DecryptionDelegate>(value) : null;
        }

        public static DecryptionDelegate operator +(DecryptionDelegate a, DecryptionDelegate b)
        {
            // The runtime builds the combined invocation list, which is then cast back to this
            // wrapper type.
            return Il2CppSystem.Delegate.Combine(a, b).Cast<DecryptionDelegate>();
        }

        public static DecryptionDelegate operator -(DecryptionDelegate a, DecryptionDelegate b)
        {
            // Removing the last remaining callback can leave no delegate, so null is passed
            // through without a cast.
            Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
            return (@delegate != null) ? @delegate.Cast<DecryptionDelegate>() : null;
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        /// <summary>
        /// Method handle used by Invoke; it is set once in the static constructor and then only
        /// read.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0;
    }
}
