/*
 * Wraps a native delegate type that builds an ECDsa key from a JsonWebKey and a flag. The static
 * constructor stores the native class pointer and resolves its constructor and Invoke handles by
 * token. Invoke calls the delegate through the runtime. The operators turn a managed Func into the
 * native delegate, and combine or remove delegates through native Delegate methods, casting
 * results back to this type.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public sealed class CreateECDsaDelegate : Il2CppSystem.MulticastDelegate
    {
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_ECDsa_JsonWebKey_Boolean_0;

        static CreateECDsaDelegate()
        {
            Il2CppClassPointerStore<CreateECDsaDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "CreateECDsaDelegate");
            var __classPointer = Il2CppClassPointerStore<CreateECDsaDelegate>.NativeClassPtr;
            NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(__classPointer, 100665806);
            NativeMethodInfoPtr_Invoke_Public_Virtual_New_ECDsa_JsonWebKey_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(__classPointer, 100665807);
        }

        public CreateECDsaDelegate(nint pointer) : base(pointer)
        {
        }

        public unsafe Il2CppSystem.Security.Cryptography.ECDsa Invoke(JsonWebKey jsonWebKey, bool usePrivateKey)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* args = stackalloc IntPtr[2];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(jsonWebKey);
            // The bool is a value type, so its slot holds a pointer to the value.
            args[1] = (IntPtr)(&usePrivateKey);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_ECDsa_JsonWebKey_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Security.Cryptography.ECDsa>(result);
        }

        public static implicit operator CreateECDsaDelegate(System.Func<JsonWebKey, bool, Il2CppSystem.Security.Cryptography.ECDsa> a)
        {
            // DelegateSupport builds a native delegate that calls the managed Func.
            return DelegateSupport.ConvertDelegate<CreateECDsaDelegate>(a);
        }

        public static CreateECDsaDelegate operator +(CreateECDsaDelegate a, CreateECDsaDelegate b)
        {
            // Combine returns the base Delegate type, so Cast re-types it as this proxy.
            return Il2CppSystem.Delegate.Combine(a, b).Cast<CreateECDsaDelegate>();
        }

        public static CreateECDsaDelegate operator -(CreateECDsaDelegate a, CreateECDsaDelegate b)
        {
            Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
            // Remove yields null when nothing remains, for example a minus a, so null passes
            // through uncast.
            return @delegate == null ? null : @delegate.Cast<CreateECDsaDelegate>();
        }
    }
}
