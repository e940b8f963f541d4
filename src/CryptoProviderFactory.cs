/*
 * Proxy of the native CryptoProviderFactory class. The static constructor finds the class by assembly, namespace
 * and name and runs its native class initializer; the pointer constructor adopts an existing
 * native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public class CryptoProviderFactory : Il2CppSystem.Object
    {
        static CryptoProviderFactory()
        {
            Il2CppClassPointerStore<CryptoProviderFactory>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "CryptoProviderFactory");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CryptoProviderFactory>.NativeClassPtr);
        }

        public CryptoProviderFactory(IntPtr pointer) : base(pointer)
        {
        }
    }
}
