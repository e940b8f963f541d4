/*
 * Wraps a native callback that receives a token object and validation parameters and returns a
 * token object, so a token can be replaced or altered before its signature is checked. The static
 * constructor resolves the native class and then the method handles within it. Invoke passes both
 * arguments as native object pointers, runs the native method through the runtime, rethrows any
 * native exception and wraps a non-zero result. Managed lambdas convert into this type, and + and
 * - combine transforms or remove them.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public sealed class TransformBeforeSignatureValidation : Il2CppSystem.MulticastDelegate
    {
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_SecurityToken_SecurityToken_TokenValidationParameters_0;

        static TransformBeforeSignatureValidation()
        {
            Il2CppClassPointerStore<TransformBeforeSignatureValidation>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "TransformBeforeSignatureValidation");
            TransformBeforeSignatureValidation.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TransformBeforeSignatureValidation>.NativeClassPtr, 100666303);
            TransformBeforeSignatureValidation.NativeMethodInfoPtr_Invoke_Public_Virtual_New_SecurityToken_SecurityToken_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TransformBeforeSignatureValidation>.NativeClassPtr, 100666304);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe SecurityToken Invoke(SecurityToken token, TokenValidationParameters validationParameters)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* intPtr2 = stackalloc IntPtr[2];
            *intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(token);
            intPtr2[1] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
            var intPtr3 = IL2CPP.il2cpp_runtime_invoke(TransformBeforeSignatureValidation.NativeMethodInfoPtr_Invoke_Public_Virtual_New_SecurityToken_SecurityToken_TokenValidationParameters_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            // Any native exception is thrown here, before the returned pointer is used.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            SecurityToken result;
            // A zero pointer becomes null; otherwise Il2CppObjectPool.Get supplies the managed
            // SecurityToken wrapper for that pointer.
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

        public TransformBeforeSignatureValidation(nint pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The Func takes the incoming token and the parameters and returns the token to use next,
        /// matching Invoke.
        /// </summary>
        public static implicit operator TransformBeforeSignatureValidation(Func<SecurityToken, TokenValidationParameters, SecurityToken> a)
        {
            return DelegateSupport.ConvertDelegate<TransformBeforeSignatureValidation>(a);
        }

        public static TransformBeforeSignatureValidation operator +(TransformBeforeSignatureValidation a, TransformBeforeSignatureValidation b)
        {
            // Combine is typed as the base delegate, so the result is cast back to this type
            // before it is returned.
            return Il2CppSystem.Delegate.Combine(a, b).Cast<TransformBeforeSignatureValidation>();
        }

        public static TransformBeforeSignatureValidation operator -(TransformBeforeSignatureValidation a, TransformBeforeSignatureValidation b)
        {
            // When Remove leaves nothing it returns null, and the null check avoids calling Cast
            // on it.
            Il2CppSystem.Delegate result = Il2CppSystem.Delegate.Remove(a, b);
            if (result != null)
            {
                return result.Cast<TransformBeforeSignatureValidation>();
            }
            return null;
        }
    }
}
