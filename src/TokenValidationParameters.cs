/*
 * Proxy of the native TokenValidationParameters class. The static constructor finds the class by assembly, namespace
 * and name and runs its native class initializer; the pointer constructor adopts an existing
 * native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public class TokenValidationParameters : Il2CppSystem.Object
    {
        static TokenValidationParameters()
        {
            Il2CppClassPointerStore<TokenValidationParameters>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "TokenValidationParameters");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TokenValidationParameters>.NativeClassPtr);
        }

        public TokenValidationParameters(IntPtr pointer) : base(pointer)
        {
        }
    }
}
