/*
 * Wraps a native delegate that decides whether a token string has already been used, given its
 * optional expiry time. The static constructor resolves the native class and method entries relied
 * on by Invoke. Invoke unboxes the nullable expiry to a raw value pointer, adds the token string
 * and parameters, runs the native Invoke, rethrows native exceptions and reads the boxed boolean
 * result. Managed Funcs convert implicitly into this type, and + and - join or drop callbacks.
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
    public sealed class TokenReplayValidator : Il2CppSystem.MulticastDelegate
    {
        static TokenReplayValidator()
        {
            Il2CppClassPointerStore<TokenReplayValidator>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "TokenReplayValidator");
            TokenReplayValidator.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenReplayValidator>.NativeClassPtr, 100666291);
            // Needs the class pointer set on the previous line, so class resolution stays first.
            TokenReplayValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Nullable_1_DateTime_String_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenReplayValidator>.NativeClassPtr, 100666292);
        }

        [CallerCount(0)]
        public unsafe bool Invoke(Il2CppSystem.Nullable<Il2CppSystem.DateTime> expirationTime, string securityToken, TokenValidationParameters validationParameters)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* ptr = stackalloc IntPtr[3];
            *ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(expirationTime));
            // Here the token arrives as a string and is converted to a native string, unlike the
            // lifetime check, which receives a token object.
            ptr[1] = IL2CPP.ManagedStringToIl2Cpp(securityToken);
            ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
            IntPtr ptr2 = IL2CPP.il2cpp_runtime_invoke(TokenReplayValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Nullable_1_DateTime_String_TokenValidationParameters_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
            // Any native exception is raised before the result is unboxed.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The boxed boolean is unboxed to a pointer to its raw value, which is dereferenced
            // for the answer.
            return *(bool*)IL2CPP.il2cpp_object_unbox(ptr2);
        }

        public TokenReplayValidator(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Adapts a managed Func taking the expiry, token string and parameters and returning bool
        /// into the native delegate.
        /// </summary>
        public static implicit operator TokenReplayValidator(Func<Il2CppSystem.Nullable<Il2CppSystem.DateTime>, string, TokenValidationParameters, bool> a)
        {
            return DelegateSupport.ConvertDelegate<TokenReplayValidator>(a);
        }

        public static TokenReplayValidator operator +(TokenReplayValidator a, TokenReplayValidator b)
        {
            return Il2CppSystem.Delegate.Combine(a, b).Cast<TokenReplayValidator>();
        }

        public static TokenReplayValidator operator -(TokenReplayValidator a, TokenReplayValidator b)
        {
            Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
            TokenReplayValidator result;
            // A null from Remove, as when the only callback is removed, is returned directly
            // instead of being cast.
            if (@delegate == null)
            {
                result = null;
            }
            else
            {
                result = @delegate.Cast<TokenReplayValidator>();
            }
            return result;
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Nullable_1_DateTime_String_TokenValidationParameters_0;
    }
}
