// The host's side of the token utilities (claims to dictionary, claim values by value type, the
// signing-key iterators, recoverable exceptions and configurations), of TokenValidationResult, of
// SecurityTokenDescriptor and SecurityTokenHandler, and of JsonWebKey.
using System;
using System.Globalization;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Security.Claims;
using ObjectDictionary = Il2CppSystem.Collections.Generic.Dictionary<string, Il2CppSystem.Object>;

public static unsafe partial class NativeLibrary
{
    /// <summary>
    /// Nested classes are addressed by appending "/" and the nested name to one of these class
    /// names.
    /// </summary>
    const string Utilities = Tokens + "TokenUtilities", Result = Tokens + "TokenValidationResult", Descriptor = Tokens + "SecurityTokenDescriptor", Jwk = Tokens + "JsonWebKey";
    public const string SampleTokenHandler = "Host.SampleTokenHandler";
    /// <summary>
    /// ClaimValue matches a claim's value type exactly against this prefix plus a type name, with
    /// case counting. A value type in any other spelling falls through to a plain string.
    /// </summary>
    const string XmlSchema = "http://www.w3.org/2001/XMLSchema#";

    /// <summary>
    /// Copies a native list into a managed array so LINQ can run over it. A null list gives an
    /// empty array, so callers never need their own null check.
    /// </summary>
    static T[] Items<T>(IntPtr list) where T : Il2CppSystem.Object
    {
        if (list == IntPtr.Zero) return new T[0];
        var items = new List<T>(list);
        return Enumerable.Range(0, items.Count).Select(i => items[i]).ToArray();
    }

