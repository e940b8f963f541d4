/*
 * Lets managed code call, build and chain a native callback that takes three byte arrays and
 * returns an encryption result object. The static constructor resolves the native class and its
 * method handles once, before any member runs, and Invoke reuses the stored invoke handle for
 * every call. Native instances are wrapped through the pointer constructor, managed lambdas arrive
 * through the implicit conversion, and the + and - operators hand combining and removal to the
 * runtime's own delegate methods.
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
    // Microsoft.IdentityModel.Tokens.EncryptionDelegate
    public sealed class EncryptionDelegate : Il2CppSystem.MulticastDelegate
    {
        static EncryptionDelegate()
        {
            // The class pointer must be set first, because both method lookups below search by
            // metadata token inside this class.
            Il2CppClassPointerStore<EncryptionDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "EncryptionDelegate");
            EncryptionDelegate.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EncryptionDelegate>.NativeClassPtr, 100665833);
            EncryptionDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_AuthenticatedEncryptionResult_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EncryptionDelegate>.NativeClassPtr, 100665834);
        }

        [CallerCount(0)]
        public unsafe AuthenticatedEncryptionResult Invoke(Il2CppStructArray<byte> plaintext, Il2CppStructArray<byte> authenticatedData, Il2CppStructArray<byte> iv)
        {
            // Arguments go to the runtime as a stack array of native object pointers, in the
            // native parameter order: plaintext, authenticated data, IV.
            IntPtr* args = stackalloc IntPtr[3];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(plaintext);
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(authenticatedData);
            args[2] = IL2CPP.Il2CppObjectBaseToPtr(iv);
            // The delegate instance itself is the call target, and a native exception comes back
            // in ex instead of being thrown here.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(EncryptionDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_AuthenticatedEncryptionResult_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var ex);
            // Turns a native exception into a managed one before the return pointer is read, so a
            // failed call yields no result.
            Il2CppException.RaiseExceptionIfNecessary(ex);
            // A zero pointer means the callback returned null; otherwise the object pool supplies
            // the managed wrapper for the native result.
            return (result != IntPtr.Zero) ? Il2CppObjectPool.Get<AuthenticatedEncryptionResult>(result) : null;
        }

        public EncryptionDelegate(IntPtr pointer) : base(pointer)
        {
        }

        public static implicit operator EncryptionDelegate(Func<Il2CppStructArray<byte>, Il2CppStructArray<byte>, Il2CppStructArray<byte>, AuthenticatedEncryptionResult> value)
        {
            // A null Func maps to a null delegate rather than to a native delegate with no target.
            return (value != null) ? DelegateSupport.ConvertDelegate<EncryptionDelegate>(value) : null;
        }

        public static EncryptionDelegate operator +(EncryptionDelegate a, EncryptionDelegate b)
        {
            return Il2CppSystem.Delegate.Combine(a, b).Cast<EncryptionDelegate>();
        }

        public static EncryptionDelegate operator -(EncryptionDelegate a, EncryptionDelegate b)
        {
            Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
            // Remove can return null when nothing is left, so the result is cast only when
            // present.
            return (@delegate != null) ? @delegate.Cast<EncryptionDelegate>() : null;
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        /// <summary>
        /// Handle that Invoke passes to the runtime, filled once by the static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_AuthenticatedEncryptionResult_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0;
    }
}
