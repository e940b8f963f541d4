/*
 * Proxy of the native BsonToken class. The static constructor finds the class by assembly, namespace
 * and name and runs its native class initializer; the pointer constructor adopts an existing
 * native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Json.Bson
{
    public class BsonToken : Il2CppSystem.Object
    {
        static BsonToken()
        {
            Il2CppClassPointerStore<BsonToken>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Json.Bson", "BsonToken");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BsonToken>.NativeClassPtr);
        }

        public BsonToken(IntPtr pointer) : base(pointer)
        {
        }
    }
}
