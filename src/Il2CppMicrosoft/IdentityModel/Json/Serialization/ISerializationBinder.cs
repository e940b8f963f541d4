/*
 * Lets managed code ask a native serialization binder which type an assembly name and a type name
 * map to. The static constructor caches the native class and method handles. BindToType converts
 * both strings to native strings and dispatches to the object's override. It raises any native
 * exception as a managed one and wraps a non-null result.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Json.Serialization;

public class ISerializationBinder : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_BindToType_Public_Abstract_Virtual_New_Type_String_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_BindToName_Public_Abstract_Virtual_New_Void_Type_byref_String_byref_String_0;

	public ISerializationBinder(IntPtr pointer)
		: base(pointer)
	{
	}

	[CallerCount(0)]
	public unsafe virtual Il2CppSystem.Type BindToType(string assemblyName, string typeName)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		// There are two argument slots, in the native signature's order: the assembly name first,
		// then the type name.
		IntPtr* intPtr2 = stackalloc IntPtr[2];
		*intPtr2 = IL2CPP.ManagedStringToIl2Cpp(assemblyName);
		intPtr2[1] = IL2CPP.ManagedStringToIl2Cpp(typeName);
		IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_BindToType_Public_Abstract_Virtual_New_Type_String_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		Il2CppSystem.Type result;
		if (intPtr3 != IntPtr.Zero)
		{
			// A non-zero pointer gets a managed Type wrapper from the object pool; a zero pointer
			// yields null.
			result = Il2CppObjectPool.Get<Il2CppSystem.Type>(intPtr3);
		}
		else
		{
			result = null;
		}
		return result;
	}

	static ISerializationBinder()
	{
		Il2CppClassPointerStore<ISerializationBinder>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Json.Serialization", "ISerializationBinder");
		// The handles are found by metadata token on the class pointer stored just above, so that
		// assignment must come first.
		NativeMethodInfoPtr_BindToType_Public_Abstract_Virtual_New_Type_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISerializationBinder>.NativeClassPtr, 100664442);
		NativeMethodInfoPtr_BindToName_Public_Abstract_Virtual_New_Void_Type_byref_String_byref_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISerializationBinder>.NativeClassPtr, 100664443);
	}
}
