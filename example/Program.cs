// The host's part: gives the native bodies and static setup that the library's classes need
// (NativeLibrary, in Host/), then uses the library as a caller would, one job at a time.
using System;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Runtime.Serialization;
using NullableDate = Il2CppSystem.Nullable<Il2CppSystem.DateTime>;

// Builds a native List<string> and hands it over as the native IEnumerable<string> that the
// library's methods take. No items give an empty list, as used in the IsNullOrEmpty job.
IEnumerable<string> Strings(params string[] items)
{
    var list = new List<string>();
    foreach (var item in items) list.Add(item);
    return list.Cast<IEnumerable<string>>();
}

// Runs one step of a job and prints its result, or the native exception that it raised.
void Show(string job, Func<object> step)
{
    // Only native exceptions are caught and printed. Any other exception ends the program. The
    // step's result is printed through string concatenation.
    try
    {
        Console.WriteLine(job + ": " + step());
    }
    catch (Il2CppException e)
    {
        Console.WriteLine(job + ": raised " + e.Message);
    }
}

// Every body and static setup is installed before the first call into the library below.
NativeLibrary.InstallTime();
NativeLibrary.InstallValidators();
NativeLibrary.InstallInterfaces();
NativeLibrary.InstallCaches();
NativeLibrary.InstallJson();
NativeLibrary.InstallUtilities();

// One timestamp serves the whole run, and the token is valid from an hour before it to an hour
// after.
var now = DateTime.UtcNow;
// The key id "rsa-1" is what the signing-keys job prints back later.
var rsaKey = NativeLibrary.NewKey(new byte[256], true, "rsa-1");
// This one parameters object is shared by every job below and is changed along the way, so a later
// job sees the signing-key validator, issuer validators and signing key set by earlier ones.
var parameters = new TokenValidationParameters
{
    ValidAudiences = Strings("https://api.example"),
    ValidIssuer = "https://issuer.example",
    ValidAlgorithms = Strings("RS256"),
    ValidTypes = Strings("JWT"),
    TokenReplayCache = NativeLibrary.NewReplayCache(),
};
var token = NativeLibrary.NewToken("https://issuer.example", now.AddHours(-1), now.AddHours(1));

// Audience
Show("Audience https://api.example", () => { Validators.ValidateAudience(Strings("https://api.example"), token, parameters); return "valid"; });
// The audience is not in ValidAudiences, so this prints the no-match exception.
Show("Audience https://other.example", () => { Validators.ValidateAudience(Strings("https://other.example"), token, parameters); return "valid"; });
// The token audience is one '/' longer than the valid one, so this prints True.
Show("AudiencesMatchIgnoringTrailingSlash", () => Validators.AudiencesMatchIgnoringTrailingSlash("https://api.example/", "https://api.example"));
// Issuer
Show("Issuer", () => Validators.ValidateIssuer(token.Issuer, token, parameters));
// The configuration is null, so the issuer is accepted through ValidIssuer.
Show("Issuer (async)", () => Validators.ValidateIssuerAsync(token.Issuer, token, parameters, null).Result);
// Lifetime
Show("Lifetime", () => { Validators.ValidateLifetime(new NullableDate(token.ValidFrom), new NullableDate(token.ValidTo), token, parameters); return "valid"; });
// The expiry is an hour in the past, so this reports the expired exception.
Show("Lifetime of an expired token", () => { Validators.ValidateLifetime(new NullableDate(now.AddHours(-2)), new NullableDate(now.AddHours(-1)), token, parameters); return "valid"; });
// Algorithm, type, replay
Show("Algorithm HS256", () => { Validators.ValidateAlgorithm("HS256", null, token, parameters); return "valid"; });
// Prints the type that was passed in, "JWT", which is in ValidTypes.
Show("Type", () => Validators.ValidateTokenType("JWT", token, parameters));
// The first use adds "eyJ.sample" to the shared cache. The identical second call then finds it and
// raises a replay exception.
Show("Replay, first use", () => { Validators.ValidateTokenReplay(new NullableDate(token.ValidTo), "eyJ.sample", parameters); return "valid"; });
Show("Replay, second use", () => { Validators.ValidateTokenReplay(new NullableDate(token.ValidTo), "eyJ.sample", parameters); return "valid"; });
// Signing key
parameters.IssuerSigningKeyValidator = (Func<SecurityKey, SecurityToken, TokenValidationParameters, bool>)((key, t, p) => t.Issuer == p.ValidIssuer);
// A native SecurityKey object is allocated directly, with no constructor called.
var signingKey = new SecurityKey(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityKey>.NativeClassPtr));
Show("Signing key", () => { Validators.ValidateIssuerSecurityKey(signingKey, token, parameters); return "valid"; });
// The parameters are checked before the key, so the argument error names validationParameters.
Show("Signing key without parameters (mistake)", () => { Validators.ValidateIssuerSecurityKey(signingKey, token, null); return "valid"; });
// The lifetime passes, but the audience does not match, so the audience exception is printed and
// the issuer is never checked.
Show("After a signature failure", () => { InternalValidators.ValidateAfterSignatureFailed(token, new NullableDate(token.ValidFrom), new NullableDate(token.ValidTo), Strings("https://other.example"), parameters, null); return "no other fault"; });

