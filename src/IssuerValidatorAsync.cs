/*
 * Wraps a native delegate that checks an issuer asynchronously and hands back a native
 * Task<string>. The static constructor looks up the native class and method entries once, and
 * every Invoke call depends on them. Invoke marshals the issuer and two objects into positional
 * pointer slots, runs the native Invoke, rethrows any native exception and wraps the returned task
 * pointer. Implicit conversion from a managed Func, and the + and - operators, let callers build
 * and edit the callback list.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Il2CppSystem.Threading.Tasks;
using System;
using System.Runtime.CompilerServices;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public sealed class IssuerValidatorAsync : Il2CppSystem.MulticastDelegate
    {
        static IssuerValidatorAsync()
        {
            Il2CppClassPointerStore<IssuerValidatorAsync>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "IssuerValidatorAsync");
            IssuerValidatorAsync.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IssuerValidatorAsync>.NativeClassPtr, 100666287);
            // Resolved against the class pointer stored just above; the method pointer stays fixed
            // for the life of the process.
            IssuerValidatorAsync.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Task_1_String_String_SecurityToken_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IssuerValidatorAsync>.NativeClassPtr, 100666288);
        }

        [CallerCount(0)]
        public unsafe Task<string> Invoke(string issuer, SecurityToken securityToken, TokenValidationParameters validationParameters)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // Three slots in the order issuer, token, parameters, matching the native Invoke
            // signature.
            IntPtr* ptr = stackalloc IntPtr[3];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(issuer);
            ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(securityToken);
            ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IssuerValidatorAsync.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Task_1_String_String_SecurityToken_TokenValidationParameters_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
            // Thrown before the return pointer is touched, so a failing native call never yields a
            // half-built task wrapper.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            Task<string> result;
            // A zero pointer means no task came back; it maps to null rather than to a wrapper
            // around nothing.
            if (intPtr2 == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // The object pool supplies the managed Task<string> wrapper for the native
                // pointer; the task is returned unawaited, so its outcome is only known once the
                // caller observes it.
                result = Il2CppObjectPool.Get<Task<string>>(intPtr2);
            }
            return result;
        }

        public IssuerValidatorAsync(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Lets a managed Func returning a native Task&lt;string&gt; be assigned where this
        /// delegate is expected; DelegateSupport builds the native delegate around it.
        /// </summary>
        public static implicit operator IssuerValidatorAsync(Func<string, SecurityToken, TokenValidationParameters, Task<string>> a)
        {
            return DelegateSupport.ConvertDelegate<IssuerValidatorAsync>(a);
        }

        public static IssuerValidatorAsync operator +(IssuerValidatorAsync a, IssuerValidatorAsync b)
        {
            // Combine returns a new delegate holding both invocation lists, cast back to this
            // wrapper type; neither operand is changed.
            return Il2CppSystem.Delegate.Combine(a, b).Cast<IssuerValidatorAsync>();
        }

        public static IssuerValidatorAsync operator -(IssuerValidatorAsync a, IssuerValidatorAsync b)
        {
            Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
            IssuerValidatorAsync result;
            if (@delegate == null)
            {
                result = null;
            }
            else
            {
                result = @delegate.Cast<IssuerValidatorAsync>();
            }
            return result;
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Task_1_String_String_SecurityToken_TokenValidationParameters_0;
    }
}
