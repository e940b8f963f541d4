/*
 * Lets managed code query a native replay cache. The static constructor stores the native class
 * and method handles. TryFind marshals the token string, dispatches to the object's actual
 * implementation, then turns the native result back into a bool.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public class ITokenReplayCache : Il2CppObjectBase
{
	private static readonly System.IntPtr NativeMethodInfoPtr_TryAdd_Public_Abstract_Virtual_New_Boolean_String_DateTime_0;

	private static readonly System.IntPtr NativeMethodInfoPtr_TryFind_Public_Abstract_Virtual_New_Boolean_String_0;

	[CallerCount(0)]
	public unsafe virtual bool TryFind(string securityToken)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		nint* ptr = stackalloc nint[1];
		ptr[0] = IL2CPP.ManagedStringToIl2Cpp(securityToken);
		// The handle names the interface slot; resolving it against this object's runtime class
		// selects the implementing class's override.
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ITokenReplayCache.NativeMethodInfoPtr_TryFind_Public_Abstract_Virtual_New_Boolean_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		// A native exception captured in intPtr is rethrown here, before the result is read.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		// The runtime returns the bool boxed, so unboxing gives a pointer to its value.
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
	}

	public ITokenReplayCache(IntPtr pointer)
		: base(pointer)
	{
	}

	static ITokenReplayCache()
	{
		Il2CppClassPointerStore<ITokenReplayCache>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "ITokenReplayCache");
		ITokenReplayCache.NativeMethodInfoPtr_TryAdd_Public_Abstract_Virtual_New_Boolean_String_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ITokenReplayCache>.NativeClassPtr, 100666056);
		ITokenReplayCache.NativeMethodInfoPtr_TryFind_Public_Abstract_Virtual_New_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ITokenReplayCache>.NativeClassPtr, 100666057);
	}
}
