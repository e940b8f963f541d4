// The host's part: gives the native bodies and static setup that the library's classes need
// (NativeLibrary, in Host/), then uses the library as a caller would, one job at a time.
using System;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Runtime.Serialization;
using NullableDate = Il2CppSystem.Nullable<Il2CppSystem.DateTime>;

IEnumerable<string> Strings(params string[] items)
{
    var list = new List<string>();
    foreach (var item in items) list.Add(item);
    return list.Cast<IEnumerable<string>>();
}

// Runs one step of a job and prints its result, or the native exception that it raised.
void Show(string job, Func<object> step)
{
    try
    {
        Console.WriteLine(job + ": " + step());
    }
    catch (Il2CppException e)
    {
        Console.WriteLine(job + ": raised " + e.Message);
    }
}

NativeLibrary.InstallTime();
NativeLibrary.InstallValidators();
NativeLibrary.InstallInterfaces();

var now = DateTime.UtcNow;
var parameters = new TokenValidationParameters
{
    ValidAudiences = Strings("https://api.example"),
    ValidIssuer = "https://issuer.example",
    ValidAlgorithms = Strings("RS256"),
    ValidTypes = Strings("JWT"),
    TokenReplayCache = NativeLibrary.NewReplayCache(),
};
var token = NativeLibrary.NewToken("https://issuer.example", now.AddHours(-1), now.AddHours(1));

// 1. Audience
Show("Audience https://api.example", () => { Validators.ValidateAudience(Strings("https://api.example"), token, parameters); return "valid"; });
Show("Audience https://other.example", () => { Validators.ValidateAudience(Strings("https://other.example"), token, parameters); return "valid"; });
Show("AudiencesMatchIgnoringTrailingSlash", () => Validators.AudiencesMatchIgnoringTrailingSlash("https://api.example/", "https://api.example"));
// 2. Issuer
Show("Issuer", () => Validators.ValidateIssuer(token.Issuer, token, parameters));
Show("Issuer (async)", () => Validators.ValidateIssuerAsync(token.Issuer, token, parameters, null).Result);
// 3. Lifetime
Show("Lifetime", () => { Validators.ValidateLifetime(new NullableDate(token.ValidFrom), new NullableDate(token.ValidTo), token, parameters); return "valid"; });
Show("Lifetime of an expired token", () => { Validators.ValidateLifetime(new NullableDate(now.AddHours(-2)), new NullableDate(now.AddHours(-1)), token, parameters); return "valid"; });
// 4. Algorithm, type, replay
Show("Algorithm HS256", () => { Validators.ValidateAlgorithm("HS256", null, token, parameters); return "valid"; });
Show("Type", () => Validators.ValidateTokenType("JWT", token, parameters));
Show("Replay, first use", () => { Validators.ValidateTokenReplay(new NullableDate(token.ValidTo), "eyJ.sample", parameters); return "valid"; });
Show("Replay, second use", () => { Validators.ValidateTokenReplay(new NullableDate(token.ValidTo), "eyJ.sample", parameters); return "valid"; });
// 5. Signing key
parameters.IssuerSigningKeyValidator = (Func<SecurityKey, SecurityToken, TokenValidationParameters, bool>)((key, t, p) => t.Issuer == p.ValidIssuer);
var signingKey = new SecurityKey(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityKey>.NativeClassPtr));
Show("Signing key", () => { Validators.ValidateIssuerSecurityKey(signingKey, token, parameters); return "valid"; });
Show("Signing key without parameters (mistake)", () => { Validators.ValidateIssuerSecurityKey(signingKey, token, null); return "valid"; });
Show("After a signature failure", () => { InternalValidators.ValidateAfterSignatureFailed(token, new NullableDate(token.ValidFrom), new NullableDate(token.ValidTo), Strings("https://other.example"), parameters, null); return "no other fault"; });

// 6. Exceptions
var exception = new SecurityTokenInvalidAudienceException("The audience is not valid.") { InvalidAudience = "https://other.example" };
var info = new SerializationInfo();
exception.GetObjectData(info, new StreamingContext());
var copy = new SecurityTokenInvalidAudienceException(info, new StreamingContext());
Show("Exception from serialization data", () => copy.Message + " InvalidAudience: " + copy.InvalidAudience);
Show("Exception from empty data", () => new SecurityTokenExpiredException(new SerializationInfo(), new StreamingContext()));

// 7. Delegates: a caller's own issuer validator, combined with a second one that logs
IssuerValidator upper = (Func<string, SecurityToken, TokenValidationParameters, string>)((issuer, t, p) => issuer.ToUpperInvariant());
IssuerValidator log = (Func<string, SecurityToken, TokenValidationParameters, string>)((issuer, t, p) => { Console.WriteLine("  (issuer validator called for " + issuer + ")"); return issuer; });
parameters.IssuerValidator = upper + log;
Show("Issuer by the caller's validators", () => Validators.ValidateIssuer("https://issuer.example", token, parameters));
parameters.IssuerValidator = upper + log - log;
Show("Issuer after removing one", () => Validators.ValidateIssuer("https://issuer.example", token, parameters));

// 15. Time
Show("UnixEpoch", () => EpochTime.UnixEpoch);
