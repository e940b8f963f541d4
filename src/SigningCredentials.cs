/*
 * Lets managed code build a natively allocated credentials object from a key and an algorithm
 * name, and read or change its state. The static constructor runs first. It resolves the native
 * class, three field handles and six method handles, and every member then relies on those
 * handles. Algorithm, Key and CryptoProviderFactory call the native accessors through
 * il2cpp_runtime_invoke and rethrow any native exception. The underscore-prefixed properties
 * instead read and write the native fields directly, at offsets looked up from the field handles.
 * Object results come back as pooled managed wrappers, or null for a zero pointer.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public class SigningCredentials : Il2CppSystem.Object
{
	/// <summary>
	/// Two steps: the pointer constructor first wraps a freshly allocated, empty native object, and
	/// then the native two-argument constructor runs on it. The argument array holds the key
	/// pointer followed by the converted algorithm string, in the order of the native signature.
	/// </summary>
	[CallerCount(0)]
	public unsafe SigningCredentials(SecurityKey key, string algorithm)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SigningCredentials>.NativeClassPtr))
	{
		IntPtr exc;
		void** intPtr = stackalloc void*[2];
		*intPtr = (void*)IL2CPP.Il2CppObjectBaseToPtr(key);
		intPtr[1] = (void*)IL2CPP.ManagedStringToIl2Cpp(algorithm);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_SecurityKey_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		// Turns an exception reported by the native constructor through exc into a managed throw.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Field handles set once by the static constructor; each direct field access below asks the
	/// runtime for the field's offset again.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__algorithm;

	private static readonly IntPtr NativeFieldInfoPtr__key;

	private static readonly IntPtr NativeFieldInfoPtr__CryptoProviderFactory_k__BackingField;

	public unsafe string Algorithm
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 14579L, RefRangeEnd = 14582L, XrefRangeStart = 14579L, XrefRangeEnd = 14582L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			void* intPtr = null;
			// Passes a null argument array because the getter takes no parameters; the returned
			// native string pointer is converted to a managed string only after the exception
			// check.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Algorithm_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			void** intPtr = stackalloc void*[1];
			*intPtr = (void*)IL2CPP.ManagedStringToIl2Cpp(value);
			// The one-element argument array holds the converted string, which the native setter
			// receives as its only parameter.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Algorithm_Private_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	public unsafe CryptoProviderFactory CryptoProviderFactory
	{
		[CallerCount(7)]
		[CachedScanResults(RefRangeStart = 2459L, RefRangeEnd = 2466L, XrefRangeStart = 2459L, XrefRangeEnd = 2466L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			void* intPtr = null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CryptoProviderFactory_Public_get_CryptoProviderFactory_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer maps to null; otherwise Il2CppObjectPool supplies the managed wrapper
			// for that native object.
			return (intPtr2 != IntPtr.Zero) ? Il2CppObjectPool.Get<CryptoProviderFactory>(intPtr2) : null;
		}
	}

	/// <summary>
	/// Method handles resolved by metadata token in the static constructor; each invoke call must
	/// use the handle matching its accessor.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_SecurityKey_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Algorithm_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Algorithm_Private_set_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_CryptoProviderFactory_Public_get_CryptoProviderFactory_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Key_Public_get_SecurityKey_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Key_Private_set_Void_SecurityKey_0;

	public unsafe SecurityKey Key
	{
		[CallerCount(5)]
		[CachedScanResults(RefRangeStart = 586L, RefRangeEnd = 591L, XrefRangeStart = 586L, XrefRangeEnd = 591L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			void* intPtr = null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Key_Public_get_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Same null mapping as the factory getter: a zero pointer gives null, and any other
			// pointer gives a pooled SecurityKey wrapper.
			return (intPtr2 != IntPtr.Zero) ? Il2CppObjectPool.Get<SecurityKey>(intPtr2) : null;
		}
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			void** intPtr = stackalloc void*[1];
			*intPtr = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Key_Private_set_Void_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	public unsafe string _algorithm
	{
		get
		{
			// Reads the field without calling the native Algorithm getter: it adds the field
			// offset to the object's native address and dereferences the result as a native string
			// pointer.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__algorithm)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writes through il2cpp_gc_wbarrier_set_field rather than a raw store, so the native
			// garbage collector is told about the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__algorithm)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe SecurityKey _key
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__key));
			// Read directly at the field offset; a zero pointer gives null, as in the Key getter.
			return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<SecurityKey>(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__key)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Backing field of CryptoProviderFactory. The public property has only a getter, so this
	/// setter is the only way in this class to change the stored factory.
	/// </summary>
	public unsafe CryptoProviderFactory _CryptoProviderFactory_k__BackingField
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CryptoProviderFactory_k__BackingField));
			return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<CryptoProviderFactory>(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CryptoProviderFactory_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	static SigningCredentials()
	{
		// The class pointer must be resolved and class-initialized before the lookups below, since
		// every one of them takes it as its first argument.
		Il2CppClassPointerStore<SigningCredentials>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SigningCredentials");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SigningCredentials>.NativeClassPtr);
		NativeFieldInfoPtr__algorithm = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SigningCredentials>.NativeClassPtr, "_algorithm");
		NativeFieldInfoPtr__key = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SigningCredentials>.NativeClassPtr, "_key");
		NativeFieldInfoPtr__CryptoProviderFactory_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SigningCredentials>.NativeClassPtr, "<CryptoProviderFactory>k__BackingField");
		NativeMethodInfoPtr__ctor_Public_Void_SecurityKey_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SigningCredentials>.NativeClassPtr, 100666196);
		NativeMethodInfoPtr_get_Algorithm_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SigningCredentials>.NativeClassPtr, 100666197);
		NativeMethodInfoPtr_set_Algorithm_Private_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SigningCredentials>.NativeClassPtr, 100666198);
		NativeMethodInfoPtr_get_CryptoProviderFactory_Public_get_CryptoProviderFactory_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SigningCredentials>.NativeClassPtr, 100666199);
		NativeMethodInfoPtr_get_Key_Public_get_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SigningCredentials>.NativeClassPtr, 100666200);
		NativeMethodInfoPtr_set_Key_Private_set_Void_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SigningCredentials>.NativeClassPtr, 100666201);
	}

	/// <summary>
	/// Wraps an existing native object pointer without running any native constructor; the
	/// key-and-algorithm constructor chains to it to attach the newly allocated object.
	/// </summary>
	public SigningCredentials(IntPtr pointer)
		: base(pointer)
	{
	}
}
