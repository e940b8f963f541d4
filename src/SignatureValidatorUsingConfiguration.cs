/*
 * Wraps a native callback that takes a raw token string, a validation parameters object and a
 * configuration object, and returns a token object. The static constructor looks up the native
 * class and its method handles once. Invoke packs its three arguments into a native argument
 * array, runs the native Invoke through the runtime, rethrows any native exception and wraps the
 * returned pointer. Managed lambdas become native instances through the implicit conversion, and
 * the + and - operators build or shrink invocation lists on the native side.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public sealed class SignatureValidatorUsingConfiguration : Il2CppSystem.MulticastDelegate
    {
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_SecurityToken_String_TokenValidationParameters_BaseConfiguration_0;

        static SignatureValidatorUsingConfiguration()
        {
            // The class pointer is stored first because both method lookups below search inside
            // this class.
            Il2CppClassPointerStore<SignatureValidatorUsingConfiguration>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SignatureValidatorUsingConfiguration");
            SignatureValidatorUsingConfiguration.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SignatureValidatorUsingConfiguration>.NativeClassPtr, 100666295);
            SignatureValidatorUsingConfiguration.NativeMethodInfoPtr_Invoke_Public_Virtual_New_SecurityToken_String_TokenValidationParameters_BaseConfiguration_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SignatureValidatorUsingConfiguration>.NativeClassPtr, 100666296);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe SecurityToken Invoke(string token, TokenValidationParameters validationParameters, BaseConfiguration configuration)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // There is one slot per parameter, filled in declaration order; the native method
            // reads them by position, so reordering the slots would pass a string where an object
            // is expected.
            IntPtr* intPtr2 = stackalloc IntPtr[3];
            *intPtr2 = IL2CPP.ManagedStringToIl2Cpp(token);
            intPtr2[1] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
            intPtr2[2] = IL2CPP.Il2CppObjectBaseToPtr(configuration);
            var intPtr3 = IL2CPP.il2cpp_runtime_invoke(SignatureValidatorUsingConfiguration.NativeMethodInfoPtr_Invoke_Public_Virtual_New_SecurityToken_String_TokenValidationParameters_BaseConfiguration_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            // This runs before the result pointer is read, so a failed native call surfaces as a
            // managed throw instead of a return value.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            SecurityToken result;
            // A zero pointer means the callback returned null, so only a non-zero pointer is
            // wrapped.
            if (intPtr3 == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<SecurityToken>(intPtr3);
            }
            return result;
        }

        public SignatureValidatorUsingConfiguration(nint pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Lets a managed lambda be assigned wherever this native callback type is expected;
        /// ConvertDelegate builds a native delegate that calls back into the lambda.
        /// </summary>
        public static implicit operator SignatureValidatorUsingConfiguration(Func<string, TokenValidationParameters, BaseConfiguration, SecurityToken> a)
        {
            return DelegateSupport.ConvertDelegate<SignatureValidatorUsingConfiguration>(a);
        }

        public static SignatureValidatorUsingConfiguration operator +(SignatureValidatorUsingConfiguration a, SignatureValidatorUsingConfiguration b)
        {
            return Il2CppSystem.Delegate.Combine(a, b).Cast<SignatureValidatorUsingConfiguration>();
        }

        public static SignatureValidatorUsingConfiguration operator -(SignatureValidatorUsingConfiguration a, SignatureValidatorUsingConfiguration b)
        {
            Il2CppSystem.Delegate result = Il2CppSystem.Delegate.Remove(a, b);
            // Remove gives null when nothing is left in the invocation list, for example when the
            // only handler is removed from itself, so Cast is skipped and null is returned.
            if (result != null)
            {
                return result.Cast<SignatureValidatorUsingConfiguration>();
            }
            return null;
        }
    }
}
