/*
 * Wraps a native callback that checks a token type string against a token object and validation
 * parameters, and returns a string. The static constructor resolves the handles once. Invoke
 * marshals the three arguments, calls the native method, rethrows native exceptions and converts
 * the returned native string into a managed one. A managed Func converts into this type, and + and
 * - chain validators or remove them.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public sealed class TypeValidator : Il2CppSystem.MulticastDelegate
    {
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_String_String_SecurityToken_TokenValidationParameters_0;

        static TypeValidator()
        {
            Il2CppClassPointerStore<TypeValidator>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "TypeValidator");
            TypeValidator.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TypeValidator>.NativeClassPtr, 100666301);
            TypeValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_String_String_SecurityToken_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TypeValidator>.NativeClassPtr, 100666302);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe string Invoke(string type, SecurityToken securityToken, TokenValidationParameters validationParameters)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // Slot 0 holds the type as a native string; slots 1 and 2 hold the native pointers of
            // the token and the parameters.
            IntPtr* intPtr2 = stackalloc IntPtr[3];
            *intPtr2 = IL2CPP.ManagedStringToIl2Cpp(type);
            intPtr2[1] = IL2CPP.Il2CppObjectBaseToPtr(securityToken);
            intPtr2[2] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
            var intPtr3 = IL2CPP.il2cpp_runtime_invoke(TypeValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_String_String_SecurityToken_TokenValidationParameters_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            // Must precede the string conversion, so an exception is reported rather than the
            // returned pointer being read.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // Unlike the other callbacks, the result is a string, converted directly into a
            // managed string with no separate zero-pointer branch.
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }

        public TypeValidator(nint pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The Func takes type, token and parameters and returns the validated type string,
        /// matching Invoke's signature.
        /// </summary>
        public static implicit operator TypeValidator(Func<string, SecurityToken, TokenValidationParameters, string> a)
        {
            return DelegateSupport.ConvertDelegate<TypeValidator>(a);
        }

        public static TypeValidator operator +(TypeValidator a, TypeValidator b)
        {
            return Il2CppSystem.Delegate.Combine(a, b).Cast<TypeValidator>();
        }

        public static TypeValidator operator -(TypeValidator a, TypeValidator b)
        {
            // Null here means no validators remain after removal.
            Il2CppSystem.Delegate result = Il2CppSystem.Delegate.Remove(a, b);
            if (result != null)
            {
                return result.Cast<TypeValidator>();
            }
            return null;
        }
    }
}
