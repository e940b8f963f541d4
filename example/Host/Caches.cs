// The host's side of caches and pools: a crypto provider cache of the host's (CryptoProviderCache
// is abstract natively) keyed by each signature provider's class, key and algorithm, the LRU cache
// item, and the disposable object pool with its elements.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Il2CppSystem.Collections.Generic;

public static unsafe partial class NativeLibrary
{
    /// <summary>
    /// The name under which the host's own cache class is looked up, both to allocate it and to
    /// find its providers field.
    /// </summary>
    public const string ProviderCache = "Host.MemoryCryptoProviderCache";
    /// <summary>
    /// Class names that At and the bodies below use to find fields; each starts with Tokens, the
    /// library's namespace prefix declared beside the exception tables.
    /// </summary>
    const string Provider = Tokens + "SignatureProvider", Pool = Tokens + "DisposableObjectPool`1", CacheItem = Tokens + "LRUCacheItem`2";

    /// <summary>A signature provider over a key and an algorithm, as a crypto provider factory makes it.</summary>
    public static SignatureProvider NewSignatureProvider(SecurityKey key, string algorithm)
    {
        // The provider is allocated without running a constructor, so its key and algorithm are
        // written straight into their backing fields: the key as its object pointer, the algorithm
        // as a new native string.
        var provider = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SignatureProvider>.NativeClassPtr);
        *At(provider, Provider, "<Key>k__BackingField") = IL2CPP.Il2CppObjectBaseToPtr(key);
        *At(provider, Provider, "<Algorithm>k__BackingField") = IL2CPP.ManagedStringToIl2Cpp(algorithm);
        return new SignatureProvider(provider);
    }

    /// <summary>
    /// Gives the host's cache an empty string-keyed dictionary in its providers field; the add and
    /// remove bodies in InstallCaches wrap that field on every call, so a cache allocated without
    /// it would hand them a null dictionary.
    /// </summary>
    public static CryptoProviderCache NewCryptoProviderCache()
    {
        var cache = IL2CPP.il2cpp_object_new(NativeHost.Class(ProviderCache));
        *At(cache, ProviderCache, "providers") = new Dictionary<string, SignatureProvider>().Pointer;
        return new CryptoProviderCache(cache);
    }

    /// <summary>An LRU cache item made by the native constructor, as the native LRU cache makes it.</summary>
    public static LRUCacheItem<TKey, TValue> NewCacheItem<TKey, TValue>(TKey key, TValue value, DateTime expiration)
    {
        var cls = Il2CppClassPointerStore<LRUCacheItem<TKey, TValue>>.NativeClassPtr;
        var item = IL2CPP.il2cpp_object_new(cls);
        Il2CppSystem.DateTime native = expiration;
        // il2cpp_runtime_invoke takes each argument as a pointer: the key and value as object
        // pointers, the DateTime value type as the address of its copy on the stack.
        var args = stackalloc IntPtr[3] { Slot(key), Slot(value), (IntPtr)(&native) };
        // Runs the constructor through its method token, whose body is the one InstallCaches sets
        // for the same token and which writes the three backing fields.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.GetIl2CppMethodByToken(cls, 100665936), item, (void**)args, out var exc);
        // A native exception thrown by that body comes back here as a managed one.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new LRUCacheItem<TKey, TValue>(item);
    }

    /// <summary>
    /// A managed string becomes a new native string; any other argument must be an interop object,
    /// so a TKey or TValue of another kind fails the cast.
    /// </summary>
    static IntPtr Slot(object value) => value is string text ? IL2CPP.ManagedStringToIl2Cpp(text) : IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)value);

    /// <summary>
    /// Builds the default key from the provider's class name, its key id and its algorithm, joined
    /// by dashes. For example, class Sample.Provider with key id "k1" and algorithm "RS256" gives
    /// "Sample.Provider-k1-RS256", and the same provider with no key gives
    /// "Sample.Provider--RS256".
    /// </summary>
    static string CacheKey(IntPtr provider)
    {
        Required(provider, "signatureProvider");
        var key = *At(provider, Provider, "<Key>k__BackingField");
        return NativeHost.ClassNameOf(provider) + "-" + (key == IntPtr.Zero ? "" : KeyIdOf(new SecurityKey(key))) + "-" + IL2CPP.Il2CppStringToManaged(*At(provider, Provider, "<Algorithm>k__BackingField"));
    }

    /// <summary>The cache key through the cache's own (virtual) GetCacheKey.</summary>
    static string CacheKeyOf(IntPtr cache, IntPtr provider) => new CryptoProviderCache(cache).GetCacheKey(Proxy<SignatureProvider>(provider));

    /// <summary>The key of a cache item or the value of a pool element kept in a field: strings by
    /// their text, other objects by identity.</summary>
    static object Identity(IntPtr obj) => obj == IntPtr.Zero ? null : NativeHost.ClassNameOf(obj) == "System.String" ? IL2CPP.Il2CppStringToManaged(obj) : obj;

    /// <summary>The class of the pool's elements: Element nested in the pool's class, over the same type.</summary>
    static IntPtr ElementClass(IntPtr pool)
    {
        // Copies the generic arguments, from the first '[' of the pool's class name on, after the
        // nested name: a name A`1[X] yields A`1[X]/Element[X]. A name without '[' makes Substring
        // throw.
        var name = NativeHost.ClassNameOf(pool);
        return NativeHost.Class(name + "/Element" + name.Substring(name.IndexOf('[')));
    }

    /// <summary>
    /// Reads the pool's _factory delegate and calls the Invoke method found by name on the
    /// delegate's own class; an exception from the factory is rethrown.
    /// </summary>
    static IntPtr CreateInstance(IntPtr pool)
    {
        var factory = *At(pool, NativeHost.ClassNameOf(pool), "_factory");
        var instance = IL2CPP.il2cpp_runtime_invoke(IL2CPP.GetIl2CppMethod(NativeHost.Class(NativeHost.ClassNameOf(factory)), false, "Invoke", "T"), factory, null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return instance;
    }

    /// <summary>
    /// Keys are installed first, and that in turn installs the exceptions, so every body below can
    /// already raise the library's exception types.
    /// </summary>
    public static void InstallCaches()
    {
        InstallKeys();
        NativeHost.SetBody(Tokens + "CryptoProviderCache", 100665768, (self, args) => IntPtr.Zero);
        // The host's cache builds its keys with CacheKey and returns each as a new native string.
        NativeHost.SetBody(ProviderCache, 100665764, (self, args) => IL2CPP.ManagedStringToIl2Cpp(CacheKey(args[0])));
        // The add body goes through the cache's virtual GetCacheKey, so an override of that method
        // decides which providers count as the same. A second provider with an existing key is
        // refused, and the first one stays cached.
        NativeHost.SetBody(ProviderCache, 100665765, (self, args) =>
        {
            // Wraps the dictionary held in the providers field, so the Add below changes the cache
            // itself.
            var providers = new Dictionary<string, SignatureProvider>(*At(self, ProviderCache, "providers"));
            var key = CacheKeyOf(self, args[0]);
            if (providers.ContainsKey(key)) return NativeHost.Box(false);
            providers.Add(key, new SignatureProvider(args[0]));
            return NativeHost.Box(true);
        });
        // Removal is by key, not by identity: any provider with the same class, key id and
        // algorithm removes the cached one. The boxed result is true only when an entry was
        // removed.
        NativeHost.SetBody(ProviderCache, 100665767, (self, args) =>
            NativeHost.Box(new Dictionary<string, SignatureProvider>(*At(self, ProviderCache, "providers")).Remove(CacheKeyOf(self, args[0]))));

        // The constructor body stores the key and value pointers as given and copies the DateTime
        // as 8 raw bytes from the address in args[2]. NewCacheItem reaches it through the same
        // token.
        NativeHost.SetBody(CacheItem, 100665936, (self, args) =>
        {
            var cls = NativeHost.ClassNameOf(self);
            *At(self, cls, "<Key>k__BackingField") = args[0];
            *At(self, cls, "<Value>k__BackingField") = args[1];
            *(ulong*)At(self, cls, "<ExpirationTime>k__BackingField") = *(ulong*)args[2];
            return IntPtr.Zero;
        });
        NativeHost.SetBody(CacheItem, 100665931, (self, args) => *At(self, NativeHost.ClassNameOf(self), "<Key>k__BackingField"));
        NativeHost.SetBody(CacheItem, 100665932, (self, args) => *At(self, NativeHost.ClassNameOf(self), "<Value>k__BackingField"));
        // The expiration is returned as a DateTime boxed from the field's address.
        NativeHost.SetBody(CacheItem, 100665934, (self, args) => IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.DateTime>.NativeClassPtr, (IntPtr)At(self, NativeHost.ClassNameOf(self), "<ExpirationTime>k__BackingField")));
        // Another item is equal only if it has exactly the same class and its key matches by
        // Identity. Equal key strings therefore match even when they are different native strings,
        // while any other key must be the same object. Value and expiration are ignored, and a
        // null argument gives false.
        NativeHost.SetBody(CacheItem, 100665937, (self, args) =>
            NativeHost.Box(args[0] != IntPtr.Zero && NativeHost.ClassNameOf(args[0]) == NativeHost.ClassNameOf(self)
                && Equals(Identity(*At(self, NativeHost.ClassNameOf(self), "<Key>k__BackingField")), Identity(*At(args[0], NativeHost.ClassNameOf(self), "<Key>k__BackingField")))));
        // The hash uses the same rule on the key alone, so equal items hash alike; a null key
        // hashes to 0.
        NativeHost.SetBody(CacheItem, 100665938, (self, args) => NativeHost.Box(Identity(*At(self, NativeHost.ClassNameOf(self), "<Key>k__BackingField"))?.GetHashCode() ?? 0));

        // Gives the pool a default size of twice the processor count and passes it, with the
        // factory in args[0], to the sized body below. For example, 8 processors give 16 slots.
        NativeHost.SetBody(Pool, 100666083, (self, args) =>
        {
            var size = 2 * Environment.ProcessorCount;
            var ctor = IL2CPP.GetIl2CppMethodByToken(NativeHost.Class(NativeHost.ClassNameOf(self)), 100666084);
            var ctorArgs = stackalloc IntPtr[2] { args[0], (IntPtr)(&size) };
            IL2CPP.il2cpp_runtime_invoke(ctor, self, (void**)ctorArgs, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IntPtr.Zero;
        });
        // A null factory or a size below 1 is refused before any field is written; otherwise the
        // pool gets an array of that many empty slots.
        NativeHost.SetBody(Pool, 100666084, (self, args) =>
        {
            Required(args[0], "factory");
            var size = *(int*)args[1];
            if (size < 1) throw new ArgumentOutOfRangeException("size");
            *At(self, NativeHost.ClassNameOf(self), "_factory") = args[0];
            *(int*)At(self, NativeHost.ClassNameOf(self), "<Size>k__BackingField") = size;
            *At(self, NativeHost.ClassNameOf(self), "<Items>k__BackingField") = new Il2CppReferenceArray<Il2CppSystem.Object>((long)size).Pointer;
            return IntPtr.Zero;
        });
        NativeHost.SetBody(Pool, 100666085, (self, args) => *At(self, NativeHost.ClassNameOf(self), "<Items>k__BackingField"));
        // Makes a new instance from the factory each time, without looking at the slots.
        NativeHost.SetBody(Pool, 100666086, (self, args) => CreateInstance(self));
        // Scans the slots in order and hands out the value of the first element that holds one,
        // clearing it so that slot cannot give the same instance again. Null slots and empty
        // elements are skipped, and when no slot holds a value the factory makes a new instance.
        NativeHost.SetBody(Pool, 100666087, (self, args) =>
        {
            var items = new Il2CppReferenceArray<Il2CppSystem.Object>(*At(self, NativeHost.ClassNameOf(self), "<Items>k__BackingField"));
            for (int i = 0; i < items.Length; i++)
            {
                var element = items[i]?.Pointer ?? IntPtr.Zero;
                // Value is reached through the element's own class name, because elements belong
                // to the nested class of each closed pool class.
                if (element == IntPtr.Zero || *At(element, NativeHost.ClassNameOf(element), "Value") == IntPtr.Zero) continue;
                var instance = *At(element, NativeHost.ClassNameOf(element), "Value");
                *At(element, NativeHost.ClassNameOf(element), "Value") = IntPtr.Zero;
                return instance;
            }
            return CreateInstance(self);
        });
        // Puts the instance into the first slot that is null or holds an empty element, reusing
        // that element or making a new one of ElementClass. When every slot is full, the instance
        // is not kept and nothing reports it.
        NativeHost.SetBody(Pool, 100666088, (self, args) =>
        {
            var items = new Il2CppReferenceArray<Il2CppSystem.Object>(*At(self, NativeHost.ClassNameOf(self), "<Items>k__BackingField"));
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i] != null && *At(items[i].Pointer, NativeHost.ClassNameOf(items[i].Pointer), "Value") != IntPtr.Zero) continue;
                var element = items[i]?.Pointer ?? IL2CPP.il2cpp_object_new(ElementClass(self));
                *At(element, NativeHost.ClassNameOf(element), "Value") = args[0];
                // Writing the element back into the array is what stores a newly made element in
                // its slot.
                items[i] = new Il2CppSystem.Object(element);
                return IntPtr.Zero;
            }
            return IntPtr.Zero;
        });
    }

    /// <summary>Gives an instance back to a pool, as the native library does when done with it.</summary>
    public static void Free<T>(DisposableObjectPool<T> pool, T instance) where T : Il2CppSystem.Object
    {
        // Calls the pool's return body by its token with the instance pointer as the only
        // argument; the pool keeps the instance only if a slot is free.
        var args = stackalloc IntPtr[1] { instance.Pointer };
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DisposableObjectPool<T>>.NativeClassPtr, 100666088), pool.Pointer, (void**)args, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
}
