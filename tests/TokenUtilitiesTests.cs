/*
 * Exercises TokenUtilities and CollectionUtilities through Il2CppInterop wrappers. Claim lists are
 * turned into dictionaries of typed values. Signing keys are gathered from validation parameters
 * and configurations by stepping the returned iterator objects directly. Exceptions and
 * configurations are classified as recoverable or not. Helpers build native lists and
 * BaseConfiguration objects from managed values, and Enumerate collects key ids by driving an
 * iterator through caller-supplied MoveNext and Current delegates.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Il2CppSystem.Security.Claims;
using Xunit;
using Il2CppCollections = Il2CppSystem.Collections.Generic;

public class TokenUtilitiesTests
{
    /// <summary>
    /// xUnit constructs the class anew for each test method, so the install call runs before every
    /// test.
    /// </summary>
    public TokenUtilitiesTests() => NativeLibrary.InstallUtilities();

    /// <summary>
    /// Copies the managed items in order into a native List and returns it cast to the native
    /// IEnumerable. With no items the list is empty, which the IsNullOrEmpty checks below rely on.
    /// </summary>
    static Il2CppCollections.IEnumerable<T> Native<T>(params T[] items)
    {
        var list = new Il2CppCollections.List<T>();
        foreach (var item in items) list.Add(item);
        return list.Cast<Il2CppCollections.IEnumerable<T>>();
    }

    /// <summary>
    /// Allocates the BaseConfiguration natively from its class pointer and then sets issuer and
    /// signing keys through their backing fields. The keys are wrapped as a native collection via
    /// Native.
    /// </summary>
    static BaseConfiguration Configuration(string issuer, params SecurityKey[] keys) =>
        new BaseConfiguration(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BaseConfiguration>.NativeClassPtr))
        {
            _Issuer_k__BackingField = issuer,
            _SigningKeys_k__BackingField = Native(keys).Cast<Il2CppCollections.ICollection<SecurityKey>>(),
        };

    /// <summary>
    /// Calls moveNext on the same iterator object and records the key id of each current key until
    /// moveNext returns false, so the ids come out in yield order. The delegates let each test
    /// choose which Current member supplies the key.
    /// </summary>
    static List<string> Enumerate(Il2CppSystem.Object iterator, Func<Il2CppSystem.Object, bool> moveNext, Func<Il2CppSystem.Object, SecurityKey> current)
    {
        var ids = new List<string>();
        while (moveNext(iterator)) ids.Add(NativeLibrary.KeyIdOf(current(iterator)));
        return ids;
    }

    [Fact]
    public unsafe void ClaimsBecomeADictionaryOfTypedValues()
    {
        // Three role claims share one type, so the dictionary is expected to hold three entries:
        // sub, age, and role holding a list of three values. The age claim carries the XML Schema
        // integer type and is expected back as a boxed long 42.
        var claims = Native(new Claim("sub", "alice"), new Claim("age", "42", "http://www.w3.org/2001/XMLSchema#integer"), new Claim("role", "admin"), new Claim("role", "user"), new Claim("role", "auditor"));
        var dictionary = TokenUtilities.CreateDictionaryFromClaims(claims).Cast<Il2CppCollections.Dictionary<string, Il2CppSystem.Object>>();
        Assert.Equal(3, dictionary.Count);
        Assert.Equal("alice", IL2CPP.Il2CppStringToManaged(dictionary["sub"].Pointer));
        // Unboxes the native object and reads its payload as a 64-bit integer, which only matches
        // if the value was stored as a long.
        Assert.Equal(42L, *(long*)IL2CPP.il2cpp_object_unbox(dictionary["age"].Pointer));
        Assert.Equal(3, dictionary["role"].Cast<Il2CppCollections.List<Il2CppSystem.Object>>().Count);

        // A boolean-typed claim is expected back as a boxed true. An integer-typed claim whose
        // value x cannot be parsed is expected back as the original string.
        Assert.True(*(bool*)IL2CPP.il2cpp_object_unbox(TokenUtilities.GetClaimValueUsingValueType(new Claim("ok", "true", "http://www.w3.org/2001/XMLSchema#boolean")).Pointer));
        Assert.Equal("x", IL2CPP.Il2CppStringToManaged(TokenUtilities.GetClaimValueUsingValueType(new Claim("n", "x", "http://www.w3.org/2001/XMLSchema#integer")).Pointer));
        // A null claim list is expected to fail on the native side, which reaches managed code as
        // Il2CppException.
        Assert.Throws<Il2CppException>(() => TokenUtilities.CreateDictionaryFromClaims(null));
        // IsNullOrEmpty is expected to be true for null and for an empty native list, and false
        // once one item is present.
        Assert.True(CollectionUtilities.IsNullOrEmpty<string>(null));
        Assert.True(CollectionUtilities.IsNullOrEmpty(Native<string>()));
        Assert.False(CollectionUtilities.IsNullOrEmpty(Native("a")));
    }

    [Fact]
    public void SigningKeysAreEnumeratedThroughTheIterators()
    {
        // Both the single IssuerSigningKey p1 and the list IssuerSigningKeys holding p2 are set,
        // so enumeration from these parameters is expected to yield p1 then p2.
        var parameters = new TokenValidationParameters
        {
            IssuerSigningKey = NativeLibrary.NewKey(new byte[8], false, "p1"),
            IssuerSigningKeys = Native<SecurityKey>(NativeLibrary.NewKey(new byte[8], false, "p2")),
        };
        var configuration = Configuration("iss", NativeLibrary.NewKey(new byte[8], false, "c1"));

        // The generic GetEnumerator is expected to return the very same native object as the
        // enumerable (equal pointers). The non-generic GetEnumerator below is expected to return a
        // different object.
        var fromParameters = TokenUtilities.GetAllSigningKeys(parameters).Cast<TokenUtilities._GetAllSigningKeys_d__5>();
        var enumerator = fromParameters.System_Collections_Generic_IEnumerable_Microsoft_IdentityModel_Tokens_SecurityKey__GetEnumerator().Cast<TokenUtilities._GetAllSigningKeys_d__5>();
        Assert.Equal(fromParameters.Pointer, enumerator.Pointer);
        Assert.Equal(new[] { "p1", "p2" }, Enumerate(enumerator, i => ((TokenUtilities._GetAllSigningKeys_d__5)i).MoveNext(), i => ((TokenUtilities._GetAllSigningKeys_d__5)i).System_Collections_Generic_IEnumerator_Microsoft_IdentityModel_Tokens_SecurityKey__Current));
        Assert.NotEqual(fromParameters.Pointer, fromParameters.System_Collections_IEnumerable_GetEnumerator().Pointer);
        // Reset is expected to throw, and after Dispose the state field is expected to read -1.
        Assert.Throws<Il2CppException>(() => enumerator.System_Collections_IEnumerator_Reset());
        enumerator.System_IDisposable_Dispose();
        Assert.Equal(-1, enumerator.__1__state);

        // These keys are read through the non-generic Current, so each returned native object is
        // rewrapped by pointer as a SecurityKey before its id is taken.
        var fromConfiguration = TokenUtilities.GetAllSigningKeys(configuration).Cast<TokenUtilities._GetAllSigningKeys_d__6>()
            .System_Collections_Generic_IEnumerable_Microsoft_IdentityModel_Tokens_SecurityKey__GetEnumerator().Cast<TokenUtilities._GetAllSigningKeys_d__6>();
        Assert.Equal(new[] { "c1" }, Enumerate(fromConfiguration, i => ((TokenUtilities._GetAllSigningKeys_d__6)i).MoveNext(), i => new SecurityKey(((TokenUtilities._GetAllSigningKeys_d__6)i).System_Collections_IEnumerator_Current.Pointer)));

        // The two-argument overload is expected to return a List with the configuration key c1
        // first, followed by p1 and p2 from the parameters.
        var both = TokenUtilities.GetAllSigningKeys(parameters, configuration).Cast<Il2CppCollections.List<SecurityKey>>();
        Assert.Equal(new[] { "c1", "p1", "p2" }, new[] { NativeLibrary.KeyIdOf(both[0]), NativeLibrary.KeyIdOf(both[1]), NativeLibrary.KeyIdOf(both[2]) });
    }

    [Fact]
    public void RecoverableExceptionsAndConfigurations()
    {
        // Invalid-issuer and key-not-found exceptions are expected to count as recoverable, and an
        // expired-token exception is not.
        Assert.True(TokenUtilities.IsRecoverableException(new SecurityTokenInvalidIssuerException("i")));
        Assert.True(TokenUtilities.IsRecoverableException(new SecurityTokenSignatureKeyNotFoundException("k")));
        Assert.False(TokenUtilities.IsRecoverableException(new SecurityTokenExpiredException("e")));

        // The two configurations differ in issuer and in key id (new versus old), so the cases
        // below vary the kid argument, the exception type and the last-known-good configuration.
        var current = Configuration("https://current", NativeLibrary.NewKey(new byte[8], false, "new"));
        var lastKnownGood = Configuration("https://previous", NativeLibrary.NewKey(new byte[8], false, "old"));
        // With kid old, both recoverable exception types are expected true. With kid other and
        // key-not-found the result is expected false. With kid new and an invalid-signature
        // exception it is expected true.
        Assert.True(TokenUtilities.IsRecoverableConfiguration("old", current, lastKnownGood, new SecurityTokenInvalidIssuerException("i")));
        Assert.True(TokenUtilities.IsRecoverableConfiguration("old", current, lastKnownGood, new SecurityTokenSignatureKeyNotFoundException("k")));
        Assert.False(TokenUtilities.IsRecoverableConfiguration("other", current, lastKnownGood, new SecurityTokenSignatureKeyNotFoundException("k")));
        Assert.True(TokenUtilities.IsRecoverableConfiguration("new", current, lastKnownGood, new SecurityTokenInvalidSignatureException(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidSignatureException>.NativeClassPtr))));
        // Passing the current configuration again as last-known-good, or passing null, is expected
        // to yield false.
        Assert.False(TokenUtilities.IsRecoverableConfiguration("old", current, current, new SecurityTokenInvalidIssuerException("i")));
        Assert.False(TokenUtilities.IsRecoverableConfiguration("old", current, null, new SecurityTokenInvalidIssuerException("i")));

        // Sets the captured fields of __c__DisplayClass10_0 by hand and calls its methods one at a
        // time. b__1 with a key whose id equals kid is expected true, b__2 with null false, and
        // b__3 with a different id true.
        var display = new TokenUtilities.__c__DisplayClass10_0 { lkgConfiguration = lastKnownGood, kid = "old" };
        Assert.True(display._IsRecoverableConfiguration_b__0());
        Assert.True(display._IsRecoverableConfiguration_b__1(NativeLibrary.NewKey(new byte[8], false, "old")));
        Assert.False(display._IsRecoverableConfiguration_b__2(null));
        Assert.True(display._IsRecoverableConfiguration_b__3(NativeLibrary.NewKey(new byte[8], false, "other")));
    }
}
