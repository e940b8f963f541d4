/*
 * Exposes a native trace writer's level filter to managed code. The static constructor stores the
 * native class and method handles. The LevelFilter getter calls the object's own override with no
 * arguments, raises any native exception, and reads the enum result.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppSystem.Diagnostics;

namespace Il2CppMicrosoft.IdentityModel.Json.Serialization;

public class ITraceWriter : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_get_LevelFilter_Public_Abstract_Virtual_New_get_TraceLevel_0;

	private static readonly IntPtr NativeMethodInfoPtr_Trace_Public_Abstract_Virtual_New_Void_TraceLevel_String_Exception_0;

	public unsafe virtual TraceLevel LevelFilter
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			// Null is passed for the argument array because the getter takes none. The enum value
			// comes back boxed as a native object.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_LevelFilter_Public_Abstract_Virtual_New_get_TraceLevel_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// Unboxing yields a pointer into the boxed object, and dereferencing it as TraceLevel
			// copies the enum value out.
			return *(TraceLevel*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public ITraceWriter(IntPtr pointer)
		: base(pointer)
	{
	}

	static ITraceWriter()
	{
		Il2CppClassPointerStore<ITraceWriter>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Json.Serialization", "ITraceWriter");
		NativeMethodInfoPtr_get_LevelFilter_Public_Abstract_Virtual_New_get_TraceLevel_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ITraceWriter>.NativeClassPtr, 100664444);
		NativeMethodInfoPtr_Trace_Public_Abstract_Virtual_New_Void_TraceLevel_String_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ITraceWriter>.NativeClassPtr, 100664445);
	}
}
