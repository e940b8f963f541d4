/*
 * Gives managed code a typed handle to a native attribute-provider object, whose native class is
 * looked up once in the static constructor.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppMicrosoft.IdentityModel.Json.Serialization;

public class IAttributeProvider : Il2CppObjectBase
{
	public IAttributeProvider(IntPtr pointer)
		: base(pointer)
	{
	}

	static IAttributeProvider()
	{
		Il2CppClassPointerStore<IAttributeProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Json.Serialization", "IAttributeProvider");
	}
}
