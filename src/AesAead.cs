/*
 * Binds a managed abstract class to the native AesAead class and forwards a null-argument check on
 * four byte arrays to native code. The static constructor runs before any member is used: it
 * resolves the class pointer, initializes the native class, then looks up the method handles by
 * metadata token. CheckArgumentsForNull packs its arrays into a native argument block and invokes
 * the stored handle, turning any reported native exception into a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public abstract class AesAead : Il2CppSystem.Object
{
	private static readonly IntPtr NativeMethodInfoPtr_CheckArgumentsForNull_Public_Static_Void_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr_Decrypt_Public_Static_Void_SafeKeyHandle_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Boolean_0;

	static AesAead()
	{
		Il2CppClassPointerStore<AesAead>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "AesAead");
		// Needs the class pointer from the line above, and runs the native static initialization
		// before any method is invoked.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AesAead>.NativeClassPtr);
		NativeMethodInfoPtr_CheckArgumentsForNull_Public_Static_Void_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AesAead>.NativeClassPtr, 100666095);
		NativeMethodInfoPtr_Decrypt_Public_Static_Void_SafeKeyHandle_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AesAead>.NativeClassPtr, 100666096);
	}

	[CallerCount(0)]
	public unsafe static void CheckArgumentsForNull(Il2CppStructArray<byte> nonce, Il2CppStructArray<byte> plaintext, Il2CppStructArray<byte> ciphertext, Il2CppStructArray<byte> tag)
	{
		IntPtr intPtr;
		// The slot order must match the native parameter order: nonce, plaintext, ciphertext, tag.
		IntPtr* args = stackalloc IntPtr[4];
		args[0] = IL2CPP.Il2CppObjectBaseToPtr(nonce);
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(plaintext);
		args[2] = IL2CPP.Il2CppObjectBaseToPtr(ciphertext);
		args[3] = IL2CPP.Il2CppObjectBaseToPtr(tag);
		// IntPtr.Zero is the instance because the method is static.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CheckArgumentsForNull_Public_Static_Void_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0, IntPtr.Zero, (void**)args, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Wraps an existing native object pointer rather than creating a native object.
	/// </summary>
	public AesAead(IntPtr pointer)
		: base(pointer)
	{
	}
}
