/*
 * Drives the Validators and InternalValidators checks on audience, issuer, lifetime, algorithm,
 * token type, replay and signing key through passing cases and through cases expected to raise one
 * specific native exception type. Raised asserts an Il2CppException, matches its native class name
 * exactly, and rewraps it so tests can read fields such as InvalidAudience or InvalidIssuer. In
 * and None build nullable dates relative to the current UTC time or for an absent value. Several
 * tests put caller delegates on TokenValidationParameters to show that those delegates decide the
 * outcome instead of the built-in checks.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Il2CppSystem.Collections.Generic;
using Xunit;
using NullableDate = Il2CppSystem.Nullable<Il2CppSystem.DateTime>;

public class ValidatorTests
{
    /// <summary>
    /// xUnit builds a new instance per test, so both install calls run before every test method,
    /// validators first and interfaces second.
    /// </summary>
    public ValidatorTests()
    {
        NativeLibrary.InstallValidators();
        NativeLibrary.InstallInterfaces();
    }

    /// <summary>
    /// Copies the items in order into a native List and returns it cast to the native IEnumerable
    /// of string. With no arguments the list is empty.
    /// </summary>
    internal static IEnumerable<string> Strings(params string[] items)
    {
        var list = new List<string>();
        foreach (var item in items) list.Add(item);
        return list.Cast<IEnumerable<string>>();
    }

    /// <summary>
    /// Passes only if the native class name is the Microsoft.IdentityModel.Tokens class named like
    /// T, for example Microsoft.IdentityModel.Tokens.SecurityTokenExpiredException. The wrapper is
    /// then built by reflection from the native exception, so T needs a public constructor
    /// accepting it, or Activator.CreateInstance throws.
    /// </summary>
    static T Raised<T>(Action action) where T : Il2CppSystem.Object
    {
        var e = Assert.Throws<Il2CppException>(action);
        Assert.Equal("Microsoft.IdentityModel.Tokens." + typeof(T).Name, NativeHost.ClassNameOf(e.NativeException));
        return (T)Activator.CreateInstance(typeof(T), e.NativeException);
    }

    /// <summary>
    /// In(-2) is two hours before the current UTC time, wrapped so that it has a value.
    /// </summary>
    static NullableDate In(int hours) => new NullableDate(DateTime.UtcNow.AddHours(hours));

    /// <summary>
    /// Allocates a fresh native Nullable of DateTime without setting a value. The lifetime and
    /// replay tests use it where the expiry or not-before date is missing.
    /// </summary>
    static NullableDate None => new NullableDate(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NullableDate>.NativeClassPtr));

    [Fact]
    public void AudienceMustMatchAValidAudience()
    {
        // A matching audience is expected to pass without throwing. A non-matching one is expected
        // to raise with InvalidAudience set to the rejected value and a message naming the valid
        // audience.
        var parameters = new TokenValidationParameters { ValidAudiences = Strings("https://api.example") };
        Validators.ValidateAudience(Strings("https://api.example"), null, parameters);
        var e = Raised<SecurityTokenInvalidAudienceException>(() => Validators.ValidateAudience(Strings("https://other.example"), null, parameters));
        Assert.Equal("https://other.example", e.InvalidAudience);
        Assert.Contains("https://api.example", e.Message);

        // A trailing slash alone is expected to fail the match until
        // IgnoreTrailingSlashWhenValidatingAudience is set. After that, a list whose only possible
        // match is the slashed second entry is expected to be accepted.
        Assert.False(Validators.AudiencesMatch(parameters, "https://api.example/", "https://api.example"));
        parameters.IgnoreTrailingSlashWhenValidatingAudience = true;
        Assert.True(Validators.AudiencesMatch(parameters, "https://api.example/", "https://api.example"));
        Assert.True(Validators.AudienceIsValid(Strings(" ", "https://api.example/"), parameters, parameters.ValidAudiences));
        Assert.True(Validators.AudiencesMatchIgnoringTrailingSlash("https://a", "https://a/"));
        Assert.False(Validators.AudiencesMatchIgnoringTrailingSlash("https://a", "https://b/"));
    }

    [Fact]
    public void AudienceErrorsWithoutAudiencesOrParameters()
    {
        var parameters = new TokenValidationParameters { ValidAudiences = Strings("https://api.example") };
        // Three failure paths are checked. An empty audience list raises with a message containing
        // no audience. Parameters with no valid audience raise with No valid audience. Null
        // parameters throw with a message naming validationParameters.
        Assert.Contains("no audience", Raised<SecurityTokenInvalidAudienceException>(() => Validators.ValidateAudience(Strings(), null, parameters)).Message);
        Assert.Contains("No valid audience", Raised<SecurityTokenInvalidAudienceException>(() => Validators.ValidateAudience(Strings("a"), null, new TokenValidationParameters())).Message);
        Assert.Contains("validationParameters", Assert.Throws<Il2CppException>(() => Validators.ValidateAudience(Strings("a"), null, null)).Message);
    }

    [Fact]
    public void IssuerIsValidatedDirectlyAndThroughTheStateMachine()
    {
        // ValidIssuer and the configuration's Issuer differ. The second and third calls therefore
        // show that an issuer matching only the configuration is accepted, synchronously and
        // through the task.
        var parameters = new TokenValidationParameters { ValidIssuer = "https://issuer.example" };
        var configuration = new BaseConfiguration(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BaseConfiguration>.NativeClassPtr)) { _Issuer_k__BackingField = "https://configured.example" };
        Assert.Equal("https://issuer.example", Validators.ValidateIssuer("https://issuer.example", null, parameters));
        Assert.Equal("https://configured.example", Validators.ValidateIssuer("https://configured.example", null, parameters, configuration));
        Assert.Equal("https://configured.example", Validators.ValidateIssuerAsync("https://configured.example", null, parameters, configuration).Result);

        // An issuer matching neither is expected to give a task that is already completed. Reading
        // Result rethrows, and the wrapped exception carries the rejected issuer.
        var failed = Validators.ValidateIssuerAsync("https://other.example", null, parameters, configuration);
        Assert.True(failed.IsCompleted);
        var e = Assert.Throws<Il2CppException>(() => failed.Result);
        Assert.Equal("https://other.example", new SecurityTokenInvalidIssuerException(e.NativeException).InvalidIssuer);
        // A null issuer is expected to raise with InvalidIssuer left null.
        Assert.Null(Raised<SecurityTokenInvalidIssuerException>(() => Validators.ValidateIssuer(null, null, parameters)).InvalidIssuer);

        // Builds _ValidateIssuerAsync_d__7 by hand with state -1 and registers it with itself. A
        // further SetStateMachine with null is expected to throw. A single MoveNext then moves the
        // state to -2 and completes the builder's task with the issuer.
        var machine = new Validators._ValidateIssuerAsync_d__7 { issuer = "https://issuer.example", validationParameters = parameters, __1__state = -1 };
        machine.SetStateMachine(machine.Cast<Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine>());
        Assert.Throws<Il2CppException>(() => machine.SetStateMachine(null));
        machine.MoveNext();
        Assert.Equal(-2, machine.__1__state);
        Assert.Equal("https://issuer.example", machine.__t__builder.Task.Result);
    }

    [Fact]
    public void LifetimeRaisesExpiredNotYetValidAndNoExpiration()
    {
        // Default parameters are used. A window from one hour ago to one hour ahead passes. A past
        // window raises Expired with Expires before now. A future window raises NotYetValid with
        // NotBefore after now. Missing dates raise NoExpiration.
        var parameters = new TokenValidationParameters();
        Validators.ValidateLifetime(In(-1), In(1), null, parameters);
        Assert.True((DateTime)Raised<SecurityTokenExpiredException>(() => Validators.ValidateLifetime(In(-2), In(-1), null, parameters)).Expires < DateTime.UtcNow);
        Assert.True((DateTime)Raised<SecurityTokenNotYetValidException>(() => Validators.ValidateLifetime(In(1), In(2), null, parameters)).NotBefore > DateTime.UtcNow);
        Raised<SecurityTokenNoExpirationException>(() => Validators.ValidateLifetime(None, None, null, parameters));
    }

    [Fact]
    public void AlgorithmTypeAndReplayAreChecked()
    {
        // Only RS256 and JWT are allowed, and a replay cache from NativeLibrary is attached for
        // the replay checks.
        var parameters = new TokenValidationParameters { ValidAlgorithms = Strings("RS256"), ValidTypes = Strings("JWT"), TokenReplayCache = NativeLibrary.NewReplayCache() };
        Validators.ValidateAlgorithm("RS256", null, null, parameters);
        Assert.Equal("HS256", Raised<SecurityTokenInvalidAlgorithmException>(() => Validators.ValidateAlgorithm("HS256", null, null, parameters)).InvalidAlgorithm);
        Assert.Equal("JWT", Validators.ValidateTokenType("JWT", null, parameters));
        Assert.Equal("at+jwt", Raised<SecurityTokenInvalidTypeException>(() => Validators.ValidateTokenType("at+jwt", null, parameters)).InvalidType);
        // With no ValidTypes configured, any type string is expected to be returned unchanged.
        Assert.Equal("anything", Validators.ValidateTokenType("anything", null, new TokenValidationParameters()));

        // The first use of token-1 is expected to store it, so TryFind finds it and a second use
        // raises ReplayDetected. A missing expiry raises NoExpiration.
        Validators.ValidateTokenReplay(In(1), "token-1", parameters);
        Assert.True(parameters.TokenReplayCache.TryFind("token-1"));
        Raised<SecurityTokenReplayDetectedException>(() => Validators.ValidateTokenReplay(In(1), "token-1", parameters));
        Raised<SecurityTokenNoExpirationException>(() => Validators.ValidateTokenReplay(None, "token-2", parameters));
        // token-3 is first validated with an expiry an hour in the past, which is expected to
        // pass. Validating it again with a future expiry is expected to raise ReplayAddFailed
        // rather than ReplayDetected.
        Validators.ValidateTokenReplay(In(-1), "token-3", parameters);
        Raised<SecurityTokenReplayAddFailedException>(() => Validators.ValidateTokenReplay(In(1), "token-3", parameters));
    }

    [Fact]
    public void SigningKeyIsCheckedByTheCallersValidator()
    {
        // The key is an empty native SecurityKey. With default parameters, neither the issuer-key
        // check nor the key lifetime check is expected to throw.
        var key = new SecurityKey(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityKey>.NativeClassPtr));
        var parameters = new TokenValidationParameters();
        Validators.ValidateIssuerSecurityKey(key, null, parameters);
        Validators.ValidateIssuerSigningKeyLifeTime(key, parameters);
        // Once IssuerSigningKeyValidator is set, its verdict on the token's issuer decides the
        // result. The trusted issuer passes, and another issuer raises InvalidSigningKey holding
        // the very same native key object.
        parameters.IssuerSigningKeyValidator = (Func<SecurityKey, SecurityToken, TokenValidationParameters, bool>)((k, t, p) => t.Issuer == "https://trusted.example");
        Validators.ValidateIssuerSecurityKey(key, NativeLibrary.NewToken("https://trusted.example", DateTime.UtcNow, DateTime.UtcNow), parameters);
        var e = Raised<SecurityTokenInvalidSigningKeyException>(() => Validators.ValidateIssuerSecurityKey(key, NativeLibrary.NewToken("https://other.example", DateTime.UtcNow, DateTime.UtcNow), parameters, null));
        Assert.Equal(key.Pointer, e._SigningKey_k__BackingField.Pointer);
        // A null key with default parameters is expected to make the key lifetime check throw.
        Assert.Throws<Il2CppException>(() => Validators.ValidateIssuerSigningKeyLifeTime(null, parameters));
    }

    [Fact]
    public void AfterASignatureFailureTheFirstFailingCheckIsRaised()
    {
        // A token valid in lifetime, audience and issuer passes. The second call breaks both
        // lifetime and audience and is expected to raise Expired, so lifetime is checked before
        // audience. The last two calls each break only the audience or only the issuer.
        var parameters = new TokenValidationParameters { ValidAudiences = Strings("aud"), ValidIssuer = "iss" };
        var token = NativeLibrary.NewToken("iss", DateTime.UtcNow, DateTime.UtcNow);
        InternalValidators.ValidateAfterSignatureFailed(token, In(-1), In(1), Strings("aud"), parameters, null);
        Raised<SecurityTokenExpiredException>(() => InternalValidators.ValidateAfterSignatureFailed(token, In(-2), In(-1), Strings("other"), parameters, null));
        Raised<SecurityTokenInvalidAudienceException>(() => InternalValidators.ValidateAfterSignatureFailed(token, In(-1), In(1), Strings("other"), parameters, null));
        Raised<SecurityTokenInvalidIssuerException>(() => InternalValidators.ValidateAfterSignatureFailed(NativeLibrary.NewToken("x", DateTime.UtcNow, DateTime.UtcNow), In(-1), In(1), Strings("aud"), parameters, null));
    }

    [Fact]
    public void CallersValidatorsDecideAudienceIssuerAndLifetime()
    {
        // Each delegate takes over its check. Audiences pass only when there are exactly two, the
        // issuer is returned upper-cased, and lifetime passes only with no not-before and some
        // expiry, even one five hours past.
        var parameters = new TokenValidationParameters
        {
            AudienceValidator = (Func<IEnumerable<string>, SecurityToken, TokenValidationParameters, bool>)((audiences, token, p) => audiences.Cast<List<string>>().Count == 2),
            IssuerValidator = (Func<string, SecurityToken, TokenValidationParameters, string>)((issuer, token, p) => issuer.ToUpperInvariant()),
            LifetimeValidator = (Func<NullableDate, NullableDate, SecurityToken, TokenValidationParameters, bool>)((from, to, token, p) => !from.HasValue && to.HasValue),
        };
        Validators.ValidateAudience(Strings("a", "b"), null, parameters);
        Raised<SecurityTokenInvalidAudienceException>(() => Validators.ValidateAudience(Strings("a"), null, parameters));
        // The returned issuer is the delegate's result, not the input.
        Assert.Equal("ISS", Validators.ValidateIssuer("iss", null, parameters));
        Validators.ValidateLifetime(None, In(-5), null, parameters);
        // A lifetime delegate returning false is expected to raise the base
        // SecurityTokenValidationException itself, since Raised matches the class name exactly.
        Raised<SecurityTokenValidationException>(() => Validators.ValidateLifetime(In(-1), In(1), null, parameters));
    }
}
