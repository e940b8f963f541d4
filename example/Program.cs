// The host's part: gives the native bodies and static setup that the library's classes need, then
// uses the library as a caller would.
using System;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;

unsafe
{
    const string Tokens = "Microsoft.IdentityModel.Tokens.";
    NativeHost.SetSetup(Tokens + "EpochTime", cls =>
    {
        Il2CppSystem.DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(cls, "UnixEpoch"), &epoch);
    });
    Console.WriteLine("UnixEpoch: " + EpochTime.UnixEpoch);

    const string Audience = Tokens + "SecurityTokenInvalidAudienceException";
    IntPtr AudienceField() => IL2CPP.GetIl2CppField(NativeHost.Class(Audience), "<InvalidAudience>k__BackingField");
    NativeHost.SetBody(Audience, 100665976, (self, args) => { NativeHost.InitException(self, args[0], IntPtr.Zero); return IntPtr.Zero; });
    NativeHost.SetBody(Audience, 100665973, (self, args) => IL2CPP.il2cpp_field_get_value_object(AudienceField(), self));
    NativeHost.SetBody(Audience, 100665974, (self, args) =>
    {
        IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AudienceField()), args[0]);
        return IntPtr.Zero;
    });
    var exception = new SecurityTokenInvalidAudienceException("IDX10214: Audience validation failed.") { InvalidAudience = "https://other.example" };
    Console.WriteLine("Message: " + exception.Message);
    Console.WriteLine("InvalidAudience: " + exception.InvalidAudience);
}