// Exceptions
var exception = new SecurityTokenInvalidAudienceException("The audience is not valid.") { InvalidAudience = "https://other.example" };
var info = new SerializationInfo();
exception.GetObjectData(info, new StreamingContext());
// The copy is rebuilt only from what GetObjectData wrote into info, so the next job shows which
// fields survive the round trip.
var copy = new SecurityTokenInvalidAudienceException(info, new StreamingContext());
Show("Exception from serialization data", () => copy.Message + " InvalidAudience: " + copy.InvalidAudience);
Show("Exception from empty data", () => new SecurityTokenExpiredException(new SerializationInfo(), new StreamingContext()));

// Delegates: a caller's own issuer validator, combined with a second one that logs
IssuerValidator upper = (Func<string, SecurityToken, TokenValidationParameters, string>)((issuer, t, p) => issuer.ToUpperInvariant());
IssuerValidator log = (Func<string, SecurityToken, TokenValidationParameters, string>)((issuer, t, p) => { Console.WriteLine("  (issuer validator called for " + issuer + ")"); return issuer; });
// Combined delegates run in order, and the value returned is the last one's. Here log runs after
// upper and returns the issuer unchanged, so the printed issuer keeps its case while the log line
// appears.
parameters.IssuerValidator = upper + log;
Show("Issuer by the caller's validators", () => Validators.ValidateIssuer("https://issuer.example", token, parameters));
parameters.IssuerValidator = upper + log - log;
Show("Issuer after removing one", () => Validators.ValidateIssuer("https://issuer.example", token, parameters));

// JSON web keys
var jwk = new JsonWebKey(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr))
{
    _Kty_k__BackingField = "RSA",
    _N_k__BackingField = Convert.ToBase64String(new byte[256]).TrimEnd('=').Replace('/', '_'),
    _E_k__BackingField = "AQAB",
};
Show("JSON web key", () => jwk.Kty + ", " + jwk.KeySize + " bits, private key " + jwk.HasPrivateKey + ", exponent " + Convert.ToHexString(jwk.CreateRsaParameters().Exponent.ToArray()));
Show("RSA parameters of a key without a modulus (mistake)", () => new JsonWebKey(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr)).CreateRsaParameters());

// Token utilities
var claims = new List<Il2CppSystem.Security.Claims.Claim>();
claims.Add(new Il2CppSystem.Security.Claims.Claim("sub", "alice"));
claims.Add(new Il2CppSystem.Security.Claims.Claim("role", "admin"));
claims.Add(new Il2CppSystem.Security.Claims.Claim("role", "user"));
// The code reads "sub" back as a string and "role" as a list, so it relies on the two role claims
// being kept together under one entry.
var claimDictionary = TokenUtilities.CreateDictionaryFromClaims(claims.Cast<IEnumerable<Il2CppSystem.Security.Claims.Claim>>()).Cast<Dictionary<string, Il2CppSystem.Object>>();
Show("Claims dictionary", () => claimDictionary.Count + " types, sub = " + IL2CPP.Il2CppStringToManaged(claimDictionary["sub"].Pointer) + ", " + claimDictionary["role"].Cast<List<Il2CppSystem.Object>>().Count + " roles");
// The signing key must be set before GetAllSigningKeys, because this iterator is what the
// signing-keys job walks.
parameters.IssuerSigningKey = rsaKey;
var keyIterator = TokenUtilities.GetAllSigningKeys(parameters).Cast<TokenUtilities._GetAllSigningKeys_d__5>().System_Collections_Generic_IEnumerable_Microsoft_IdentityModel_Tokens_SecurityKey__GetEnumerator().Cast<TokenUtilities._GetAllSigningKeys_d__5>();
// The iterator is walked once, inside this job, so a second pass would find it already at its end.
Show("Signing keys of the parameters", () => { var ids = ""; while (keyIterator.MoveNext()) ids += NativeLibrary.KeyIdOf(keyIterator.System_Collections_Generic_IEnumerator_Microsoft_IdentityModel_Tokens_SecurityKey__Current) + " "; return ids.Trim(); });
Show("Recoverable exception", () => TokenUtilities.IsRecoverableException(new SecurityTokenInvalidIssuerException("issuer")));
Show("IsNullOrEmpty of no audiences", () => CollectionUtilities.IsNullOrEmpty(Strings()));

