/*
 * Wraps a native callback that reads a raw token string under the given validation parameters and
 * returns a token object, or null when the native call returns a zero pointer. The static
 * constructor resolves the native handles once per type, and Invoke uses them. Invoke marshals two
 * arguments, calls the method through the runtime and rethrows native exceptions. Conversion from
 * a managed Func, together with the combine and remove operators, lets managed code supply readers
 * or chain them.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public sealed class TokenReader : Il2CppSystem.MulticastDelegate
    {
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_SecurityToken_String_TokenValidationParameters_0;

        static TokenReader()
        {
            // Resolved before the method handles, because they are looked up inside this class.
            Il2CppClassPointerStore<TokenReader>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "TokenReader");
            TokenReader.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenReader>.NativeClassPtr, 100666297);
            TokenReader.NativeMethodInfoPtr_Invoke_Public_Virtual_New_SecurityToken_String_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenReader>.NativeClassPtr, 100666298);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe SecurityToken Invoke(string token, TokenValidationParameters validationParameters)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // Slot 0 holds the token converted to a native string, and slot 1 holds the native
            // pointer of the parameters object.
            IntPtr* intPtr2 = stackalloc IntPtr[2];
            *intPtr2 = IL2CPP.ManagedStringToIl2Cpp(token);
            intPtr2[1] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
            var intPtr3 = IL2CPP.il2cpp_runtime_invoke(TokenReader.NativeMethodInfoPtr_Invoke_Public_Virtual_New_SecurityToken_String_TokenValidationParameters_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            // Checked before the result pointer is touched, so a native exception never reaches
            // the wrapping step.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            SecurityToken result;
            if (intPtr3 == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<SecurityToken>(intPtr3);
            }
            return result;
        }

        /// <summary>
        /// Wraps a native delegate that already exists at the given address rather than creating a
        /// new one.
        /// </summary>
        public TokenReader(nint pointer) : base(pointer)
        {
        }

        public static implicit operator TokenReader(Func<string, TokenValidationParameters, SecurityToken> a)
        {
            return DelegateSupport.ConvertDelegate<TokenReader>(a);
        }

        public static TokenReader operator +(TokenReader a, TokenReader b)
        {
            return Il2CppSystem.Delegate.Combine(a, b).Cast<TokenReader>();
        }

        public static TokenReader operator -(TokenReader a, TokenReader b)
        {
            // A null result means the list is now empty; Cast is only applied to a non-null
            // delegate.
            Il2CppSystem.Delegate result = Il2CppSystem.Delegate.Remove(a, b);
            if (result != null)
            {
                return result.Cast<TokenReader>();
            }
            return null;
        }
    }
}
