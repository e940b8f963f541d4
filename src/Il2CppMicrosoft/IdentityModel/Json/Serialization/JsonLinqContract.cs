/*
 * Binds a managed wrapper to the native JsonLinqContract class: the static constructor finds and
 * initializes the class and caches its constructor, and the public constructor allocates a native
 * object and runs that cached constructor on it with the given type.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;
namespace Il2CppMicrosoft.IdentityModel.Json.Serialization;

public class JsonLinqContract : JsonContract
{
	/// <summary>
	/// Native constructor handle, set once in the static constructor and used by every managed
	/// construction.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Type_0;

	static JsonLinqContract()
	{
		Il2CppClassPointerStore<JsonLinqContract>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Json.Serialization", "JsonLinqContract");
		// Class initialization runs before the method lookup and any allocation.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonLinqContract>.NativeClassPtr);
		JsonLinqContract.NativeMethodInfoPtr__ctor_Public_Void_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonLinqContract>.NativeClassPtr, 100664549);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1659649, XrefRangeEnd = 1659650, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe JsonLinqContract(Il2CppSystem.Type underlyingType)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonLinqContract>.NativeClassPtr))
	{
		nint exc;
		// One-slot argument array holding underlyingType's native pointer.
		nint* intPtr = stackalloc nint[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(underlyingType);
		IL2CPP.il2cpp_runtime_invoke(JsonLinqContract.NativeMethodInfoPtr__ctor_Public_Void_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor.
	/// </summary>
	public JsonLinqContract(nint pointer)
		: base(pointer)
	{
	}
}
