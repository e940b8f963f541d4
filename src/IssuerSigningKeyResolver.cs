/*
 * Wraps a native delegate that takes a raw token string, a parsed token, a key identifier string
 * and validation parameters, and returns a native enumerable of security keys. Static
 * initialization resolves the native class and its constructor and Invoke handles. Invoke converts
 * both strings to new native strings and the objects to pointers, then calls the native method on
 * this delegate. After any native exception has been raised in managed code, a non-zero result is
 * wrapped as a managed enumerable and a zero result becomes null. Operators let a managed Func
 * stand in for the native delegate and add or subtract delegates.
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
    public sealed class IssuerSigningKeyResolver : Il2CppSystem.MulticastDelegate
    {
        /// <summary>
        /// Native constructor handle, filled in by the static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
        
        /// <summary>
        /// Native Invoke handle; every call reads it, so it must be resolved first.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_IEnumerable_1_SecurityKey_String_SecurityToken_String_TokenValidationParameters_0;
        
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe Il2CppCollections.IEnumerable<SecurityKey> Invoke(string token, SecurityToken securityToken, string kid, TokenValidationParameters validationParameters)
        {
            // Rejects a wrapper with no native object before any native strings are allocated for
            // the arguments.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exceptionPtr;
            // Four slots in native parameter order: both strings are copied into native strings,
            // and each object argument, or a zero pointer for null, fills the others.
            var __params = stackalloc IntPtr[4] { /* string */ Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(token), /* SecurityToken */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken), /* string */ Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(kid), /* TokenValidationParameters */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters) };
            var ___result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_IEnumerable_1_SecurityKey_String_SecurityToken_String_TokenValidationParameters_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __params, out exceptionPtr);
            // Raised before the result is inspected, so a native failure never reaches the
            // wrapping code below.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            Il2CppCollections.IEnumerable<SecurityKey> __retval;
            // A zero pointer means the native method returned null, and it maps to a managed null
            // with no wrapper made.
            if (___result == IntPtr.Zero) __retval = null;
            else __retval = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppCollections.IEnumerable<SecurityKey>>(___result);
            // Otherwise the object pool returns a managed wrapper around the native enumerable
            // pointer.
            return __retval;
        }
        
        static IssuerSigningKeyResolver()
        {
            // Class pointer comes first, because the two token lookups that follow read it.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<IssuerSigningKeyResolver>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "IssuerSigningKeyResolver");
            IssuerSigningKeyResolver.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IssuerSigningKeyResolver>.NativeClassPtr, 100666275);
            IssuerSigningKeyResolver.NativeMethodInfoPtr_Invoke_Public_Virtual_New_IEnumerable_1_SecurityKey_String_SecurityToken_String_TokenValidationParameters_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IssuerSigningKeyResolver>.NativeClassPtr, 100666276);
        }
        
        /// <summary>
        /// Wraps an existing native delegate at this pointer.
        /// </summary>
        public IssuerSigningKeyResolver(IntPtr pointer) : base(pointer)
        {
        }
        
        public static implicit operator IssuerSigningKeyResolver(System.Func<string, SecurityToken, string, TokenValidationParameters, Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey>> del)
        {
            // Produces a native delegate that invokes the managed function; that function must
            // return a native enumerable, not a managed one.
            return DelegateSupport.ConvertDelegate<IssuerSigningKeyResolver>(del);
        }
        
        public static IssuerSigningKeyResolver operator +(IssuerSigningKeyResolver a, IssuerSigningKeyResolver b)
        {
            // Combines the native invocation lists and casts the result back to this delegate
            // type.
            return Il2CppSystem.Delegate.Combine(a, b).Cast<IssuerSigningKeyResolver>();
        }
        
        public static IssuerSigningKeyResolver operator -(IssuerSigningKeyResolver a, IssuerSigningKeyResolver b)
        {
            var del = Il2CppSystem.Delegate.Remove(a, b);
            // Remove can leave nothing, for example when subtracting the only entry, and that null
            // is passed through.
            return del == null ? null : del.Cast<IssuerSigningKeyResolver>();
        }
    }
}
