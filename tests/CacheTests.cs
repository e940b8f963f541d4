/*
 * Tests the crypto provider cache, cache items, the disposable object pool and host-backed
 * providers. Each test drives native objects through their proxies and checks results, native
 * pointers and the messages of native exceptions, which surface as Il2CppException. xUnit builds a
 * new instance for every test, so the constructor installs the caches, validators and interfaces
 * before each one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Xunit;

public class CacheTests
{
    public CacheTests()
    {
        NativeLibrary.InstallCaches();
        NativeLibrary.InstallValidators();
        NativeLibrary.InstallInterfaces();
    }

    [Fact]
    public void CryptoProviderCacheKeepsOneProviderPerKeyAndAlgorithm()
    {
        var cache = NativeLibrary.NewCryptoProviderCache();
        var key = NativeLibrary.NewKey(new byte[32], true, "kid-1");
        var provider = NativeLibrary.NewSignatureProvider(key, "RS256");
        // The cache key joins the provider type name, the key id and the algorithm with hyphens,
        // so one key under two algorithms takes two slots.
        Assert.Equal("Microsoft.IdentityModel.Tokens.SignatureProvider-kid-1-RS256", cache.GetCacheKey(provider));
        Assert.True(cache.TryAdd(provider));
        // A new provider with the same key and algorithm maps to the same cache key and is
        // refused.
        Assert.False(cache.TryAdd(NativeLibrary.NewSignatureProvider(key, "RS256")));
        Assert.True(cache.TryAdd(NativeLibrary.NewSignatureProvider(key, "PS256")));
        Assert.True(cache.TryRemove(provider));
        Assert.False(cache.TryRemove(provider));
        Assert.Throws<Il2CppException>(() => cache.TryAdd(null));
    }

    [Fact]
    public void CacheItemsAreEqualByKey()
    {
        var expiration = new DateTime(2027, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        var item = NativeLibrary.NewCacheItem("key", "value", expiration);
        Assert.Equal("key", item.Key);
        Assert.Equal("value", item.Value);
        Assert.Equal(expiration, (DateTime)item.ExpirationTime);
        Assert.Equal("value", item._Value_k__BackingField);
        var same = NativeLibrary.NewCacheItem("key", "other", expiration);
        // Equality and hash code follow the key alone: another value still compares equal, but
        // another key or null does not.
        Assert.True(item.Equals(same));
        Assert.Equal(item.GetHashCode(), same.GetHashCode());
        Assert.False(item.Equals(NativeLibrary.NewCacheItem("other", "value", expiration)));
        Assert.False(item.Equals(null));
    }

    [Fact]
    public void PoolCreatesAllocatesAndReusesInstances()
    {
        int made = 0;
        // The counter records each factory call, so the test can tell when the pool creates
        // objects.
        var factory = DelegateSupport.ConvertDelegate<Il2CppSystem.Func<Il2CppSystem.Object>>(new Func<Il2CppSystem.Object>(() => { made++; return new Il2CppSystem.Object(); }));
        var pool = new DisposableObjectPool<Il2CppSystem.Object>(factory);
        // The pool has 2 × ProcessorCount slots, so 16 on eight processors.
        Assert.Equal(2 * Environment.ProcessorCount, pool.Items.Length);
        Assert.Equal(factory.Pointer, pool._factory.Pointer);
        var first = pool.Allocate();
        // With every slot empty, Allocate falls back to the factory.
        Assert.Equal(1, made);
        Assert.NotEqual(first.Pointer, pool.CreateInstance().Pointer);
        NativeLibrary.Free(pool, first);
        // Free puts the object in slot 0, and Allocate hands it back without calling the factory.
        // The count stays at 2, the second call having come from CreateInstance.
        Assert.Equal(first.Pointer, pool.Items[0].Value.Pointer);
        Assert.Equal(first.Pointer, pool.Allocate().Pointer);
        Assert.Equal(2, made);
        Assert.Throws<Il2CppException>(() => new DisposableObjectPool<Il2CppSystem.Object>((Il2CppSystem.Func<Il2CppSystem.Object>)null));
    }

    [Fact]
    public void HostProvidersAnswerThroughTheInterfaces()
    {
        var provider = NativeLibrary.NewCryptoProvider("RS256");
        Assert.True(provider.IsSupportedAlgorithm("RS256"));
        Assert.False(provider.IsSupportedAlgorithm("HS256", new Il2CppReferenceArray<Il2CppSystem.Object>(0L)));
        var instance = provider.Create("RS256");
        Assert.Equal("Host.CryptoProvider/RS256", NativeHost.ClassNameOf(instance.Pointer));
        // The provider counts live instances: one after Create, none after Release.
        Assert.Equal(1, NativeLibrary.LiveInstances(provider));
        provider.Release(instance);
        Assert.Equal(0, NativeLibrary.LiveInstances(provider));
        Assert.Contains("HS256", Assert.Throws<Il2CppException>(() => provider.Create("HS256")).Message);

        var cache = NativeLibrary.NewReplayCache();
        Assert.False(cache.TryFind("token"));
        // Validating a token that expires in an hour records it in the replay cache passed through
        // the parameters, so the next lookup finds it.
        Validators.ValidateTokenReplay(new Il2CppSystem.Nullable<Il2CppSystem.DateTime>(DateTime.UtcNow.AddHours(1)), "token", new TokenValidationParameters { TokenReplayCache = cache });
        Assert.True(cache.TryFind("token"));
    }
}
