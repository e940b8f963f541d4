/*
 * Forwards contract resolution to a native resolver object. The static constructor caches the
 * native class and method handles, and ResolveContract dispatches through them and wraps the
 * result.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Json.Serialization;

public class IContractResolver : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_ResolveContract_Public_Abstract_Virtual_New_JsonContract_Type_0;

	public IContractResolver(IntPtr pointer)
		: base(pointer)
	{
	}

	[CallerCount(0)]
	public unsafe virtual JsonContract ResolveContract(Il2CppSystem.Type type)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IntPtr* intPtr2 = stackalloc IntPtr[1];
		*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(type);
		// The method is looked up on the object's actual runtime class, so a subclass override
		// runs rather than the abstract slot. The single argument slot holds the type's native
		// pointer, which is zero for a null type.
		IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ResolveContract_Public_Abstract_Virtual_New_JsonContract_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		JsonContract result;
		// A zero return means the native method returned null; it is passed back as null rather
		// than wrapped.
		if (intPtr3 != IntPtr.Zero)
		{
			result = Il2CppObjectPool.Get<JsonContract>(intPtr3);
		}
		else
		{
			result = null;
		}
		return result;
	}

	static IContractResolver()
	{
		Il2CppClassPointerStore<IContractResolver>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Json.Serialization", "IContractResolver");
		NativeMethodInfoPtr_ResolveContract_Public_Abstract_Virtual_New_JsonContract_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IContractResolver>.NativeClassPtr, 100664437);
	}
}