    /// <summary>
    /// Converts the value only when the value type is known and the text parses under the invariant
    /// culture. For example, type integer32 with "42" gives a boxed int 42, but "4x" fails TryParse
    /// and stays the string "4x". An integer or integer64 type always boxes a long.
    /// </summary>
    static Il2CppSystem.Object ClaimValue(Claim claim)
    {
        var value = claim.Value;
        IntPtr boxed = claim.ValueType switch
        {
            XmlSchema + "integer" or XmlSchema + "integer64" when long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) => NativeHost.Box(number),
            XmlSchema + "integer32" when int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) => NativeHost.Box(number),
            XmlSchema + "double" when double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) => NativeHost.Box(number),
            XmlSchema + "boolean" when bool.TryParse(value, out var flag) => NativeHost.Box(flag),
            _ => IL2CPP.ManagedStringToIl2Cpp(value),
        };
        return new Il2CppSystem.Object(boxed);
    }

    /// <summary>Claims by type; a type given more than once maps to a list of its values.</summary>
    static ObjectDictionary DictionaryFromClaims(IntPtr claims)
    {
        Required(claims, "claims");
        var dictionary = new ObjectDictionary();
        foreach (var claim in Items<Claim>(claims))
        {
            var value = ClaimValue(claim);
            // For three claims (role, "a"), (role, "b") and (role, "c"): the first is stored as
            // "a". The second finds a string, not a list, so "a" is replaced by a new list [a, b].
            // The third finds that list and appends, giving [a, b, c].
            if (!dictionary.ContainsKey(claim.Type)) { dictionary.Add(claim.Type, value); continue; }
            var existing = dictionary[claim.Type];
            // ClaimValue never returns a list, so the only list-typed entries are the ones built
            // just below. The class-name prefix test is what tells a second duplicate from a first
            // one.
            if (NativeHost.ClassNameOf(existing.Pointer).StartsWith("System.Collections.Generic.List`1")) { existing.Cast<List<Il2CppSystem.Object>>().Add(value); continue; }
            var values = new List<Il2CppSystem.Object>();
            values.Add(existing);
            values.Add(value);
            dictionary.Remove(claim.Type);
            dictionary.Add(claim.Type, values.Cast<Il2CppSystem.Object>());
        }
        return dictionary;
    }

    /// <summary>
    /// The test compares exact native class names, so subclasses of the named exceptions do not
    /// match.
    /// </summary>
    static bool IsClass(IntPtr obj, params string[] names) => obj != IntPtr.Zero && names.Any(n => NativeHost.ClassNameOf(obj) == Tokens + n);

    /// <summary>The host keeps a configuration's signing keys in a base-library list.</summary>
    static SecurityKey[] SigningKeysOf(IntPtr configuration) =>
        configuration == IntPtr.Zero ? new SecurityKey[0] : Items<SecurityKey>(IL2CPP.Il2CppObjectBaseToPtr(new BaseConfiguration(configuration).SigningKeys));

    /// <summary>
    /// The null filter applies only to the single IssuerSigningKey, which comes first. Entries from
    /// IssuerSigningKeys are appended as they are, after it.
    /// </summary>
    static SecurityKey[] SigningKeysOf(TokenValidationParameters parameters) =>
        parameters == null ? new SecurityKey[0] : new[] { parameters.IssuerSigningKey }.Where(k => k != null).Concat(Items<SecurityKey>(IL2CPP.Il2CppObjectBaseToPtr(parameters.IssuerSigningKeys))).ToArray();

    /// <summary>The bodies of a signing-key iterator class whose tokens start at the given one: the
    /// keys come from its source field when enumeration starts.</summary>
    static void InstallKeyIterator(string nested, int first, string source, Func<IntPtr, SecurityKey[]> keys)
    {
        // The fields follow the compiler's iterator layout: <>1__state is the next index or a
        // negative marker, <>2__current is the current key, <>7__wrap1 is the key list of this
        // enumeration, <>3__ plus source holds the argument the enumerable was made with, and
        // source holds the copy one enumeration uses.
        var cls = Utilities + "/" + nested;
        IntPtr* Field(IntPtr self, string name) => At(self, cls, name);
        // Records the creating thread, which lets GetEnumerator decide whether it may hand out
        // this same object.
        IntPtr New(int state)
        {
            var iterator = IL2CPP.il2cpp_object_new(NativeHost.Class(cls));
            *(int*)Field(iterator, "<>1__state") = state;
            *(int*)Field(iterator, "<>l__initialThreadId") = Environment.CurrentManagedThreadId;
            return iterator;
        }
        // The body at the first token reads its state through args[0], which points at the int
        // rather than holding it.
        NativeHost.SetBody(cls, first, (self, args) =>
        {
            *(int*)Field(self, "<>1__state") = *(int*)args[0];
            *(int*)Field(self, "<>l__initialThreadId") = Environment.CurrentManagedThreadId;
            return IntPtr.Zero;
        });
        NativeHost.SetBody(cls, first + 1, (self, args) => { *(int*)Field(self, "<>1__state") = -1; *Field(self, "<>7__wrap1") = IntPtr.Zero; return IntPtr.Zero; });
        // State 0 builds the key list and also means index 0. With two keys the calls go: state 0
        // gives key 0 and state 1; state 1 gives key 1 and state 2; state 2 is at or past Count,
        // so the state becomes -1, current is cleared and the call returns false. Any negative
        // state returns false at once.
        NativeHost.SetBody(cls, first + 2, (self, args) =>
        {
            var state = *(int*)Field(self, "<>1__state");
            // The keys are read from the source field only when enumeration starts, so a change to
            // the configuration or parameters made before the first call to this body is still
            // seen.
            if (state == 0) *Field(self, "<>7__wrap1") = ToList(keys(*Field(self, source))).Pointer;
            else if (state < 0) return NativeHost.Box(false);
            var list = new List<SecurityKey>(*Field(self, "<>7__wrap1"));
            if (state >= list.Count)
            {
                *(int*)Field(self, "<>1__state") = -1;
                *Field(self, "<>2__current") = IntPtr.Zero;
                return NativeHost.Box(false);
            }
            *Field(self, "<>2__current") = list[state].Pointer;
            *(int*)Field(self, "<>1__state") = state + 1;
            return NativeHost.Box(true);
        });
        NativeHost.SetBody(cls, first + 3, (self, args) => { *Field(self, "<>7__wrap1") = IntPtr.Zero; return IntPtr.Zero; });
        NativeHost.SetBody(cls, first + 4, (self, args) => *Field(self, "<>2__current"));
        // The bodies from first + 3 to first + 6 clear the list, return current, throw
        // NotSupportedException and return current again; the order of tokens fixes which body is
        // which.
        NativeHost.SetBody(cls, first + 5, (self, args) => throw new NotSupportedException("Specified method is not supported."));
        NativeHost.SetBody(cls, first + 6, (self, args) => *Field(self, "<>2__current"));
        // State -2 marks an enumerable that has not been enumerated yet. On its creating thread it
        // is reused as its own enumerator; otherwise a fresh iterator is made. Either way the
        // stored argument is copied into the field that the enumeration reads.
        NativeMethod getEnumerator = (self, args) =>
        {
            var iterator = *(int*)Field(self, "<>1__state") == -2 && *(int*)Field(self, "<>l__initialThreadId") == Environment.CurrentManagedThreadId ? self : New(0);
            *(int*)Field(iterator, "<>1__state") = 0;
            *Field(iterator, source) = *Field(self, "<>3__" + source);
            return iterator;
        };
        NativeHost.SetBody(cls, first + 7, getEnumerator);
        NativeHost.SetBody(cls, first + 8, getEnumerator);
        // The factory is saved so NewIterator can create this class later. NewIterator fails with
        // KeyNotFoundException for any nested name that has not been installed.
        Iterators[nested] = (Func<int, IntPtr>)New;
    }

    static readonly System.Collections.Generic.Dictionary<string, Func<int, IntPtr>> Iterators = new System.Collections.Generic.Dictionary<string, Func<int, IntPtr>>();

    static List<SecurityKey> ToList(SecurityKey[] keys)
    {
        var list = new List<SecurityKey>();
        foreach (var key in keys) list.Add(key);
        return list;
    }

    static IntPtr NewIterator(string nested, string source, IntPtr value)
    {
        // The object starts at state -2 on the current thread, so its first GetEnumerator on that
        // thread returns the object itself.
        var iterator = Iterators[nested](-2);
        *At(iterator, Utilities + "/" + nested, "<>3__" + source) = value;
        return iterator;
    }

    /// <summary>
    /// The lkg configuration is never recoverable when it is null or is the current configuration.
    /// The display object carries lkg and kid so that its methods, whose bodies are installed
    /// below, can see them.
    /// </summary>
    static bool IsRecoverableConfiguration(string kid, IntPtr current, IntPtr lkg, IntPtr exception)
    {
        if (lkg == IntPtr.Zero || lkg == current) return false;
        var display = new TokenUtilities.__c__DisplayClass10_0 { lkgConfiguration = new BaseConfiguration(lkg), kid = kid };
        // An issuer failure is recoverable when the lkg issuer differs ordinally from the current
        // one. A null current configuration counts as a null issuer.
        if (IsClass(exception, "SecurityTokenInvalidIssuerException"))
            return !string.Equals(new BaseConfiguration(lkg).Issuer, current == IntPtr.Zero ? null : new BaseConfiguration(current).Issuer, StringComparison.Ordinal);
        if (IsClass(exception, "SecurityTokenSignatureKeyNotFoundException"))
        {
            display.__9__1 ??= DelegateSupport.ConvertDelegate<Il2CppSystem.Func<SecurityKey, bool>>(new Func<SecurityKey, bool>(display._IsRecoverableConfiguration_b__1));
            return SigningKeysOf(lkg).Any(k => display._IsRecoverableConfiguration_b__1(k));
        }
        // Any other exception class, including subclasses of these three, returns false.
        if (IsClass(exception, "SecurityTokenInvalidSignatureException"))
            return display._IsRecoverableConfiguration_b__0() && SigningKeysOf(lkg).Where(display._IsRecoverableConfiguration_b__2).Any(display._IsRecoverableConfiguration_b__3);
        return false;
    }

    /// <summary>A token handler of the host's: it reads compact tokens, three base64url parts.</summary>
    public static SecurityTokenHandler NewTokenHandler() => new SecurityTokenHandler(IL2CPP.il2cpp_object_new(NativeHost.Class(SampleTokenHandler)));

    /// <summary>Gives a token of the host's its claims.</summary>
    public static void SetClaims(SecurityToken token, params Claim[] claims)
    {
        // The claims are kept in the token's claims field as a native list, which replaces any
        // list stored before. The validation-result bodies read this field.
        var list = new List<Claim>();
        foreach (var claim in claims) list.Add(claim);
        *At(token.Pointer, SampleToken, "claims") = list.Pointer;
    }

    /// <summary>
    /// Returns null for null or empty text, so callers treat a missing part as having no bytes.
    /// </summary>
    static byte[] Base64Url(string value)
    {
        if (string.IsNullOrEmpty(value)) return null;
        var text = value.Replace('-', '+').Replace('_', '/');
        // Pads to a multiple of four. Length 3 gets one '=' ("abc="), and length 4 gets none. A
        // length of 1 mod 4 gets three, which Convert.FromBase64String rejects with
        // FormatException.
        return Convert.FromBase64String(text.PadRight(text.Length + (4 - text.Length % 4) % 4, '='));
    }

    static string JwkValue(IntPtr key, string name) => IL2CPP.Il2CppStringToManaged(*At(key, Jwk, "<" + name + ">k__BackingField"));

    public static void InstallUtilities()
    {
        InstallValidators();
        InstallKeys();
        // This body is registered by method name rather than by token. A null or empty list both
        // count as empty.
        NativeHost.SetBody(Tokens + "CollectionUtilities", "IsNullOrEmpty", (self, args) => NativeHost.Box(args[0] == IntPtr.Zero || new List<Il2CppSystem.Object>(args[0]).Count == 0));
        NativeHost.SetBody(Utilities, 100666241, (self, args) => DictionaryFromClaims(args[0]).Pointer);
        NativeHost.SetBody(Utilities, 100666242, (self, args) => { Required(args[0], "claim"); return ClaimValue(new Claim(args[0])).Pointer; });
        InstallKeyIterator("<GetAllSigningKeys>d__5", 100666253, "validationParameters", p => SigningKeysOf(Proxy<TokenValidationParameters>(p)));
        InstallKeyIterator("<GetAllSigningKeys>d__6", 100666262, "configuration", SigningKeysOf);
        NativeHost.SetBody(Utilities, 100666243, (self, args) => NewIterator("<GetAllSigningKeys>d__5", "validationParameters", args[0]));
        NativeHost.SetBody(Utilities, 100666244, (self, args) => NewIterator("<GetAllSigningKeys>d__6", "configuration", args[0]));
        // The configuration in args[1] comes first, then the parameters' keys, and duplicates are
        // kept.
        NativeHost.SetBody(Utilities, 100666245, (self, args) => ToList(SigningKeysOf(args[1]).Concat(SigningKeysOf(Proxy<TokenValidationParameters>(args[0]))).ToArray()).Pointer);
        // The three exception classes are matched by exact name, as IsClass does everywhere.
        NativeHost.SetBody(Utilities, 100666246, (self, args) => NativeHost.Box(IsClass(args[0], "SecurityTokenInvalidSignatureException", "SecurityTokenInvalidIssuerException", "SecurityTokenSignatureKeyNotFoundException")));
        NativeHost.SetBody(Utilities, 100666247, (self, args) => NativeHost.Box(IsRecoverableConfiguration(IL2CPP.Il2CppStringToManaged(args[0]), args[1], args[2], args[3])));
        const string Display = Utilities + "/<>c__DisplayClass10_0";
        NativeHost.SetBody(Display, 100666248, (self, args) => IntPtr.Zero);
        NativeHost.SetBody(Display, 100666249, (self, args) => NativeHost.Box(SigningKeysOf(*At(self, Display, "lkgConfiguration")).Length > 0));
        // A null key never matches the kid. A key matches when KeyIdOf equals the kid, compared as
        // ordinal strings.
        NativeHost.SetBody(Display, 100666250, (self, args) => NativeHost.Box(args[0] != IntPtr.Zero && KeyIdOf(new SecurityKey(args[0])) == IL2CPP.Il2CppStringToManaged(*At(self, Display, "kid"))));
        NativeHost.SetBody(Display, 100666251, (self, args) => NativeHost.Box(args[0] != IntPtr.Zero));
        NativeHost.SetBody(Display, 100666252, (self, args) => NativeHost.Box(KeyIdOf(new SecurityKey(args[0])) != IL2CPP.Il2CppStringToManaged(*At(self, Display, "kid"))));

        // TokenValidationResult
        NativeMethod initialize = (self, args) =>
        {
            // The Lazy defers building the claims dictionary until it is first read, so creating a
            // result costs nothing when the claims are never used.
            var factory = DelegateSupport.ConvertDelegate<Il2CppSystem.Func<IDictionary<string, Il2CppSystem.Object>>>(new Func<IDictionary<string, Il2CppSystem.Object>>(new TokenValidationResult(self)._Initialize_b__18_0));
            *At(self, Result, "_claims") = new Il2CppSystem.Lazy<IDictionary<string, Il2CppSystem.Object>>(factory).Pointer;
            return IntPtr.Zero;
        };
        // Two tokens share this body, and the four-argument body below ends by calling it. Every
        // result therefore gets its lazy claims, however it was constructed.
        NativeHost.SetBody(Result, 100666431, initialize);
        NativeHost.SetBody(Result, 100666424, initialize);
        NativeHost.SetBody(Result, 100666425, (self, args) =>
        {
            *At(self, Result, "<SecurityToken>k__BackingField") = args[0];
            *At(self, Result, "_tokenHandler") = args[1];
            *At(self, Result, "_validationParameters") = args[2];
            *At(self, Result, "<Issuer>k__BackingField") = args[3];
            return initialize(self, null);
        });
        NativeHost.SetBody(Result, 100666428, (self, args) =>
        {
            var token = *At(self, Result, "<SecurityToken>k__BackingField");
            // With no token, or a token with no claims list, the identity is built from an empty
            // list instead of failing.
            var claims = token == IntPtr.Zero ? new List<Claim>() : new List<Claim>(*At(token, SampleToken, "claims") == IntPtr.Zero ? new List<Claim>().Pointer : *At(token, SampleToken, "claims"));
            var handler = *At(self, Result, "_tokenHandler");
            // The handler's native class name becomes the authentication type. It is null unless
            // both the token and the handler are present.
            return new ClaimsIdentity(claims.Cast<IEnumerable<Claim>>(), token == IntPtr.Zero || handler == IntPtr.Zero ? null : NativeHost.ClassNameOf(handler)).Pointer;
        });
        NativeHost.SetBody(Result, 100666426, (self, args) =>
        {
            // The identity is built once and then cached. Setting it to null through the setter
            // below makes the next read build it again.
            if (*At(self, Result, "_claimsIdentity") == IntPtr.Zero) *At(self, Result, "_claimsIdentity") = new TokenValidationResult(self).CreateClaimsIdentity().Pointer;
            return *At(self, Result, "_claimsIdentity");
        });
        NativeHost.SetBody(Result, 100666427, (self, args) => { *At(self, Result, "_claimsIdentity") = args[0]; return IntPtr.Zero; });
        // Reading either the exception or IsValid records that the outcome has been read.
        NativeHost.SetBody(Result, 100666429, (self, args) => { *(bool*)At(self, Result, "_hasIsValidOrExceptionBeenRead") = true; return *At(self, Result, "_exception"); });
        NativeHost.SetBody(Result, 100666430, (self, args) => { *At(self, Result, "_exception") = args[0]; return IntPtr.Zero; });
        NativeHost.SetBody(Result, 100666434, (self, args) => { *(bool*)At(self, Result, "_hasIsValidOrExceptionBeenRead") = true; return NativeHost.Box(*(bool*)At(self, Result, "_isValid")); });
        AutoGetter("TokenValidationResult", 100666432, "Issuer");
        AutoSetter("TokenValidationResult", 100666433, "Issuer");
        AutoGetter("TokenValidationResult", 100666436, "SecurityToken");
        AutoSetter("TokenValidationResult", 100666437, "SecurityToken");
        AutoSetter("TokenValidationResult", 100666438, "TokenOnFailedValidation");
        AutoGetter("TokenValidationResult", 100666439, "TokenType");
        AutoSetter("TokenValidationResult", 100666440, "TokenType");
        NativeHost.SetBody(Result, 100666441, (self, args) =>
        {
            var token = *At(self, Result, "<SecurityToken>k__BackingField");
            // The dictionary is built fresh on each call, so changes to it are not kept in the
            // token.
            return token == IntPtr.Zero || *At(token, SampleToken, "claims") == IntPtr.Zero ? new ObjectDictionary().Pointer : DictionaryFromClaims(*At(token, SampleToken, "claims")).Pointer;
        });

        // SecurityTokenDescriptor: auto-properties; the claim dictionaries start empty.
        NativeHost.SetBody(Descriptor, 100666175, (self, args) =>
        {
            // The three dictionaries start empty, so their getters return an empty dictionary
            // rather than null.
            foreach (var name in new[] { "Claims", "AdditionalHeaderClaims", "AdditionalInnerHeaderClaims" }) *At(self, Descriptor, "<" + name + ">k__BackingField") = new ObjectDictionary().Pointer;
            return IntPtr.Zero;
        });
        // A setter token of 0 means the property is get-only, and no setter body is installed for
        // it.
        foreach (var (name, get, set) in new[] { ("Audience", 100666156, 100666157), ("CompressionAlgorithm", 100666158, 0), ("EncryptingCredentials", 100666159, 0), ("Issuer", 100666162, 100666163),
            ("TokenType", 100666167, 0), ("Claims", 100666168, 0), ("AdditionalHeaderClaims", 100666169, 0), ("AdditionalInnerHeaderClaims", 100666170, 0), ("SigningCredentials", 100666171, 100666172), ("Subject", 100666173, 100666174) })
        {
            AutoGetter("SecurityTokenDescriptor", get, name);
            if (set != 0) AutoSetter("SecurityTokenDescriptor", set, name);
        }
        foreach (var (name, get, set) in new[] { ("Expires", 100666160, 100666161), ("IssuedAt", 100666164, 0), ("NotBefore", 100666165, 100666166) })
        {
            // Each lambda captures its own loop variable, so each getter and setter uses the field
            // for its own name.
            NativeHost.SetBody(Descriptor, get, (self, args) => IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<Il2CppSystem.DateTime>>.NativeClassPtr, (IntPtr)At(self, Descriptor, "<" + name + ">k__BackingField")));
            // Sixteen bytes are copied, which is a flag slot of eight bytes followed by the
            // DateTime, the same layout the Date helper reads at slot + 8.
            if (set != 0) NativeHost.SetBody(Descriptor, set, (self, args) => { Buffer.MemoryCopy((void*)args[0], At(self, Descriptor, "<" + name + ">k__BackingField"), 16, 16); return IntPtr.Zero; });
        }

        // SecurityTokenHandler: the base reads no token; the host's handler reads compact ones.
        NativeHost.SetBody(Tokens + "SecurityTokenHandler", 100666176, (self, args) => IntPtr.Zero);
        NativeHost.SetBody(Tokens + "SecurityTokenHandler", 100666177, (self, args) => NativeHost.Box(false));
        // For example, "aaa.bbb.ccc" passes. "a..c" fails because one part is empty, "a.b" fails
        // with only two parts, and "a+b.c.d" fails because '+' is not a base64url character. A
        // null string gives null parts and false.
        NativeHost.SetBody(SampleTokenHandler, 100666177, (self, args) =>
        {
            var parts = IL2CPP.Il2CppStringToManaged(args[0])?.Split('.');
            return NativeHost.Box(parts != null && parts.Length == 3 && parts.All(p => p.Length > 0 && p.All(c => char.IsAsciiLetterOrDigit(c) || c == '-' || c == '_')));
        });

        // JsonWebKey
        var names = new[] { "Crv", "D", "DP", "DQ", "E", "K", "Kty", "N", "P", "Q", "QI", "X", "X5c", "Y" };
        // The 14 getters take consecutive tokens from 100666061 in the order of this array, so the
        // array order must match the token order.
        for (int i = 0; i < names.Length; i++) AutoGetter("JsonWebKey", 100666061 + i, names[i]);
        AutoGetter("JsonWebKey", 100666058, "ConvertedSecurityKey");
        AutoSetter("JsonWebKey", 100666059, "ConvertedSecurityKey");
        AutoSetter("JsonWebKey", 100666060, "ConvertKeyInfo");
        // For RSA or oct, the size in bits is 8 times the decoded byte length: 256 bytes of N give
        // 2048 and 32 bytes of K give 256. For EC the size comes from the curve name. Missing
        // values and unknown types give 0.
        NativeHost.SetBody(Jwk, 100666075, (self, args) => NativeHost.Box(JwkValue(self, "Kty") switch
        {
            "RSA" => 8 * (Base64Url(JwkValue(self, "N"))?.Length ?? 0),
            "EC" => JwkValue(self, "Crv") switch { "P-256" => 256, "P-384" => 384, "P-521" => 521, _ => 0 },
            "oct" => 8 * (Base64Url(JwkValue(self, "K"))?.Length ?? 0),
            _ => 0,
        }));
        // RSA is true only when all six listed values are present, and EC only when D is present.
        // Every other type, including oct, gives false.
        NativeHost.SetBody(Jwk, 100666076, (self, args) => NativeHost.Box(JwkValue(self, "Kty") switch
        {
            "RSA" => new[] { "D", "DP", "DQ", "P", "Q", "QI" }.All(n => JwkValue(self, n) != null),
            "EC" => JwkValue(self, "D") != null,
            _ => false,
        }));
        NativeHost.SetBody(Jwk, 100666077, (self, args) =>
        {
            if (string.IsNullOrEmpty(JwkValue(self, "N")) || string.IsNullOrEmpty(JwkValue(self, "E")))
                throw new ArgumentException("An RSA key needs both its modulus (N) and its exponent (E).");
            // The native struct is created boxed. Each decoded part is stored 8 * i bytes into its
            // unboxed data, and a part that is absent leaves its slot as allocated. The box is
            // what the body returns.
            var parameters = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Il2CppSystem.Security.Cryptography.RSAParameters>.NativeClassPtr);
            var parts = new[] { "N", "E", "D", "P", "Q", "DP", "DQ", "QI" };
            for (int i = 0; i < parts.Length; i++)
                if (Base64Url(JwkValue(self, parts[i])) is byte[] bytes) *(IntPtr*)(IL2CPP.il2cpp_object_unbox(parameters) + 8 * i) = new Il2CppStructArray<byte>(bytes).Pointer;
            return parameters;
        });
    }
}
