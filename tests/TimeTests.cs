using System;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Xunit;

public class TimeTests
{
    [Fact]
    public void UnixEpochIsReadFromTheNativeStaticField()
    {
        NativeLibrary.InstallTime();

        DateTime value = EpochTime.UnixEpoch;

        Assert.Equal(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc), value);
        Assert.Equal(DateTimeKind.Utc, value.Kind);
    }
}
