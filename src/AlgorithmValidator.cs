/*
 * Lets managed code call, create and combine a native delegate that takes an algorithm name, a
 * security key, a token and validation parameters and returns a bool. The static constructor
 * resolves the native class and method handles once, and every Invoke call depends on those
 * handles. Invoke turns each argument into a native pointer and runs the native method on this
 * delegate's own object. It then turns any native exception into a managed one before reading the
 * boxed bool result. The operators map a managed Func to a native delegate and add or remove
 * entries in the native invocation list.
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
    public sealed class AlgorithmValidator : Il2CppSystem.MulticastDelegate
    {
        /// <summary>
        /// Handle of the native constructor, resolved alongside the Invoke handle when the class is
        /// first used.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
        
        /// <summary>
        /// Handle of the native Invoke method; it stays zero until the static constructor has
        /// stored it.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_String_SecurityKey_SecurityToken_TokenValidationParameters_0;
        
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe bool Invoke(string algorithm, SecurityKey securityKey, SecurityToken securityToken, TokenValidationParameters validationParameters)
        {
            // Fails early when this wrapper holds no native object, before any argument is
            // converted.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exceptionPtr;
            // Slots must follow the native parameter order; a null managed argument goes across as
            // a zero pointer, and the algorithm string is copied into a new native string.
            var __params = stackalloc IntPtr[4] { /* string */ Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(algorithm), /* SecurityKey */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityKey), /* SecurityToken */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken), /* TokenValidationParameters */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters) };
            var ___result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_String_SecurityKey_SecurityToken_TokenValidationParameters_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __params, out exceptionPtr);
            // Checked before the result is read, because after a native exception the result
            // pointer holds no bool.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            // The native call hands back the bool boxed, so it is unboxed and read in place.
            bool __retval = *(bool*) IL2CPP.il2cpp_object_unbox(___result);
            return __retval;
        }
        
        static AlgorithmValidator()
        {
            // Stored first, because both method lookups below read this class pointer.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<AlgorithmValidator>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "AlgorithmValidator");
            AlgorithmValidator.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AlgorithmValidator>.NativeClassPtr, 100666271);
            AlgorithmValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_String_SecurityKey_SecurityToken_TokenValidationParameters_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AlgorithmValidator>.NativeClassPtr, 100666272);
        }
        
        /// <summary>
        /// Wraps an existing native delegate object rather than creating a new one.
        /// </summary>
        public AlgorithmValidator(IntPtr pointer) : base(pointer)
        {
        }
        
        /// <summary>
        /// Builds a native delegate whose calls run the given managed function, with parameters in
        /// the same order as Invoke.
        /// </summary>
        public static implicit operator AlgorithmValidator(System.Func<string, SecurityKey, SecurityToken, TokenValidationParameters, bool> del)
        {
            return DelegateSupport.ConvertDelegate<AlgorithmValidator>(del);
        }
        
        public static AlgorithmValidator operator +(AlgorithmValidator a, AlgorithmValidator b)
        {
            // Joins both invocation lists natively and casts the combined object back to this
            // wrapper type.
            return Il2CppSystem.Delegate.Combine(a, b).Cast<AlgorithmValidator>();
        }
        
        public static AlgorithmValidator operator -(AlgorithmValidator a, AlgorithmValidator b)
        {
            var del = Il2CppSystem.Delegate.Remove(a, b);
            // Remove gives null when no entry is left, so if a holds only b then a - b returns
            // null instead of casting a missing object.
            return del == null ? null : del.Cast<AlgorithmValidator>();
        }
    }
}
