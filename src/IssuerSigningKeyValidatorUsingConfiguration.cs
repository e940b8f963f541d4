/*
 * Exposes a native delegate to managed code; it takes a security key, a token, validation
 * parameters and a configuration object and returns a bool. When the type is first used, the
 * static constructor finds the native class and resolves the handles of its constructor and Invoke
 * method. Invoke packs four pointers, runs the native method against this delegate, and raises any
 * native exception as a managed one. Only then does it unbox the bool that the method returned.
 * The implicit conversion builds such a delegate from a managed function, while the plus and minus
 * operators edit its native invocation list.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime.Attributes;
using Il2CppCollections = Il2CppSystem.Collections.Generic;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public sealed class IssuerSigningKeyValidatorUsingConfiguration : Il2CppSystem.MulticastDelegate
    {
        /// <summary>
        /// Native constructor handle, assigned by the static constructor along with the Invoke
        /// handle.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
        
        /// <summary>
        /// Native Invoke handle; a zero value would mean the static constructor has not resolved it
        /// yet.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_SecurityKey_SecurityToken_TokenValidationParameters_BaseConfiguration_0;
        
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe bool Invoke(SecurityKey securityKey, SecurityToken securityToken, TokenValidationParameters validationParameters, BaseConfiguration configuration)
        {
            // Aborts the call if this wrapper does not refer to a native object, before any
            // argument work.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exceptionPtr;
            // The four pointers must line up with the native parameter order, ending with the
            // configuration; a null argument becomes a zero pointer.
            var __params = stackalloc IntPtr[4] { /* SecurityKey */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityKey), /* SecurityToken */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken), /* TokenValidationParameters */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters), /* BaseConfiguration */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(configuration) };
            var ___result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_SecurityKey_SecurityToken_TokenValidationParameters_BaseConfiguration_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __params, out exceptionPtr);
            // Exceptions thrown inside the native method surface here, before the result pointer
            // is dereferenced.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            // Unboxes the native boolean result and reads the value from that pointer.
            bool __retval = *(bool*) IL2CPP.il2cpp_object_unbox(___result);
            return __retval;
        }
        
        static IssuerSigningKeyValidatorUsingConfiguration()
        {
            // Resolves the native class by assembly, namespace and name; the two lookups below
            // need it, so the order matters.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<IssuerSigningKeyValidatorUsingConfiguration>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "IssuerSigningKeyValidatorUsingConfiguration");
            IssuerSigningKeyValidatorUsingConfiguration.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IssuerSigningKeyValidatorUsingConfiguration>.NativeClassPtr, 100666281);
            IssuerSigningKeyValidatorUsingConfiguration.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_SecurityKey_SecurityToken_TokenValidationParameters_BaseConfiguration_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IssuerSigningKeyValidatorUsingConfiguration>.NativeClassPtr, 100666282);
        }
        
        /// <summary>
        /// Wraps a native delegate that already exists at the given pointer.
        /// </summary>
        public IssuerSigningKeyValidatorUsingConfiguration(IntPtr pointer) : base(pointer)
        {
        }
        
        public static implicit operator IssuerSigningKeyValidatorUsingConfiguration(System.Func<SecurityKey, SecurityToken, TokenValidationParameters, BaseConfiguration, bool> del)
        {
            // Creates a native delegate that runs the managed function, which takes the same four
            // inputs as Invoke.
            return DelegateSupport.ConvertDelegate<IssuerSigningKeyValidatorUsingConfiguration>(del);
        }
        
        public static IssuerSigningKeyValidatorUsingConfiguration operator +(IssuerSigningKeyValidatorUsingConfiguration a, IssuerSigningKeyValidatorUsingConfiguration b)
        {
            // Concatenates both native invocation lists and casts the combined result to this
            // type.
            return Il2CppSystem.Delegate.Combine(a, b).Cast<IssuerSigningKeyValidatorUsingConfiguration>();
        }
        
        public static IssuerSigningKeyValidatorUsingConfiguration operator -(IssuerSigningKeyValidatorUsingConfiguration a, IssuerSigningKeyValidatorUsingConfiguration b)
        {
            var del = Il2CppSystem.Delegate.Remove(a, b);
            // Remove returns null once the list is empty, for example when b was a's only entry,
            // and null is passed on unchanged.
            return del == null ? null : del.Cast<IssuerSigningKeyValidatorUsingConfiguration>();
        }
    }
}
