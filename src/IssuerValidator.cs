/*
 * Wraps a native issuer-check delegate so managed code can both run it and supply one. The static
 * constructor resolves the native class and its method entries once. Invoke packs the issuer
 * string and two objects into a pointer array, runs the native Invoke on this delegate, rethrows
 * any native exception and converts the returned native string to a managed one. A managed Func
 * converts implicitly into this type, and + and - join or drop callbacks through the native
 * Delegate methods.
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
    public sealed class IssuerValidator : Il2CppSystem.MulticastDelegate
    {
        static IssuerValidator()
        {
            Il2CppClassPointerStore<IssuerValidator>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "IssuerValidator");
            // The method lookups below search the class pointer stored on the line above, so that
            // assignment has to stay first.
            IssuerValidator.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IssuerValidator>.NativeClassPtr, 100666283);
            IssuerValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_String_String_SecurityToken_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IssuerValidator>.NativeClassPtr, 100666284);
        }

        [CallerCount(0)]
        public unsafe string Invoke(string issuer, SecurityToken securityToken, TokenValidationParameters validationParameters)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // One pointer slot per parameter, filled in declaration order, because the native call
            // reads its arguments by position.
            IntPtr* ptr = stackalloc IntPtr[3];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(issuer);
            // The plain conversion is used for arguments, so a null token or parameters object
            // goes through as a zero pointer rather than failing here.
            ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(securityToken);
            ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IssuerValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_String_String_SecurityToken_TokenValidationParameters_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
            // The exception value is checked before the result is read, so a native throw surfaces
            // as a managed exception and the string conversion is skipped.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr2);
        }

        public IssuerValidator(IntPtr pointer) : base(pointer)
        {
        }

        public static implicit operator IssuerValidator(Func<string, SecurityToken, TokenValidationParameters, string> a)
        {
            return DelegateSupport.ConvertDelegate<IssuerValidator>(a);
        }

        public static IssuerValidator operator +(IssuerValidator a, IssuerValidator b)
        {
            return Il2CppSystem.Delegate.Combine(a, b).Cast<IssuerValidator>();
        }

        public static IssuerValidator operator -(IssuerValidator a, IssuerValidator b)
        {
            Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
            IssuerValidator result;
            // Remove yields null when no callback is left: with a = x + y, a - y gives x, but x -
            // x gives null, which is returned as is instead of being cast.
            if (@delegate == null)
            {
                result = null;
            }
            else
            {
                result = @delegate.Cast<IssuerValidator>();
            }
            return result;
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_String_String_SecurityToken_TokenValidationParameters_0;
    }
}
