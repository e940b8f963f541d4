// The host's side of EpochTime: its class setup fills the UnixEpoch static field.
using System;
using Il2CppInterop.Runtime;

public static unsafe partial class NativeLibrary
{
    public static void InstallTime()
    {
        NativeHost.SetSetup(Tokens + "EpochTime", cls =>
        {
            Il2CppSystem.DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(cls, "UnixEpoch"), &epoch);
        });
    }
}
