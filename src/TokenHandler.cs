/*
 * Proxy of the native TokenHandler class. The static constructor finds the class by assembly, namespace
 * and name and runs its native class initializer; the pointer constructor adopts an existing
 * native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public class TokenHandler : Il2CppSystem.Object
    {
        static TokenHandler()
        {
            Il2CppClassPointerStore<TokenHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "TokenHandler");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TokenHandler>.NativeClassPtr);
        }

        public TokenHandler(IntPtr pointer) : base(pointer)
        {
        }
    }
}
