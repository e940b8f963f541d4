/*
 * Makes a native delegate callable from managed code; it takes a security key, a token and
 * validation parameters and returns a bool. The static constructor resolves the native class and
 * then the handles of its constructor and Invoke method, and Invoke depends on them. Each call
 * converts the three arguments to pointers and runs the native method on this object. It raises
 * any native exception in managed code and reads the unboxed bool. A managed Func can be converted
 * into this delegate, and the operators combine or remove native delegates.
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
    public sealed class IssuerSigningKeyValidator : Il2CppSystem.MulticastDelegate
    {
        /// <summary>
        /// Constructor handle taken from the native class during static initialization.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
        
        /// <summary>
        /// Invoke handle, required by each call and set by the static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_SecurityKey_SecurityToken_TokenValidationParameters_0;
        
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe bool Invoke(SecurityKey securityKey, SecurityToken securityToken, TokenValidationParameters validationParameters)
        {
            // Checks for a live native object behind this wrapper before the arguments are packed.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exceptionPtr;
            // Three object pointers in native parameter order, with a zero pointer for each null
            // argument.
            var __params = stackalloc IntPtr[3] { /* SecurityKey */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityKey), /* SecurityToken */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken), /* TokenValidationParameters */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters) };
            var ___result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_SecurityKey_SecurityToken_TokenValidationParameters_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __params, out exceptionPtr);
            // A native exception is rethrown here, so the unboxing below only runs after a
            // successful call.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            // The result arrives boxed; unboxing gives a pointer to the bool, which is read
            // directly.
            bool __retval = *(bool*) IL2CPP.il2cpp_object_unbox(___result);
            return __retval;
        }
        
        static IssuerSigningKeyValidator()
        {
            // Must run before the method lookups, which search inside this class pointer.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<IssuerSigningKeyValidator>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "IssuerSigningKeyValidator");
            IssuerSigningKeyValidator.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IssuerSigningKeyValidator>.NativeClassPtr, 100666279);
            IssuerSigningKeyValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_SecurityKey_SecurityToken_TokenValidationParameters_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IssuerSigningKeyValidator>.NativeClassPtr, 100666280);
        }
        
        /// <summary>
        /// Takes over an existing native delegate at this address.
        /// </summary>
        public IssuerSigningKeyValidator(IntPtr pointer) : base(pointer)
        {
        }
        
        public static implicit operator IssuerSigningKeyValidator(System.Func<SecurityKey, SecurityToken, TokenValidationParameters, bool> del)
        {
            // Wraps the managed function in a native delegate so native callers can run it as this
            // type.
            return DelegateSupport.ConvertDelegate<IssuerSigningKeyValidator>(del);
        }
        
        public static IssuerSigningKeyValidator operator +(IssuerSigningKeyValidator a, IssuerSigningKeyValidator b)
        {
            // Natively combines a and b and casts the merged delegate back to this type.
            return Il2CppSystem.Delegate.Combine(a, b).Cast<IssuerSigningKeyValidator>();
        }
        
        public static IssuerSigningKeyValidator operator -(IssuerSigningKeyValidator a, IssuerSigningKeyValidator b)
        {
            var del = Il2CppSystem.Delegate.Remove(a, b);
            // A null from Remove, such as removing the last remaining entry, is returned as null
            // instead of being cast.
            return del == null ? null : del.Cast<IssuerSigningKeyValidator>();
        }
    }
}
