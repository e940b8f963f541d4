using System;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Xunit;

public class TimeTests
{
    [Fact]
    public unsafe void UnixEpochIsReadFromTheNativeStaticField()
    {
        NativeHost.SetSetup("Microsoft.IdentityModel.Tokens.EpochTime", cls =>
        {
            Il2CppSystem.DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(cls, "UnixEpoch"), &epoch);
        });

        DateTime value = EpochTime.UnixEpoch;

        Assert.Equal(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc), value);
        Assert.Equal(DateTimeKind.Utc, value.Kind);
    }
}
