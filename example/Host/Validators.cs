// The host's side of Validators and InternalValidators: audience, issuer (also through its async
// state machine), lifetime, algorithm, type, replay and signing-key validation, computed from the
// arguments and the TokenValidationParameters they are given, raising the native token exceptions.
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;

public static unsafe partial class NativeLibrary
{
    /// <summary>
    /// Class name that every Validators body below is registered under. The async issuer state
    /// machine's bodies use this name plus "/&lt;ValidateIssuerAsync&gt;d__7".
    /// </summary>
    const string ValidatorsClass = Tokens + "Validators";

    /// <summary>
    /// Throws a managed ArgumentNullException named after the argument, not a native token
    /// exception, so a missing argument is reported differently from a failed validation.
    /// </summary>
    static void Required(IntPtr value, string name)
    {
        if (value == IntPtr.Zero) throw new ArgumentNullException(name);
    }

    /// <summary>
    /// Every body that reads the parameters goes through this check first, so a null parameters
    /// object fails with ArgumentNullException("validationParameters") before any other argument is
    /// looked at.
    /// </summary>
    static TokenValidationParameters Parameters(IntPtr value)
    {
        Required(value, "validationParameters");
        return new TokenValidationParameters(value);
    }

    static bool AudiencesMatchIgnoringTrailingSlash(string tokenAudience, string validAudience) =>
        tokenAudience.Length == validAudience.Length + 1 && tokenAudience.EndsWith('/') ? string.CompareOrdinal(tokenAudience, 0, validAudience, 0, validAudience.Length) == 0
        : validAudience.Length == tokenAudience.Length + 1 && validAudience.EndsWith('/') && string.CompareOrdinal(tokenAudience, 0, validAudience, 0, tokenAudience.Length) == 0;

    /// <summary>
    /// Ordinal equality is tried first. The trailing-slash rule is used only when the parameters'
    /// IgnoreTrailingSlashWhenValidatingAudience flag is set, so case differences never match.
    /// </summary>
    static bool AudiencesMatch(TokenValidationParameters parameters, string tokenAudience, string validAudience) =>
        string.Equals(tokenAudience, validAudience, StringComparison.Ordinal)
        || parameters.IgnoreTrailingSlashWhenValidatingAudience && AudiencesMatchIgnoringTrailingSlash(tokenAudience, validAudience);

    /// <summary>
    /// Null or whitespace token audiences are skipped. One token audience matching any valid
    /// audience is enough. The valid list is read again for each token audience that is checked.
    /// </summary>
    static bool AudienceIsValid(IntPtr audiences, TokenValidationParameters parameters, IntPtr validAudiences) =>
        Strings(audiences).Where(a => !string.IsNullOrWhiteSpace(a)).Any(a => Strings(validAudiences).Any(v => AudiencesMatch(parameters, a, v)));

    /// <summary>
    /// The joined list of the token's audiences goes into every failure message and into
    /// InvalidAudience, so a maintainer sees what was presented even when the list is empty.
    /// </summary>
    static void ValidateAudience(IntPtr audiences, IntPtr token, IntPtr validationParameters)
    {
        var parameters = Parameters(validationParameters);
        var given = string.Join(", ", Strings(audiences));
        // A caller's AudienceValidator replaces all the checks below: its bool alone decides, and
        // a true result returns without consulting ValidAudiences.
        if (parameters.AudienceValidator != null)
        {
            if (!parameters.AudienceValidator.Invoke(Proxy<Il2CppSystem.Collections.Generic.IEnumerable<string>>(audiences), Proxy<SecurityToken>(token), parameters))
                throw Raise(new SecurityTokenInvalidAudienceException("The audience validator refused the audiences '" + given + "'.") { InvalidAudience = given });
            return;
        }
        // The checks run in a fixed order: no token audience, then no configured audience, then no
        // match. Each one raises the same exception type with its own message.
        if (Strings(audiences).Count == 0) throw Raise(new SecurityTokenInvalidAudienceException("The token has no audience to validate.") { InvalidAudience = given });
        var valid = IL2CPP.Il2CppObjectBaseToPtr(parameters.ValidAudiences);
        if (Strings(valid).Count == 0) throw Raise(new SecurityTokenInvalidAudienceException("No valid audience is configured to validate the token against.") { InvalidAudience = given });
        if (!AudienceIsValid(audiences, parameters, valid))
            throw Raise(new SecurityTokenInvalidAudienceException("The audiences '" + given + "' match none of the valid audiences '" + string.Join(", ", Strings(valid)) + "'.") { InvalidAudience = given });
    }

