/*
 * Wraps a native object: the static constructor resolves the native class and constructor once,
 * and the public constructor allocates a native instance, runs that constructor on it and rethrows
 * any native exception.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Json.Serialization;

public class JsonStringContract : JsonPrimitiveContract
{
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Type_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1662583, XrefRangeEnd = 1662587, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe JsonStringContract(Il2CppSystem.Type underlyingType)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonStringContract>.NativeClassPtr))
	{
		nint exc;
		// One-slot argument array holding the native pointer of underlyingType.
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(underlyingType);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		// Turns an exception reported through exc into a managed throw.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native pointer without running any constructor.
	/// </summary>
	public JsonStringContract(nint pointer)
		: base(pointer)
	{
	}

	static JsonStringContract()
	{
		Il2CppClassPointerStore<JsonStringContract>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Json.Serialization", "JsonStringContract");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonStringContract>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonStringContract>.NativeClassPtr, 100664781);
	}
}
