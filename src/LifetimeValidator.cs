/*
 * Wraps a native delegate that decides whether a token's time window holds, given optional
 * not-before and expiry times. The static constructor resolves the native class and method entries
 * used by Invoke. Invoke unboxes the two nullable times to raw value pointers, adds the token and
 * parameters, runs the native Invoke, rethrows native exceptions and reads the boxed boolean
 * result. Managed Funcs convert implicitly into this type, and + and - edit the callback list.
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
    public sealed class LifetimeValidator : Il2CppSystem.MulticastDelegate
    {
        static LifetimeValidator()
        {
            Il2CppClassPointerStore<LifetimeValidator>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "LifetimeValidator");
            LifetimeValidator.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LifetimeValidator>.NativeClassPtr, 100666289);
            // The method entry is looked up on the class pointer from the previous line, so class
            // resolution must come first.
            LifetimeValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Nullable_1_DateTime_Nullable_1_DateTime_SecurityToken_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LifetimeValidator>.NativeClassPtr, 100666290);
        }

        [CallerCount(0)]
        public unsafe bool Invoke(Il2CppSystem.Nullable<Il2CppSystem.DateTime> notBefore, Il2CppSystem.Nullable<Il2CppSystem.DateTime> expires, SecurityToken securityToken, TokenValidationParameters validationParameters)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* ptr = stackalloc IntPtr[4];
            *ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(notBefore));
            ptr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(expires));
            // Reference arguments, unlike the two dates, may be null and go through as zero
            // pointers.
            ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(securityToken);
            ptr[3] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
            IntPtr ptr2 = IL2CPP.il2cpp_runtime_invoke(LifetimeValidator.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Nullable_1_DateTime_Nullable_1_DateTime_SecurityToken_TokenValidationParameters_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
            // Thrown before the result is unboxed, so a native exception never leads to reading a
            // result pointer.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The boolean comes back boxed; unboxing yields a pointer to its raw value, which is
            // dereferenced to get true or false.
            return *(bool*)IL2CPP.il2cpp_object_unbox(ptr2);
        }

        public LifetimeValidator(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Adapts a managed Func taking the two nullable dates, token and parameters and returning
        /// bool into the native delegate.
        /// </summary>
        public static implicit operator LifetimeValidator(Func<Il2CppSystem.Nullable<Il2CppSystem.DateTime>, Il2CppSystem.Nullable<Il2CppSystem.DateTime>, SecurityToken, TokenValidationParameters, bool> a)
        {
            return DelegateSupport.ConvertDelegate<LifetimeValidator>(a);
        }

        public static LifetimeValidator operator +(LifetimeValidator a, LifetimeValidator b)
        {
            return Il2CppSystem.Delegate.Combine(a, b).Cast<LifetimeValidator>();
        }

        public static LifetimeValidator operator -(LifetimeValidator a, LifetimeValidator b)
        {
            Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
            LifetimeValidator result;
            // Remove gives null once every callback is gone, such as x - x; that null is returned
            // without a cast.
            if (@delegate == null)
            {
                result = null;
            }
            else
            {
                result = @delegate.Cast<LifetimeValidator>();
            }
            return result;
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Nullable_1_DateTime_Nullable_1_DateTime_SecurityToken_TokenValidationParameters_0;
    }
}
