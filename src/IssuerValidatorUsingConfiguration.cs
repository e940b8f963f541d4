/*
 * Wraps a native issuer-check delegate that also receives a configuration object. The static
 * constructor resolves the native class and method entries, which Invoke then uses on every call.
 * Invoke places the issuer string, token, parameters and configuration into four pointer slots,
 * runs the native Invoke, turns a native exception into a managed one and converts the returned
 * native string. Managed Funcs convert implicitly into this type, and + and - combine or remove
 * callbacks.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;
using System;
using System.Runtime.CompilerServices;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public sealed class IssuerValidatorUsingConfiguration : Il2CppSystem.MulticastDelegate
    {
        static IssuerValidatorUsingConfiguration()
        {
            Il2CppClassPointerStore<IssuerValidatorUsingConfiguration>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "IssuerValidatorUsingConfiguration");
            IssuerValidatorUsingConfiguration.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IssuerValidatorUsingConfiguration>.NativeClassPtr, 100666285);
            // Depends on the class pointer set above; swapping these two assignments would look up
            // methods on an unset class.
            IssuerValidatorUsingConfiguration.NativeMethodInfoPtr_Invoke_Public_Virtual_New_String_String_SecurityToken_TokenValidationParameters_BaseConfiguration_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IssuerValidatorUsingConfiguration>.NativeClassPtr, 100666286);
        }

        [CallerCount(0)]
        public unsafe string Invoke(string issuer, SecurityToken securityToken, TokenValidationParameters validationParameters, BaseConfiguration configuration)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // Four slots this time, one more than the plain issuer check, with the configuration
            // in the last position.
            IntPtr* ptr = stackalloc IntPtr[4];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(issuer);
            ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(securityToken);
            ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
            // A null configuration is passed as a zero pointer, so it is left to the native
            // callback to cope with a missing configuration.
            ptr[3] = IL2CPP.Il2CppObjectBaseToPtr(configuration);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IssuerValidatorUsingConfiguration.NativeMethodInfoPtr_Invoke_Public_Virtual_New_String_String_SecurityToken_TokenValidationParameters_BaseConfiguration_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
            // Checked before the result is converted, so a native throw stops the call here.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The native result is a string object; it is copied into a managed string before
            // being returned.
            return IL2CPP.Il2CppStringToManaged(intPtr2);
        }

        public IssuerValidatorUsingConfiguration(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Converts a five-type Func, four inputs plus the string result, into the native delegate
        /// through DelegateSupport.
        /// </summary>
        public static implicit operator IssuerValidatorUsingConfiguration(Func<string, SecurityToken, TokenValidationParameters, BaseConfiguration, string> a)
        {
            return DelegateSupport.ConvertDelegate<IssuerValidatorUsingConfiguration>(a);
        }

        public static IssuerValidatorUsingConfiguration operator +(IssuerValidatorUsingConfiguration a, IssuerValidatorUsingConfiguration b)
        {
            return Il2CppSystem.Delegate.Combine(a, b).Cast<IssuerValidatorUsingConfiguration>();
        }

        public static IssuerValidatorUsingConfiguration operator -(IssuerValidatorUsingConfiguration a, IssuerValidatorUsingConfiguration b)
        {
            Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
            IssuerValidatorUsingConfiguration result;
            // Removing the last remaining callback leaves nothing, so null is returned instead of
            // casting an empty result.
            if (@delegate == null)
            {
                result = null;
            }
            else
            {
                result = @delegate.Cast<IssuerValidatorUsingConfiguration>();
            }
            return result;
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_String_String_SecurityToken_TokenValidationParameters_BaseConfiguration_0;
    }
}