    /// <summary>
    /// The result is the issuer to report. A caller's validator may return a different string, and
    /// that string is passed back unchecked.
    /// </summary>
    static string ValidateIssuer(string issuer, IntPtr token, IntPtr validationParameters, IntPtr configuration)
    {
        var parameters = Parameters(validationParameters);
        if (parameters.IssuerValidator != null) return parameters.IssuerValidator.Invoke(issuer, Proxy<SecurityToken>(token), parameters);
        if (string.IsNullOrWhiteSpace(issuer)) throw Raise(new SecurityTokenInvalidIssuerException("The token has no issuer.") { InvalidIssuer = issuer });
        // A configuration issuer is checked before ValidIssuer, and only when a configuration was
        // passed. Both comparisons are ordinal, so the case must match exactly.
        if (configuration != IntPtr.Zero && string.Equals(new BaseConfiguration(configuration).Issuer, issuer, StringComparison.Ordinal)) return issuer;
        if (string.Equals(parameters.ValidIssuer, issuer, StringComparison.Ordinal)) return issuer;
        throw Raise(new SecurityTokenInvalidIssuerException("The issuer '" + issuer + "' is not a valid issuer.") { InvalidIssuer = issuer });
    }

    /// <summary>
    /// Checks no-expiry, then not-before, then expiry, and raises the first one that fails. When a
    /// caller's LifetimeValidator is set, none of these run.
    /// </summary>
    static void ValidateLifetime(IntPtr notBefore, IntPtr expires, IntPtr token, IntPtr validationParameters)
    {
        var parameters = Parameters(validationParameters);
        if (parameters.LifetimeValidator != null)
        {
            if (!parameters.LifetimeValidator.Invoke(NullableDate(notBefore), NullableDate(expires), Proxy<SecurityToken>(token), parameters))
                throw Raise(new SecurityTokenValidationException("The lifetime validator refused the token's lifetime."));
            return;
        }
        // Date yields null for a missing value, and a token without an expiry is refused outright
        // rather than treated as never expiring.
        if (Date(expires) is not DateTime expiry) throw Raise(new SecurityTokenNoExpirationException("The token has no expiration time."));
        var now = DateTime.UtcNow;
        // One "now" is used for both comparisons. There is no clock-skew allowance, so a
        // not-before one second in the future already fails.
        if (Date(notBefore) is DateTime start && start > now)
            throw Raise(new SecurityTokenNotYetValidException("The token is not valid before " + start.ToString("o") + ".") { _NotBefore_k__BackingField = start });
        // A strict comparison, so an expiry exactly equal to now still passes. Program.cs passes
        // an expiry of now minus one hour, which raises here with Expires set.
        if (expiry < now)
            throw Raise(new SecurityTokenExpiredException("The token expired at " + expiry.ToString("o") + ".") { _Expires_k__BackingField = expiry });
    }

    /// <summary>
    /// Parameters are checked before the key, so a call with both null reports the parameters.
    /// Without an IssuerSigningKeyValidator, any non-null key is accepted.
    /// </summary>
    static void ValidateIssuerSecurityKey(IntPtr key, IntPtr token, IntPtr validationParameters)
    {
        var parameters = Parameters(validationParameters);
        Required(key, "securityKey");
        if (parameters.IssuerSigningKeyValidator == null) return;
        if (!parameters.IssuerSigningKeyValidator.Invoke(new SecurityKey(key), Proxy<SecurityToken>(token), parameters))
            throw Raise(new SecurityTokenInvalidSigningKeyException("The signing key validator refused the key.") { SigningKey = new SecurityKey(key) });
    }

    /// <summary>
    /// The null pointer returned by bodies of void methods.
    /// </summary>
    static IntPtr Done() => IntPtr.Zero;