// Validation results
NativeLibrary.SetClaims(token, new Il2CppSystem.Security.Claims.Claim("sub", "alice"));
// The validity flag is written straight into its field.
var result = new TokenValidationResult(token, NativeLibrary.NewTokenHandler(), parameters, token.Issuer) { _isValid = true };
Show("Validation result", () => "valid " + result.IsValid + ", issuer " + result.Issuer + ", identity with " + result.ClaimsIdentity.Claims.Cast<List<Il2CppSystem.Security.Claims.Claim>>().Count + " claim(s)");

// Tokens, descriptors, handlers, configurations
Show("Token", () => token.UnsafeToString() + " from " + token.Issuer + ", valid " + token.ValidFrom + " to " + token.ValidTo);
var descriptor = new SecurityTokenDescriptor { Audience = "https://api.example", Issuer = token.Issuer, Expires = new NullableDate(token.ValidTo) };
Show("Descriptor", () => descriptor.Issuer + " for " + descriptor.Audience + " until " + descriptor.Expires.Value);
Show("Handler reads eyJh.eyJz.c2ln", () => NativeLibrary.NewTokenHandler().CanReadToken("eyJh.eyJz.c2ln"));
// The issuer is set on a raw configuration object, and this only reads it back. No validation call
// here uses it.
var configuration = new BaseConfiguration(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BaseConfiguration>.NativeClassPtr)) { _Issuer_k__BackingField = "https://issuer.example" };
Show("Configuration issuer", () => configuration.Issuer);

// Keys and credentials
Show("Key", () => "size " + rsaKey.KeySize + ", private key " + rsaKey.PrivateKeyStatus);
var credentials = new SigningCredentials(rsaKey, "RS256");
Show("Signing credentials", () => credentials.Algorithm + " with " + NativeLibrary.KeyIdOf(credentials.Key));
Show("Signing credentials without an algorithm (mistake)", () => new SigningCredentials(rsaKey, ""));
// A 16-byte key is paired with the provider created for "A128KW" on the next line.
var kek = NativeLibrary.NewKey(Convert.FromHexString("000102030405060708090A0B0C0D0E0F"), false, "kek");
var wrapProvider = NativeLibrary.NewKeyWrapProvider(kek, "A128KW");
var wrapped = wrapProvider.WrapKey(Convert.FromHexString("00112233445566778899AABBCCDDEEFF"));
Show("Wrapped key", () => Convert.ToHexString(wrapped.ToArray()));
// Unwrapping the wrapped bytes should print the original 00112233445566778899AABBCCDDEEFF.
Show("Unwrapped key", () => Convert.ToHexString(wrapProvider.UnwrapKey(wrapped).ToArray()));
wrapProvider.Dispose();
Show("Key wrap after Dispose (mistake)", () => wrapProvider.WrapKey(new byte[16]));
// The ciphertext, IV and tag arrays are 3, 12 and 16 bytes long.
var encrypted = new AuthenticatedEncryptionResult(kek, new byte[] { 1, 2, 3 }, new byte[12], new byte[16]);
Show("Encryption result", () => encrypted.Ciphertext.Length + " bytes of ciphertext, " + encrypted.IV.Length + "-byte IV, " + encrypted.AuthenticationTag.Length + "-byte tag");
Show("AesAead without a tag (mistake)", () => { AesAead.CheckArgumentsForNull(new byte[12], new byte[1], new byte[1], null); return "checked"; });
var handle = NativeLibrary.NewKeyHandle(7);
// The parts of the concatenation are evaluated left to right, so IsInvalid is read before
// ReleaseHandle and again after it.
Show("Key handle", () => "invalid " + handle.IsInvalid + ", released " + handle.ReleaseHandle() + ", invalid " + handle.IsInvalid);

