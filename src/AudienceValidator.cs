/*
 * Gives managed code a typed handle on a native delegate that checks a set of audience strings
 * against a token and validation parameters and returns a bool. The static constructor looks up
 * the native class by assembly, namespace and type name, then resolves the constructor and Invoke
 * handles from that class. Invoke packs three pointers and calls the native method with this
 * object as the target. It surfaces any native exception and then unboxes the bool. Managed
 * functions can be turned into this delegate, and instances can be combined or removed through the
 * native Delegate methods.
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
    public sealed class AudienceValidator : Il2CppSystem.MulticastDelegate
    {
        /// <summary>
        /// Native constructor handle; it is set during static initialization like the Invoke
        /// handle.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
        
        /// <summary>
        /// Native Invoke handle, used by every Invoke call and valid only after the static
        /// constructor ran.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_IEnumerable_1_String_SecurityToken_TokenValidationParameters_0;
        
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe bool Invoke(Il2CppCollections.IEnumerable<string> audiences, SecurityToken securityToken, TokenValidationParameters validationParameters)
        {
            // Stops the call up front if this wrapper no longer refers to a native object.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exceptionPtr;
            // The audiences argument must already be a native enumerable of native strings; nulls
            // become zero pointers, and the slot order matches the native signature.
            var __params = stackalloc IntPtr[3] { /* Il2CppSystem.Collections.Generic.IEnumerable<string> */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(audiences), /* SecurityToken */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken), /* TokenValidationParameters */ Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters) };
            var ___result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_IEnumerable_1_String_SecurityToken_TokenValidationParameters_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __params, out exceptionPtr);
            // Rethrows a native exception as a managed one before the result is touched, since no
            // valid boxed value exists in that case.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            // The bool comes back as a boxed native value and is read through the unboxed pointer.
            bool __retval = *(bool*) IL2CPP.il2cpp_object_unbox(___result);
            return __retval;
        }
        
        static AudienceValidator()
        {
            // The class pointer is stored before the lookups below, which need it.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<AudienceValidator>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "AudienceValidator");
            AudienceValidator.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AudienceValidator>.NativeClassPtr, 100666273);
            AudienceValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_IEnumerable_1_String_SecurityToken_TokenValidationParameters_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AudienceValidator>.NativeClassPtr, 100666274);
        }
        
        /// <summary>
        /// Adopts a native delegate that already exists at the given pointer.
        /// </summary>
        public AudienceValidator(IntPtr pointer) : base(pointer)
        {
        }
        
        public static implicit operator AudienceValidator(System.Func<Il2CppSystem.Collections.Generic.IEnumerable<string>, SecurityToken, TokenValidationParameters, bool> del)
        {
            // Creates a native delegate that forwards each call to the managed function; the
            // function takes the same three values as Invoke.
            return DelegateSupport.ConvertDelegate<AudienceValidator>(del);
        }
        
        public static AudienceValidator operator +(AudienceValidator a, AudienceValidator b)
        {
            // Combine returns a native delegate whose list holds a's entries followed by b's, cast
            // back to this type.
            return Il2CppSystem.Delegate.Combine(a, b).Cast<AudienceValidator>();
        }
        
        public static AudienceValidator operator -(AudienceValidator a, AudienceValidator b)
        {
            var del = Il2CppSystem.Delegate.Remove(a, b);
            // A null from Remove means the list became empty, for example when a and b are the
            // same single delegate, and it is returned as null.
            return del == null ? null : del.Cast<AudienceValidator>();
        }
    }
}
