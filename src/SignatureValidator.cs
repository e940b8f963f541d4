/*
 * Wraps a native delegate that checks a token string's signature and returns the resulting token
 * object. The static constructor resolves the native class and method entries that Invoke needs.
 * Invoke passes the token string and parameters as two pointer slots, runs the native Invoke,
 * rethrows native exceptions and turns the returned pointer into a managed token wrapper or null.
 * Managed Funcs convert implicitly into this type, and + and - combine or remove callbacks.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;
using System;
using System.Runtime.CompilerServices;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public sealed class SignatureValidator : Il2CppSystem.MulticastDelegate
    {
        static SignatureValidator()
        {
            Il2CppClassPointerStore<SignatureValidator>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SignatureValidator");
            SignatureValidator.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SignatureValidator>.NativeClassPtr, 100666293);
            // Resolved on the class pointer assigned just above, so these lines must keep their
            // order.
            SignatureValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_SecurityToken_String_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SignatureValidator>.NativeClassPtr, 100666294);
        }

        [CallerCount(0)]
        public unsafe SecurityToken Invoke(string token, TokenValidationParameters validationParameters)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // Only two slots: the raw token string first, then the parameters.
            IntPtr* ptr = stackalloc IntPtr[2];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(token);
            ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(SignatureValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_SecurityToken_String_TokenValidationParameters_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
            // A native exception is rethrown before the return pointer is examined.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            SecurityToken result;
            // A zero pointer means the callback produced no token object; it maps to null instead
            // of a wrapper.
            if (intPtr2 == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // The object pool supplies the managed SecurityToken wrapper for a nonzero native
                // pointer.
                result = Il2CppObjectPool.Get<SecurityToken>(intPtr2);
            }
            return result;
        }

        public SignatureValidator(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Takes a managed Func from token string and parameters to a token object and has
        /// DelegateSupport build the matching native delegate.
        /// </summary>
        public static implicit operator SignatureValidator(Func<string, TokenValidationParameters, SecurityToken> a)
        {
            return DelegateSupport.ConvertDelegate<SignatureValidator>(a);
        }

        public static SignatureValidator operator +(SignatureValidator a, SignatureValidator b)
        {
            // Combine joins the invocation lists of both operands into a new delegate, then casts
            // it back to this wrapper type.
            return Il2CppSystem.Delegate.Combine(a, b).Cast<SignatureValidator>();
        }

        public static SignatureValidator operator -(SignatureValidator a, SignatureValidator b)
        {
            Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
            SignatureValidator result;
            if (@delegate == null)
            {
                result = null;
            }
            else
            {
                result = @delegate.Cast<SignatureValidator>();
            }
            return result;
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_SecurityToken_String_TokenValidationParameters_0;
    }
}
