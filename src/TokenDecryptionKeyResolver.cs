/*
 * Wraps a native callback that, given a raw token string, its parsed token object, a key
 * identifier string and validation parameters, returns a collection of security keys for
 * decryption. The static constructor resolves the class and method handles once. Invoke converts
 * both strings into native strings and passes both objects by their native pointers, in parameter
 * order. It then calls through the runtime, rethrows any native exception and wraps the returned
 * collection. The implicit conversion lets a managed Func serve as the resolver, and + and -
 * combine resolvers or remove them.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public sealed class TokenDecryptionKeyResolver : Il2CppSystem.MulticastDelegate
    {
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_IEnumerable_1_SecurityKey_String_SecurityToken_String_TokenValidationParameters_0;

        static TokenDecryptionKeyResolver()
        {
            Il2CppClassPointerStore<TokenDecryptionKeyResolver>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "TokenDecryptionKeyResolver");
            TokenDecryptionKeyResolver.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenDecryptionKeyResolver>.NativeClassPtr, 100666299);
            // This handle depends on the class pointer stored two lines above, so the order of
            // these assignments matters.
            TokenDecryptionKeyResolver.NativeMethodInfoPtr_Invoke_Public_Virtual_New_IEnumerable_1_SecurityKey_String_SecurityToken_String_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenDecryptionKeyResolver>.NativeClassPtr, 100666300);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey> Invoke(string token, SecurityToken securityToken, string kid, TokenValidationParameters validationParameters)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // Four slots, in order: token string, token object, kid string, parameters object; the
            // native method expects strings and objects in exactly these positions.
            IntPtr* intPtr2 = stackalloc IntPtr[4];
            *intPtr2 = IL2CPP.ManagedStringToIl2Cpp(token);
            intPtr2[1] = IL2CPP.Il2CppObjectBaseToPtr(securityToken);
            intPtr2[2] = IL2CPP.ManagedStringToIl2Cpp(kid);
            intPtr2[3] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
            var intPtr3 = IL2CPP.il2cpp_runtime_invoke(TokenDecryptionKeyResolver.NativeMethodInfoPtr_Invoke_Public_Virtual_New_IEnumerable_1_SecurityKey_String_SecurityToken_String_TokenValidationParameters_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            // Raised before the result is examined, so callers never see a collection from a
            // faulted call.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey> result;
            if (intPtr3 == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // The result is wrapped as the runtime's own generic enumerable interface, not
                // System.Collections.Generic, so callers enumerate it through that interface.
                result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey>>(intPtr3);
            }
            return result;
        }

        public TokenDecryptionKeyResolver(nint pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The Func's parameter order must match Invoke's: token, token object, kid, parameters,
        /// with the key collection returned.
        /// </summary>
        public static implicit operator TokenDecryptionKeyResolver(Func<string, SecurityToken, string, TokenValidationParameters, Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey>> a)
        {
            return DelegateSupport.ConvertDelegate<TokenDecryptionKeyResolver>(a);
        }

        public static TokenDecryptionKeyResolver operator +(TokenDecryptionKeyResolver a, TokenDecryptionKeyResolver b)
        {
            return Il2CppSystem.Delegate.Combine(a, b).Cast<TokenDecryptionKeyResolver>();
        }

        public static TokenDecryptionKeyResolver operator -(TokenDecryptionKeyResolver a, TokenDecryptionKeyResolver b)
        {
            // Remove may leave an empty list and return null, in which case the operator returns
            // null instead of casting.
            Il2CppSystem.Delegate result = Il2CppSystem.Delegate.Remove(a, b);
            if (result != null)
            {
                return result.Cast<TokenDecryptionKeyResolver>();
            }
            return null;
        }
    }
}
