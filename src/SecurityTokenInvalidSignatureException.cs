/*
 * Proxy of the native SecurityTokenInvalidSignatureException class. The static constructor finds the class by assembly, namespace
 * and name and runs its native class initializer; the pointer constructor adopts an existing
 * native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public class SecurityTokenInvalidSignatureException : SecurityTokenValidationException
    {
        static SecurityTokenInvalidSignatureException()
        {
            Il2CppClassPointerStore<SecurityTokenInvalidSignatureException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenInvalidSignatureException");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenInvalidSignatureException>.NativeClassPtr);
        }

        public SecurityTokenInvalidSignatureException(IntPtr pointer) : base(pointer)
        {
        }
    }
}
