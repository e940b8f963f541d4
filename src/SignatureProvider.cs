/*
 * Proxy of the native SignatureProvider class. The static constructor finds the class by assembly, namespace
 * and name and runs its native class initializer; the pointer constructor adopts an existing
 * native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public class SignatureProvider : Il2CppSystem.Object
    {
        static SignatureProvider()
        {
            Il2CppClassPointerStore<SignatureProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SignatureProvider");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SignatureProvider>.NativeClassPtr);
        }

        public SignatureProvider(IntPtr pointer) : base(pointer)
        {
        }
    }
}
