// The host's part: gives the native bodies and static setup that the library's classes need
// (NativeLibrary, in Host/), then uses the library as a caller would.
using System;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Il2CppSystem.Runtime.Serialization;

unsafe
{
    NativeLibrary.InstallTime();
    NativeLibrary.InstallExceptions();

    Console.WriteLine("UnixEpoch: " + EpochTime.UnixEpoch);

    var exception = new SecurityTokenInvalidAudienceException("IDX10214: Audience validation failed.") { InvalidAudience = "https://other.example" };
    var info = new SerializationInfo();
    exception.GetObjectData(info, new StreamingContext());
    var copy = new SecurityTokenInvalidAudienceException(info, new StreamingContext());
    Console.WriteLine("Exception: " + copy.Message + " InvalidAudience: " + copy.InvalidAudience);
    try
    {
        new SecurityTokenExpiredException(new SerializationInfo(), new StreamingContext());
    }
    catch (Il2CppException e)
    {
        Console.WriteLine("Exception from empty data: " + e.Message);
    }
}
