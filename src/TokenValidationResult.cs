/*
 * Wraps a native token-validation result object so managed code can create, read and change it.
 * The static constructor runs once and finds the native class, looks up its fields by name and its
 * methods by token, and caches all of those handles. Accessors and methods call the matching
 * native method through il2cpp_runtime_invoke, turn any native exception into a managed one, and
 * return null for a zero pointer or wrap it otherwise. The underscore-named properties at the end
 * skip the native methods and read or write the native fields directly at their offsets. Instances
 * are either built by the two constructors, which allocate and then construct a native object, or
 * bound to an existing native pointer.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public class TokenValidationResult : Il2CppSystem.Object
{
	/// <summary>
	/// Native field handles. The static constructor sets each one once from the field's native
	/// name, and the matching underscore-named property turns it into a byte offset with
	/// il2cpp_field_get_offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__claims;

	private static readonly IntPtr NativeFieldInfoPtr__claimsIdentity;

	private static readonly IntPtr NativeFieldInfoPtr__exception;

	private static readonly IntPtr NativeFieldInfoPtr__hasIsValidOrExceptionBeenRead;

	private static readonly IntPtr NativeFieldInfoPtr__isValid;

	private static readonly IntPtr NativeFieldInfoPtr__validationParameters;

	private static readonly IntPtr NativeFieldInfoPtr__tokenHandler;

	/// <summary>
	/// This handle and the four below point at fields whose native names take the form
	/// &lt;Name&gt;k__BackingField, as the static constructor looks them up. The underscore
	/// properties near the end of the class read and write them directly.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__Issuer_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__PropertyBag_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__SecurityToken_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__TokenOnFailedValidation_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__TokenType_k__BackingField;

	/// <summary>
	/// Native method handles, resolved by token in the static constructor. Each wrapper passes its
	/// handle as the first argument to il2cpp_runtime_invoke, so each handle must stay paired with
	/// the wrapper that uses it.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_SecurityToken_TokenHandler_TokenValidationParameters_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ClaimsIdentity_Public_get_ClaimsIdentity_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_ClaimsIdentity_Public_set_Void_ClaimsIdentity_0;

	private static readonly IntPtr NativeMethodInfoPtr_CreateClaimsIdentity_Private_ClaimsIdentity_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Exception_Public_get_Exception_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Exception_Public_set_Void_Exception_0;

	private static readonly IntPtr NativeMethodInfoPtr_Initialize_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Issuer_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Issuer_Public_set_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsValid_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_IsValid_Public_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_SecurityToken_Public_get_SecurityToken_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_SecurityToken_Public_set_Void_SecurityToken_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_TokenOnFailedValidation_Internal_set_Void_SecurityToken_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_TokenType_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_TokenType_Public_set_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__Initialize_b__18_0_Private_IDictionary_2_String_Object_0;

	/// <summary>
	/// Runs once, before the type is first used. The class pointer has to be stored first, because
	/// every field and method lookup below takes it as the class to search.
	/// </summary>
	static TokenValidationResult()
	{
		// Finds the native class by assembly file, namespace and class name. It is stored where
		// the constructors read it for il2cpp_object_new and where the lookups below read it.
		Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "TokenValidationResult");
		// Runs the native class initializer, so the class is ready before any field offset is read
		// or any method is invoked.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr);
		// Fields are found by their exact native names, so these strings have to match the names
		// in the native class.
		NativeFieldInfoPtr__claims = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, "_claims");
		NativeFieldInfoPtr__claimsIdentity = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, "_claimsIdentity");
		NativeFieldInfoPtr__exception = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, "_exception");
		NativeFieldInfoPtr__hasIsValidOrExceptionBeenRead = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, "_hasIsValidOrExceptionBeenRead");
		NativeFieldInfoPtr__isValid = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, "_isValid");
		NativeFieldInfoPtr__validationParameters = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, "_validationParameters");
		NativeFieldInfoPtr__tokenHandler = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, "_tokenHandler");
		NativeFieldInfoPtr__Issuer_k__BackingField = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, "<Issuer>k__BackingField");
		NativeFieldInfoPtr__PropertyBag_k__BackingField = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, "<PropertyBag>k__BackingField");
		NativeFieldInfoPtr__SecurityToken_k__BackingField = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, "<SecurityToken>k__BackingField");
		NativeFieldInfoPtr__TokenOnFailedValidation_k__BackingField = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, "<TokenOnFailedValidation>k__BackingField");
		NativeFieldInfoPtr__TokenType_k__BackingField = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, "<TokenType>k__BackingField");
		// Methods are found by metadata token rather than by name. Each token and the handle field
		// it fills must stay paired exactly as written, or a wrapper would invoke a different
		// native method.
		NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666424);
		NativeMethodInfoPtr__ctor_Internal_Void_SecurityToken_TokenHandler_TokenValidationParameters_String_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666425);
		NativeMethodInfoPtr_get_ClaimsIdentity_Public_get_ClaimsIdentity_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666426);
		NativeMethodInfoPtr_set_ClaimsIdentity_Public_set_Void_ClaimsIdentity_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666427);
		NativeMethodInfoPtr_CreateClaimsIdentity_Private_ClaimsIdentity_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666428);
		NativeMethodInfoPtr_get_Exception_Public_get_Exception_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666429);
		NativeMethodInfoPtr_set_Exception_Public_set_Void_Exception_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666430);
		NativeMethodInfoPtr_Initialize_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666431);
		NativeMethodInfoPtr_get_Issuer_Public_get_String_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666432);
		NativeMethodInfoPtr_set_Issuer_Public_set_Void_String_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666433);
		NativeMethodInfoPtr_get_IsValid_Public_get_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666434);
		NativeMethodInfoPtr_set_IsValid_Public_set_Void_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666435);
		NativeMethodInfoPtr_get_SecurityToken_Public_get_SecurityToken_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666436);
		NativeMethodInfoPtr_set_SecurityToken_Public_set_Void_SecurityToken_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666437);
		NativeMethodInfoPtr_set_TokenOnFailedValidation_Internal_set_Void_SecurityToken_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666438);
		NativeMethodInfoPtr_get_TokenType_Public_get_String_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666439);
		NativeMethodInfoPtr_set_TokenType_Public_set_Void_String_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666440);
		NativeMethodInfoPtr__Initialize_b__18_0_Private_IDictionary_2_String_Object_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr, 100666441);
	}

	/// <summary>
	/// Wraps the native ClaimsIdentity property. Both accessors go through the native getter and
	/// setter, not the _claimsIdentity field, so whatever those native methods do still runs.
	/// </summary>
	public unsafe Il2CppSystem.Security.Claims.ClaimsIdentity ClaimsIdentity
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 1673515, RefRangeEnd = 1673517, XrefRangeStart = 1673515, XrefRangeEnd = 1673515, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Resolves the native pointer of this wrapper. The same call is repeated inside the
			// invoke below to supply the instance argument.
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr exc;
			// Invokes the native getter on this instance with a null argument array, since the
			// getter takes no parameters. A native exception comes back through exc instead of
			// being thrown.
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ClaimsIdentity_Public_get_ClaimsIdentity_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			// Raises a managed exception when exc is non-zero, so nothing after this line runs
			// when the native getter failed.
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
			global::Il2CppSystem.Security.Claims.ClaimsIdentity result;
			// A zero pointer means the native property returned null, so null is passed on. Any
			// other pointer is wrapped as a ClaimsIdentity through the object pool.
			if (intPtr != global::System.IntPtr.Zero)
			{
				result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Security.Claims.ClaimsIdentity>(intPtr);
			}
			else
			{
				result = null;
			}
			return result;
		}
		[CallerCount(0)]
		set
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Builds the one-entry argument array that il2cpp_runtime_invoke expects for a method
			// with one parameter. The value is converted with Il2CppObjectBaseToPtr, not with the
			// NotNull form used for the instance.
			global::System.IntPtr* ptr = stackalloc global::System.IntPtr[1];
			*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
			global::System.IntPtr exc;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_ClaimsIdentity_Public_set_Void_ClaimsIdentity_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			// A failure in the native setter surfaces here as a managed exception, after the
			// native call has returned.
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Exposes the native Exception property through its native getter and setter. The _exception
	/// and _hasIsValidOrExceptionBeenRead fields further down hold native state, but this wrapper
	/// does not read them itself.
	/// </summary>
	public unsafe Il2CppSystem.Exception Exception
	{
		[CallerCount(0)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr exc;
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Exception_Public_get_Exception_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
			global::Il2CppSystem.Exception result;
			// Follows the same null rule as ClaimsIdentity: a zero pointer yields null, and
			// anything else is wrapped as an Il2CppSystem.Exception.
			if (intPtr != global::System.IntPtr.Zero)
			{
				result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Exception>(intPtr);
			}
			else
			{
				result = null;
			}
			return result;
		}
		[CallerCount(0)]
		set
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The new exception goes in as the only argument, in a one-slot array.
			global::System.IntPtr* ptr = stackalloc global::System.IntPtr[1];
			*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
			global::System.IntPtr exc;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Exception_Public_set_Void_Exception_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// String property whose native storage is the &lt;Issuer&gt;k__BackingField field. Each get
	/// and each set converts the value between managed and native string objects.
	/// </summary>
	public unsafe string Issuer
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 23646, RefRangeEnd = 23649, XrefRangeStart = 23646, XrefRangeEnd = 23649, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr exc;
			global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Issuer_Public_get_String_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
			// Converts the native string returned by the getter into a managed string before
			// returning it.
			return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(ptr);
		}
		[CallerCount(0)]
		set
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The managed value is converted to a native string before it goes into the argument
			// slot, because the native setter takes a native string object.
			global::System.IntPtr* ptr = stackalloc global::System.IntPtr[1];
			*ptr = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value);
			global::System.IntPtr exc;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Issuer_Public_set_Void_String_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Read-only in this wrapper. Each read calls the native getter again rather than reading the
	/// _isValid field.
	/// </summary>
	public unsafe bool IsValid
	{
		[CallerCount(0)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr exc;
			// The invoke returns the bool as a boxed native object, not as a raw value.
			global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsValid_Public_get_Boolean_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
			// il2cpp_object_unbox gives the address of the value inside the box, and that address
			// is read as a bool.
			return *(bool*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
		}
	}

	/// <summary>
	/// Wraps the native SecurityToken property. The getter returns null for a zero pointer and
	/// wraps any other pointer as SecurityToken; the setter passes the value in a one-slot argument
	/// array.
	/// </summary>
	public unsafe SecurityToken SecurityToken
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 45464, RefRangeEnd = 45467, XrefRangeStart = 45464, XrefRangeEnd = 45467, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr exc;
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SecurityToken_Public_get_SecurityToken_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
			SecurityToken result;
			if (intPtr != global::System.IntPtr.Zero)
			{
				result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<SecurityToken>(intPtr);
			}
			else
			{
				result = null;
			}
			return result;
		}
		[CallerCount(0)]
		set
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr* ptr = stackalloc global::System.IntPtr[1];
			*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
			global::System.IntPtr exc;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_SecurityToken_Public_set_Void_SecurityToken_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Write-only here, since only the native setter is exposed. To read the stored token, use
	/// _TokenOnFailedValidation_k__BackingField, which reads the field directly.
	/// </summary>
	public unsafe SecurityToken TokenOnFailedValidation
	{
		[CallerCount(0)]
		set
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr* ptr = stackalloc global::System.IntPtr[1];
			*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
			global::System.IntPtr exc;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_TokenOnFailedValidation_Internal_set_Void_SecurityToken_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// String property like Issuer: the value is converted to a managed string on read and to a
	/// native string on write.
	/// </summary>
	public unsafe string TokenType
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 17275, RefRangeEnd = 17278, XrefRangeStart = 17275, XrefRangeEnd = 17278, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr exc;
			global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_TokenType_Public_get_String_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
			return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(ptr);
		}
		[CallerCount(0)]
		set
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr* ptr = stackalloc global::System.IntPtr[1];
			*ptr = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value);
			global::System.IntPtr exc;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_TokenType_Public_set_Void_String_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Creates a new native object and runs its parameterless native constructor on it.
	/// </summary>
	[CallerCount(13)]
	[CachedScanResults(RefRangeStart = 1673488, RefRangeEnd = 1673501, XrefRangeStart = 1673474, XrefRangeEnd = 1673488, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe TokenValidationResult()
		: this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr))
	{
		// By this point the chained constructor has allocated the native object with
		// il2cpp_object_new and bound this wrapper to it. Allocation alone leaves the native
		// fields at their defaults, so the native constructor is invoked next.
		global::System.IntPtr exc;
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Creates a native object and runs the four-parameter native constructor with the token,
	/// handler, validation parameters and issuer.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673501, XrefRangeEnd = 1673515, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe TokenValidationResult(SecurityToken securityToken, TokenHandler tokenHandler, TokenValidationParameters validationParameters, string issuer)
		: this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TokenValidationResult>.NativeClassPtr))
	{
		// The argument slots follow the native parameter order: slot 0 is the token, 1 the
		// handler, 2 the validation parameters and 3 the issuer. Reordering them would hand values
		// to the wrong parameters.
		global::System.IntPtr* ptr = stackalloc global::System.IntPtr[4];
		*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken);
		ptr[1] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(tokenHandler);
		ptr[2] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
		// The issuer is converted to a native string. The other three arguments are native object
		// pointers taken from their wrappers.
		ptr[3] = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(issuer);
		global::System.IntPtr exc;
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_SecurityToken_TokenHandler_TokenValidationParameters_String_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		// If the native constructor throws, the exception is raised here after the native object
		// was already allocated, so the wrapper being built never reaches the caller.
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Calls the native CreateClaimsIdentity method on this instance and wraps the identity it
	/// returns. It returns null when the native method returns a zero pointer.
	/// </summary>
	[CallerCount(0)]
	public unsafe Il2CppSystem.Security.Claims.ClaimsIdentity CreateClaimsIdentity()
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		global::System.IntPtr exc;
		global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateClaimsIdentity_Private_ClaimsIdentity_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Security.Claims.ClaimsIdentity result;
		if (intPtr != global::System.IntPtr.Zero)
		{
			result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Security.Claims.ClaimsIdentity>(intPtr);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Calls the native Initialize method on this instance with no arguments and rethrows any
	/// native exception as a managed one.
	/// </summary>
	[CallerCount(3)]
	[CachedScanResults(RefRangeStart = 1673529, RefRangeEnd = 1673532, XrefRangeStart = 1673517, XrefRangeEnd = 1673529, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Initialize()
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		global::System.IntPtr exc;
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Private_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Invokes the native method resolved for _Initialize_b__18_0 and wraps the dictionary of
	/// string keys to native objects that it returns. It returns null for a zero pointer.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673532, XrefRangeEnd = 1673535, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> _Initialize_b__18_0()
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		global::System.IntPtr exc;
		global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Initialize_b__18_0_Private_IDictionary_2_String_Object_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> result;
		if (intPtr != global::System.IntPtr.Zero)
		{
			result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object>>(intPtr);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Binds a wrapper to an existing native object at the given pointer without running any native
	/// constructor. The other two constructors pass their newly allocated object through here.
	/// </summary>
	public TokenValidationResult(global::System.IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Direct access to the native _claims field, a Lazy holding a dictionary of string keys to
	/// native objects. Reading or writing it calls no native method of the class.
	/// </summary>
	public unsafe global::Il2CppSystem.Lazy<global::Il2CppSystem.Collections.Generic.IDictionary<global::System.String, global::Il2CppSystem.Object>> _claims
	{
		get
		{
			// The field's address is the object's base address plus the field offset. For example,
			// an object at 0x1000 with a field offset of 0x18 has the field at 0x1018.
			global::System.IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__claims));
			// Reads the stored reference; zero means the field holds null.
			global::System.IntPtr intPtr2 = *(IntPtr*)intPtr;
			global::Il2CppSystem.Lazy<global::Il2CppSystem.Collections.Generic.IDictionary<global::System.String, global::Il2CppSystem.Object>> result;
			if (intPtr2 != global::System.IntPtr.Zero)
			{
				result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Lazy<global::Il2CppSystem.Collections.Generic.IDictionary<global::System.String, global::Il2CppSystem.Object>>>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through il2cpp_gc_wbarrier_set_field rather than a plain write, so the native
			// garbage collector learns about the new reference this object now holds.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__claims)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the native _claimsIdentity field. It is read and written at its offset,
	/// unlike the ClaimsIdentity property, which calls the native getter and setter.
	/// </summary>
	public unsafe global::Il2CppSystem.Security.Claims.ClaimsIdentity _claimsIdentity
	{
		get
		{
			global::System.IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__claimsIdentity));
			// A zero value here reads as null; any other value is wrapped as a ClaimsIdentity
			// through the object pool.
			global::System.IntPtr intPtr2 = *(IntPtr*)intPtr;
			global::Il2CppSystem.Security.Claims.ClaimsIdentity result;
			if (intPtr2 != global::System.IntPtr.Zero)
			{
				result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Security.Claims.ClaimsIdentity>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__claimsIdentity)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the native _exception field. Unlike the Exception property, no native
	/// getter or setter runs.
	/// </summary>
	public unsafe global::Il2CppSystem.Exception _exception
	{
		get
		{
			global::System.IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__exception));
			global::System.IntPtr intPtr2 = *(IntPtr*)intPtr;
			global::Il2CppSystem.Exception result;
			if (intPtr2 != global::System.IntPtr.Zero)
			{
				result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Exception>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__exception)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to a native bool field at its offset. The value is read and written in place,
	/// with no native call.
	/// </summary>
	public unsafe bool _hasIsValidOrExceptionBeenRead
	{
		get
		{
			global::System.IntPtr value = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hasIsValidOrExceptionBeenRead));
			return *(bool*)value;
		}
		set
		{
			// A bool holds no object reference, so it is written straight into the field with no
			// write barrier, unlike the reference fields in this class.
			global::System.IntPtr fieldAddress = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hasIsValidOrExceptionBeenRead));
			*(bool*)fieldAddress = value;
		}
	}

	/// <summary>
	/// Direct access to the native _isValid bool field. Writing it goes through no native method,
	/// while IsValid reads through the native getter instead.
	/// </summary>
	public unsafe bool _isValid
	{
		get
		{
			global::System.IntPtr value = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isValid));
			return *(bool*)value;
		}
		set
		{
			global::System.IntPtr fieldAddress = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isValid));
			*(bool*)fieldAddress = value;
		}
	}

	/// <summary>
	/// Direct access to the native _validationParameters field, wrapped as
	/// TokenValidationParameters, or null when the field is zero.
	/// </summary>
	public unsafe TokenValidationParameters _validationParameters
	{
		get
		{
			global::System.IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__validationParameters));
			global::System.IntPtr intPtr2 = *(IntPtr*)intPtr;
			TokenValidationParameters result;
			if (intPtr2 != global::System.IntPtr.Zero)
			{
				result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<TokenValidationParameters>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__validationParameters)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the native _tokenHandler field, read at its offset and wrapped as
	/// TokenHandler, or null when the field is zero.
	/// </summary>
	public unsafe TokenHandler _tokenHandler
	{
		get
		{
			global::System.IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__tokenHandler));
			global::System.IntPtr intPtr2 = *(IntPtr*)intPtr;
			TokenHandler result;
			if (intPtr2 != global::System.IntPtr.Zero)
			{
				result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<TokenHandler>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__tokenHandler)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the native string field behind Issuer. Reading it converts the stored
	/// native string, and writing it stores a newly converted native string.
	/// </summary>
	public unsafe global::System.String _Issuer_k__BackingField
	{
		get
		{
			global::System.IntPtr value = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Issuer_k__BackingField));
			// The field holds a pointer to a native string, so it is dereferenced first and then
			// converted.
			return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(IntPtr*)value);
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The converted string is stored with the write barrier, as for any other reference
			// field.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Issuer_k__BackingField)), global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Direct access to the native &lt;PropertyBag&gt;k__BackingField field. This class exposes no
	/// other member for it, so this is the only way it reads or writes that field.
	/// </summary>
	public unsafe global::Il2CppSystem.Collections.Generic.IDictionary<global::System.String, global::Il2CppSystem.Object> _PropertyBag_k__BackingField
	{
		get
		{
			global::System.IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__PropertyBag_k__BackingField));
			global::System.IntPtr intPtr2 = *(IntPtr*)intPtr;
			global::Il2CppSystem.Collections.Generic.IDictionary<global::System.String, global::Il2CppSystem.Object> result;
			if (intPtr2 != global::System.IntPtr.Zero)
			{
				result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.IDictionary<global::System.String, global::Il2CppSystem.Object>>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__PropertyBag_k__BackingField)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the native field behind SecurityToken, read and written without calling the
	/// native getter or setter.
	/// </summary>
	public unsafe SecurityToken _SecurityToken_k__BackingField
	{
		get
		{
			global::System.IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SecurityToken_k__BackingField));
			global::System.IntPtr intPtr2 = *(IntPtr*)intPtr;
			SecurityToken result;
			if (intPtr2 != global::System.IntPtr.Zero)
			{
				result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<SecurityToken>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SecurityToken_k__BackingField)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the native field behind TokenOnFailedValidation. It is the only member of
	/// this class that reads that field.
	/// </summary>
	public unsafe SecurityToken _TokenOnFailedValidation_k__BackingField
	{
		get
		{
			global::System.IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TokenOnFailedValidation_k__BackingField));
			global::System.IntPtr intPtr2 = *(IntPtr*)intPtr;
			SecurityToken result;
			if (intPtr2 != global::System.IntPtr.Zero)
			{
				result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<SecurityToken>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TokenOnFailedValidation_k__BackingField)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the native string field behind TokenType. It converts between managed and
	/// native strings and uses the write barrier on store, like _Issuer_k__BackingField.
	/// </summary>
	public unsafe global::System.String _TokenType_k__BackingField
	{
		get
		{
			global::System.IntPtr value = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TokenType_k__BackingField));
			return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(IntPtr*)value);
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TokenType_k__BackingField)), global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}
}
