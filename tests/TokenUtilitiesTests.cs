using System;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Xunit;

public class TokenUtilitiesTests
{
    [Fact]
    public unsafe void IsNullOrEmptyRunsTheNativeGenericMethod()
    {
        NativeHost.SetBody("Microsoft.IdentityModel.Tokens.CollectionUtilities", "IsNullOrEmpty", (self, args) => NativeHost.Box(args[0] == IntPtr.Zero));

        Assert.True(CollectionUtilities.IsNullOrEmpty<string>(null));
        Assert.False(CollectionUtilities.IsNullOrEmpty(new Il2CppSystem.Collections.Generic.IEnumerable<string>(new Il2CppSystem.Object().Pointer)));
    }
}
