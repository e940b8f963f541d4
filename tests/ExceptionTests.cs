/*
 * Checks the exception types of the tokens assembly through their constructors and a serialization
 * round trip, after InstallExceptions has run for each test. RoundTrip writes an exception into a
 * new SerializationInfo and rebuilds it with the runtime type's (SerializationInfo,
 * StreamingContext) constructor, so a subclass restores its own fields.
 */
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Il2CppSystem.Runtime.Serialization;
using Xunit;

public class ExceptionTests
{
    public ExceptionTests() => NativeLibrary.InstallExceptions();

    static T RoundTrip<T>(T exception) where T : Il2CppSystem.Exception
    {
        var info = new SerializationInfo();
        exception.GetObjectData(info, new StreamingContext());
        return (T)Activator.CreateInstance(exception.GetType(), info, new StreamingContext());
    }

    [Fact]
    public void EveryExceptionIsBuiltByItsNativeConstructors()
    {
        // Only exception types with a parameterless constructor are counted, and the test expects
        // 20 of them.
        var types = typeof(SecurityTokenException).Assembly.GetTypes()
            .Where(t => typeof(Il2CppSystem.Exception).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null).ToList();
        Assert.Equal(20, types.Count);
        var inner = new Il2CppSystem.Exception("inner");
        foreach (var type in types)
        {
            // The parameterless constructor leaves Message null.
            Assert.Null(((Il2CppSystem.Exception)Activator.CreateInstance(type)).Message);
            var message = type.GetConstructor(new[] { typeof(string) });
            if (message != null) Assert.Equal("IDX" + type.Name, ((Il2CppSystem.Exception)message.Invoke(new object[] { "IDX" + type.Name })).Message);
            var withInner = type.GetConstructor(new[] { typeof(string), typeof(Il2CppSystem.Exception) });
            // Types without a (string, Exception) constructor stop here and are not round-tripped.
            if (withInner == null) continue;
            var built = (Il2CppSystem.Exception)withInner.Invoke(new object[] { type.Name, inner });
            Assert.Equal(type.Name, built.Message);
            Assert.Equal(inner.Pointer, built.InnerException.Pointer);
            var copy = (Il2CppSystem.Exception)RoundTrip(built);
            Assert.Equal(type.Name, copy.Message);
            Assert.Equal(inner.Pointer, copy.InnerException.Pointer);
        }
    }

    [Fact]
    public void OwnValuesAreKeptAndSurviveSerialization()
    {
        var when = new DateTime(2026, 12, 25, 8, 0, 0, DateTimeKind.Utc);
        Assert.Equal("aud", RoundTrip(new SecurityTokenInvalidAudienceException("a") { InvalidAudience = "aud" }).InvalidAudience);
        Assert.Equal("iss", RoundTrip(new SecurityTokenInvalidIssuerException("i") { InvalidIssuer = "iss" }).InvalidIssuer);
        Assert.Equal("none", RoundTrip(new SecurityTokenInvalidAlgorithmException("g") { InvalidAlgorithm = "none" }).InvalidAlgorithm);
        Assert.Equal("at+jwt", RoundTrip(new SecurityTokenInvalidTypeException("t") { InvalidType = "at+jwt" }).InvalidType);
        // Expires and NotBefore are set through their backing fields, and the round trip must
        // bring back the same instant.
        Assert.Equal(when, (DateTime)RoundTrip(new SecurityTokenExpiredException("e") { _Expires_k__BackingField = when }).Expires);
        Assert.Equal(when, (DateTime)RoundTrip(new SecurityTokenNotYetValidException("n") { _NotBefore_k__BackingField = when }).NotBefore);
        // The key is a newly allocated native SecurityKey wrapped by pointer. The signing key is
        // only checked against its backing field, not round-tripped.
        var key = new SecurityKey(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityKey>.NativeClassPtr));
        Assert.Equal(key.Pointer, new SecurityTokenInvalidSigningKeyException("k") { SigningKey = key }._SigningKey_k__BackingField.Pointer);
    }

    [Fact]
    public void DataWithoutAMessageIsRefusedByTheNativeConstructor()
    {
        // An empty SerializationInfo has no Message entry, so the native deserialization
        // constructor throws and names it.
        var e = Assert.Throws<Il2CppException>(() => new SecurityTokenMalformedException(new SerializationInfo(), new StreamingContext()));
        Assert.Contains("Message", e.Message);
    }
}