// Caches and pools
var providerCache = NativeLibrary.NewCryptoProviderCache();
var signatureProvider = NativeLibrary.NewSignatureProvider(rsaKey, "RS256");
// Left-to-right evaluation makes these run in order: the cache key, a first add, a second add of
// the same provider, then its removal.
Show("Crypto provider cache", () => providerCache.GetCacheKey(signatureProvider) + ": added " + providerCache.TryAdd(signatureProvider) + ", again " + providerCache.TryAdd(signatureProvider) + ", removed " + providerCache.TryRemove(signatureProvider));
var item = NativeLibrary.NewCacheItem("kid-1", "RS256", now.AddMinutes(5));
// The copy shares the key but differs in value and expiry, so the printed Equals shows whether
// only the key is compared.
Show("LRU cache item", () => item.Key + " = " + item.Value + " until " + item.ExpirationTime + ", equals a copy " + item.Equals(NativeLibrary.NewCacheItem("kid-1", "other", now)));
var pool = new DisposableObjectPool<Il2CppSystem.Object>(DelegateSupport.ConvertDelegate<Il2CppSystem.Func<Il2CppSystem.Object>>(new Func<Il2CppSystem.Object>(() => new Il2CppSystem.Object())));
var pooled = pool.Allocate();
// The freed instance goes back into the pool. The job then checks by pointer whether the next
// Allocate returns it.
NativeLibrary.Free(pool, pooled);
Show("Object pool", () => pool.Items.Length + " slots, freed instance reused " + (pool.Allocate().Pointer == pooled.Pointer));

// Provider and replay-cache interfaces
var cryptoProvider = NativeLibrary.NewCryptoProvider("RS256");
Show("Crypto provider", () => "RS256 " + cryptoProvider.IsSupportedAlgorithm("RS256") + ", HS256 " + cryptoProvider.IsSupportedAlgorithm("HS256") + ", created " + NativeHost.ClassNameOf(cryptoProvider.Create("RS256").Pointer));
// "eyJ.sample" was added by the first replay job. "eyJ.other" was never added.
Show("Replay cache", () => "seen eyJ.sample " + parameters.TokenReplayCache.TryFind("eyJ.sample") + ", seen eyJ.other " + parameters.TokenReplayCache.TryFind("eyJ.other"));

// Time
Show("UnixEpoch", () => EpochTime.UnixEpoch);

// JSON/BSON
var bson = NativeLibrary.NewBsonWriter();
// A root object token is added before any value is written. Each write below is preceded by
// setting the property name the value is stored under.
bson.AddToken(NativeLibrary.NewBsonToken(NativeLibrary.BsonObject));
bson._propertyName = "_id";
bson.WriteObjectId(new byte[12]);
bson._propertyName = "name";
bson.WriteRegex("^a", "i");
Show("BSON document", () => NativeLibrary.Children(bson._root.Pointer).Count + " elements: " + NativeLibrary.Names(bson._root.Pointer)[0] + ", " + NativeLibrary.Names(bson._root.Pointer)[1]);
// No new property name is set after the regex written before, so this write runs with whatever
// _propertyName then holds.
Show("BSON value without a property name (mistake)", () => { bson.WriteRegex("b", ""); return "written"; });
var resolver = NativeLibrary.NewContractResolver();
Show("Contract for string", () => NativeHost.ClassNameOf(resolver.ResolveContract(NativeLibrary.TypeOf<string>()).Pointer));
Show("Binder", () => NativeHost.ClassName(NativeLibrary.NewSerializationBinder(NativeLibrary.TypeOf<string>()).BindToType("mscorlib", "System.String").TypeHandle.value));
Show("Trace level", () => NativeLibrary.NewTraceWriter(Il2CppSystem.Diagnostics.TraceLevel.Info).LevelFilter);