    /// <summary>The task of the state machine's own builder (not of a boxed copy): the first word
    /// of the builder's data, made on first use.</summary>
    static Il2CppSystem.Threading.Tasks.Task<string> BuilderTask(Validators._ValidateIssuerAsync_d__7 machine)
    {
        // The state machine object's pointer plus the native offset of its "<>t__builder" field
        // gives the address of the builder inside the object, whose first word is read and written
        // as the task pointer.
        var task = (IntPtr*)(machine.Pointer + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Validators._ValidateIssuerAsync_d__7>.NativeClassPtr, "<>t__builder")));
        // Both the kickoff body and MoveNext call this. The first call stores a new task here, and
        // the second finds that same task and completes it, so the caller's task gets the result.
        if (*task == IntPtr.Zero) *task = new Il2CppSystem.Threading.Tasks.Task<string>().Pointer;
        return new Il2CppSystem.Threading.Tasks.Task<string>(*task);
    }

    public static void InstallValidators()
    {
        // The bodies below create the native exception and token proxies, so this setup runs
        // before any body is registered.
        InstallExceptions();
        InstallTokens();
        NativeHost.SetBody(ValidatorsClass, 100666450, (self, args) =>
        {
            // Argument 0 is the algorithm and argument 3 the parameters. Arguments 1 and 2 are not
            // read.
            var parameters = Parameters(args[3]);
            var algorithm = IL2CPP.Il2CppStringToManaged(args[0]);
            var valid = Strings(IL2CPP.Il2CppObjectBaseToPtr(parameters.ValidAlgorithms));
            // An empty ValidAlgorithms list accepts any algorithm. Otherwise the match is exact
            // and case-sensitive, so Program.cs's "HS256" against ["RS256"] raises.
            if (valid.Count > 0 && !valid.Contains(algorithm))
                throw Raise(new SecurityTokenInvalidAlgorithmException("The algorithm '" + algorithm + "' is not a valid algorithm.") { InvalidAlgorithm = algorithm });
            return Done();
        });
        // Each registered body unpacks the native argument array by position, and its return value
        // is a native pointer, a boxed bool or the null pointer from Done.
        NativeHost.SetBody(ValidatorsClass, 100666451, (self, args) => { ValidateAudience(args[0], args[1], args[2]); return Done(); });
        NativeHost.SetBody(ValidatorsClass, 100666452, (self, args) => NativeHost.Box(AudienceIsValid(args[0], Parameters(args[1]), args[2])));
        NativeHost.SetBody(ValidatorsClass, 100666453, (self, args) => NativeHost.Box(AudiencesMatch(Parameters(args[0]), IL2CPP.Il2CppStringToManaged(args[1]), IL2CPP.Il2CppStringToManaged(args[2]))));
        NativeHost.SetBody(ValidatorsClass, 100666454, (self, args) => NativeHost.Box(AudiencesMatchIgnoringTrailingSlash(IL2CPP.Il2CppStringToManaged(args[0]), IL2CPP.Il2CppStringToManaged(args[1]))));
        // This entry point has no configuration argument, so only the issuer validator and
        // ValidIssuer can accept an issuer. The body registered next passes argument 3 on as the
        // configuration.
        NativeHost.SetBody(ValidatorsClass, 100666455, (self, args) => IL2CPP.ManagedStringToIl2Cpp(ValidateIssuer(IL2CPP.Il2CppStringToManaged(args[0]), args[1], args[2], IntPtr.Zero)));
        NativeHost.SetBody(ValidatorsClass, 100666456, (self, args) => IL2CPP.ManagedStringToIl2Cpp(ValidateIssuer(IL2CPP.Il2CppStringToManaged(args[0]), args[1], args[2], args[3])));
        NativeHost.SetBody(ValidatorsClass, 100666457, (self, args) =>
        {
            // The machine starts with state -1 and holds the four arguments in its own fields,
            // which MoveNext reads back.
            var machine = new Validators._ValidateIssuerAsync_d__7
            {
                issuer = IL2CPP.Il2CppStringToManaged(args[0]),
                securityToken = Proxy<SecurityToken>(args[1]),
                validationParameters = Proxy<TokenValidationParameters>(args[2]),
                configuration = Proxy<BaseConfiguration>(args[3]),
                __1__state = -1,
            };
            // MoveNext finishes the whole validation synchronously, so the task handed back is
            // already completed, and .Result in Program.cs does not wait.
            machine.MoveNext();
            return BuilderTask(machine).Pointer;
        });
        NativeHost.SetBody(ValidatorsClass + "/<ValidateIssuerAsync>d__7", 100666464, (self, args) =>
        {
            // self is unboxed into a proxy of the same machine object, so its fields and builder
            // are the ones the kickoff body filled in.
            var machine = new Validators._ValidateIssuerAsync_d__7(NativeHost.BoxOf(self));
            var task = BuilderTask(machine);
            try
            {
                // A success sets the result. A native token exception raised by ValidateIssuer is
                // caught and stored in the task, so it surfaces when the task is awaited or its
                // Result is read.
                task.TrySetResult(ValidateIssuer(machine.issuer, IL2CPP.Il2CppObjectBaseToPtr(machine.securityToken), IL2CPP.Il2CppObjectBaseToPtr(machine.validationParameters), IL2CPP.Il2CppObjectBaseToPtr(machine.configuration)));
            }
            catch (Il2CppException e)
            {
                // Only Il2CppException is caught. A managed exception such as the
                // ArgumentNullException from null parameters propagates out of MoveNext instead of
                // going into the task.
                task.TrySetException(new Il2CppSystem.Exception(e.NativeException));
            }
            // -2 marks the machine as finished, whether validation succeeded or failed.
            machine.__1__state = -2;
            return Done();
        });
        // The state machine argument is only checked for null, and nothing is stored.
        NativeHost.SetBody(ValidatorsClass + "/<ValidateIssuerAsync>d__7", 100666465, (self, args) => { Required(args[0], "stateMachine"); return Done(); });
        // This body and the next one are registered with identical behaviour and the same argument
        // positions.
        NativeHost.SetBody(ValidatorsClass, 100666458, (self, args) => { ValidateIssuerSecurityKey(args[0], args[1], args[2]); return Done(); });
        NativeHost.SetBody(ValidatorsClass, 100666459, (self, args) => { ValidateIssuerSecurityKey(args[0], args[1], args[2]); return Done(); });
        // The keys here carry no certificate, whose validity period is what this checks.
        NativeHost.SetBody(ValidatorsClass, 100666460, (self, args) => { Required(args[0], "securityKey"); Parameters(args[1]); return Done(); });
        NativeHost.SetBody(ValidatorsClass, 100666461, (self, args) => { ValidateLifetime(args[0], args[1], args[2], args[3]); return Done(); });
        // Argument 0 is the expiry, argument 1 the token string and argument 2 the parameters.
        NativeHost.SetBody(ValidatorsClass, 100666462, (self, args) =>
        {
            var token = IL2CPP.Il2CppStringToManaged(args[1]);
            // A blank token string is rejected before the cache is looked up, even when no replay
            // cache is configured.
            if (string.IsNullOrWhiteSpace(token)) throw new ArgumentNullException("securityToken");
            var cache = Parameters(args[2]).TokenReplayCache;
            // With no cache configured, every token passes and no expiry is needed.
            if (cache == null) return Done();
            if (Date(args[0]) is null) throw Raise(new SecurityTokenNoExpirationException("The token has no expiration time, so it cannot be kept in the replay cache."));
            if (cache.TryFind(token)) throw Raise(new SecurityTokenReplayDetectedException("The token has been seen before."));
            // The add method is resolved virtually on the cache object's own class and invoked
            // through the runtime with the token string and the expiry argument. A native
            // exception from the call is rethrown next.
            var tryAdd = IL2CPP.il2cpp_object_get_virtual_method(cache.Pointer, IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ITokenReplayCache>.NativeClassPtr, 100666056));
            var addArgs = stackalloc IntPtr[2] { args[1], args[0] + 8 };
            var added = IL2CPP.il2cpp_runtime_invoke(tryAdd, cache.Pointer, (void**)addArgs, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The boxed bool result is unboxed, and false raises a distinct add-failed exception.
            if (!*(bool*)IL2CPP.il2cpp_object_unbox(added)) throw Raise(new SecurityTokenReplayAddFailedException("The token could not be added to the replay cache."));
            return Done();
        });
        NativeHost.SetBody(ValidatorsClass, 100666463, (self, args) =>
        {
            // Called only for its null check. The parameters are wrapped again on the next lines.
            Parameters(args[2]);
            var type = IL2CPP.Il2CppStringToManaged(args[0]);
            var valid = Strings(IL2CPP.Il2CppObjectBaseToPtr(new TokenValidationParameters(args[2]).ValidTypes));
            // An empty ValidTypes list returns the type pointer unchanged, even a blank one. The
            // blank check below applies only when types are configured.
            if (valid.Count == 0) return args[0];
            if (string.IsNullOrWhiteSpace(type)) throw Raise(new SecurityTokenInvalidTypeException("The token has no type.") { InvalidType = type });
            // Exact, case-sensitive membership. On success the original native string pointer is
            // returned, not a new copy.
            if (!valid.Contains(type)) throw Raise(new SecurityTokenInvalidTypeException("The type '" + type + "' is not a valid type.") { InvalidType = type });
            return args[0];
        });
        NativeHost.SetBody(Tokens + "InternalValidators", 100666055, (self, args) =>
        {
            // Argument 0 is the token, 1 and 2 the not-before and expiry, 3 the audiences, 4 the
            // parameters and 5 the configuration. Lifetime is checked first, so an expired token
            // reports expiry even when its audience is also wrong.
            ValidateLifetime(args[1], args[2], args[0], args[4]);
            ValidateAudience(args[3], args[0], args[4]);
            // The issuer is read from the token when one is passed. With a null token,
            // ValidateIssuer receives a null issuer, and without an IssuerValidator it raises the
            // no-issuer exception.
            ValidateIssuer(args[0] == IntPtr.Zero ? null : new SecurityToken(args[0]).Issuer, args[0], args[4], args[5]);
            return Done();
        });
    }
}
