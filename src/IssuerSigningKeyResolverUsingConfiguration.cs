/*
 * Bridges a native delegate that looks up security keys from a raw token string, a parsed token, a
 * key identifier, validation parameters and a configuration object, and returns a native
 * enumerable of keys. The static constructor finds the native class by assembly, namespace and
 * name, then resolves the constructor and Invoke method handles from it. Invoke converts the five
 * arguments into native pointers and calls the method with this delegate as the target. Any native
 * exception is thrown in managed code before the result is handled. A zero result becomes null,
 * and any other result becomes a pooled managed wrapper. Conversion from a managed Func and the
 * combine and remove operators round out the type.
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
using System.Collections;
using Il2CppCollections = Il2CppSystem.Collections.Generic;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public sealed class IssuerSigningKeyResolverUsingConfiguration : Il2CppSystem.MulticastDelegate
    {
        /// <summary>
        /// Native constructor handle, resolved in the static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
        
        /// <summary>
        /// Native Invoke handle, shared by all instances and set once per type.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_IEnumerable_1_SecurityKey_String_SecurityToken_String_TokenValidationParameters_BaseConfiguration_0;
        
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe Il2CppCollections.IEnumerable<SecurityKey> Invoke(string token, SecurityToken securityToken, string kid, TokenValidationParameters validationParameters, BaseConfiguration configuration)
        {
            // Throws before any work if this wrapper has lost its native object.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exceptionPtr;
            // Five slots that must match the native signature order; the token and key identifier
            // become new native strings, and a null configuration or other object becomes a zero
            // pointer.
            var __params = stackalloc IntPtr[5] { /* string */ Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(token), /* SecurityToken */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken), /* string */ Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(kid), /* TokenValidationParameters */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters), /* BaseConfiguration */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(configuration) };
            var ___result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_IEnumerable_1_SecurityKey_String_SecurityToken_String_TokenValidationParameters_BaseConfiguration_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __params, out exceptionPtr);
            // Done before reading the result, because a failed native call leaves no usable return
            // value.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            Il2CppCollections.IEnumerable<SecurityKey> __retval;
            // Native null maps straight to managed null, so callers must handle a null key set.
            if (___result == IntPtr.Zero) __retval = null;
            else __retval = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppCollections.IEnumerable<SecurityKey>>(___result);
            // For a non-null result, the returned wrapper comes from the object pool for that
            // native pointer.
            return __retval;
        }
        
        static IssuerSigningKeyResolverUsingConfiguration()
        {
            // The type is looked up by assembly, namespace and name; the lookups below need this
            // pointer, so it is set first.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<IssuerSigningKeyResolverUsingConfiguration>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "IssuerSigningKeyResolverUsingConfiguration");
            IssuerSigningKeyResolverUsingConfiguration.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IssuerSigningKeyResolverUsingConfiguration>.NativeClassPtr, 100666277);
            IssuerSigningKeyResolverUsingConfiguration.NativeMethodInfoPtr_Invoke_Public_Virtual_New_IEnumerable_1_SecurityKey_String_SecurityToken_String_TokenValidationParameters_BaseConfiguration_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IssuerSigningKeyResolverUsingConfiguration>.NativeClassPtr, 100666278);
        }
        
        /// <summary>
        /// Wraps an already existing native delegate instead of building one.
        /// </summary>
        public IssuerSigningKeyResolverUsingConfiguration(IntPtr pointer) : base(pointer)
        {
        }
        
        public static implicit operator IssuerSigningKeyResolverUsingConfiguration(System.Func<string, SecurityToken, string, TokenValidationParameters, BaseConfiguration, Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey>> del)
        {
            // Turns a managed function with the same five inputs and a native enumerable result
            // into a native delegate that calls it.
            return DelegateSupport.ConvertDelegate<IssuerSigningKeyResolverUsingConfiguration>(del);
        }
        
        public static IssuerSigningKeyResolverUsingConfiguration operator +(IssuerSigningKeyResolverUsingConfiguration a, IssuerSigningKeyResolverUsingConfiguration b)
        {
            // Returns a native delegate whose invocation list joins a's entries and b's, recast to
            // this wrapper.
            return Il2CppSystem.Delegate.Combine(a, b).Cast<IssuerSigningKeyResolverUsingConfiguration>();
        }
        
        public static IssuerSigningKeyResolverUsingConfiguration operator -(IssuerSigningKeyResolverUsingConfiguration a, IssuerSigningKeyResolverUsingConfiguration b)
        {
            var del = Il2CppSystem.Delegate.Remove(a, b);
            // When removal leaves an empty list, for example a - a on a single delegate, the
            // result is null rather than a cast.
            return del == null ? null : del.Cast<IssuerSigningKeyResolverUsingConfiguration>();
        }
    }
}
