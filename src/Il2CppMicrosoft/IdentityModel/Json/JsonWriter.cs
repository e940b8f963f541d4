/*
 * Proxy of the native JsonWriter class. The static constructor finds the class by assembly, namespace
 * and name and runs its native class initializer; the pointer constructor adopts an existing
 * native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Json
{
    public class JsonWriter : Il2CppSystem.Object
    {
        static JsonWriter()
        {
            Il2CppClassPointerStore<JsonWriter>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Json", "JsonWriter");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonWriter>.NativeClassPtr);
        }

        public JsonWriter(IntPtr pointer) : base(pointer)
        {
        }
    }
}
