// The host's side of the JSON/BSON types: BsonWriter's token tree (objects, arrays, values), the
// string and LINQ contracts, and the host's own contract resolver, serialization binder and trace
// writer behind the library's interfaces.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppMicrosoft.IdentityModel.Json.Bson;
using Il2CppMicrosoft.IdentityModel.Json.Serialization;
using Il2CppSystem.Diagnostics;

public static unsafe partial class NativeLibrary
{
    /// <summary>
    /// Namespace prefixes for the BSON and serialization classes.
    /// </summary>
    const string Bson = "Microsoft.IdentityModel.Json.Bson.", Serialization = "Microsoft.IdentityModel.Json.Serialization.";
    public const string ContractResolver = "Host.ContractResolver", SerializationBinder = "Host.SerializationBinder", TraceWriter = "Host.TraceWriter";

    /// <summary>BSON element types, as the BSON format numbers them.</summary>
    public const int BsonString = 2, BsonObject = 3, BsonArray = 4, BsonObjectId = 7, BsonRegex = 11;

    /// <summary>
    /// Maps each element type to the class that NewBsonToken allocates; object ids go in a
    /// BsonBinary token. A type missing here makes the lookup throw KeyNotFoundException.
    /// </summary>
    static readonly Dictionary<int, string> BsonClasses = new Dictionary<int, string>
    {
        [BsonString] = "BsonString", [BsonObject] = "BsonObject", [BsonArray] = "BsonArray", [BsonObjectId] = "BsonBinary", [BsonRegex] = "BsonRegex",
    };

    /// <summary>
    /// Token fields are always looked up on the BsonToken base class, whichever subclass the token
    /// is.
    /// </summary>
    static IntPtr* TokenAt(IntPtr token, string field) => At(token, Bson + "BsonToken", field);

    /// <summary>A BSON token of the given type holding the given values.</summary>
    public static BsonToken NewBsonToken(int type, params Il2CppSystem.Object[] values)
    {
        // The token is allocated without a constructor, so its type and its empty children and
        // names lists are written here. Values are added as children, so a string token keeps its
        // text as its only child.
        var token = IL2CPP.il2cpp_object_new(NativeHost.Class(Bson + BsonClasses[type]));
        *(int*)TokenAt(token, "Type") = type;
        *TokenAt(token, "children") = new Il2CppSystem.Collections.Generic.List<BsonToken>().Pointer;
        *TokenAt(token, "names") = new Il2CppSystem.Collections.Generic.List<string>().Pointer;
        foreach (var value in values) Children(token).Add(new BsonToken(value.Pointer));
        return new BsonToken(token);
    }

    /// <summary>
    /// Allocated without a constructor; AddToken uses only the writer's _parent, _root and
    /// _propertyName fields.
    /// </summary>
    public static BsonWriter NewBsonWriter() => new BsonWriter(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BsonWriter>.NativeClassPtr));

    public static int BsonTypeOf(BsonToken token) => *(int*)TokenAt(token.Pointer, "Type");

    /// <summary>The tokens that a BSON object or array holds, or the values of a value token.</summary>
    public static Il2CppSystem.Collections.Generic.List<BsonToken> Children(IntPtr token) => new Il2CppSystem.Collections.Generic.List<BsonToken>(*TokenAt(token, "children"));

    /// <summary>The property names of a BSON object, one per child.</summary>
    public static Il2CppSystem.Collections.Generic.List<string> Names(IntPtr token) => new Il2CppSystem.Collections.Generic.List<string>(*TokenAt(token, "names"));

    /// <summary>
    /// Attaches a token to the writer's tree. With no parent, it must be an object or an array and
    /// becomes the root. Inside an object, it takes the pending property name, and inside an array
    /// it is appended. Either way, its Parent field is set to the current parent.
    /// </summary>
    static void AddToken(BsonWriter writer, IntPtr token)
    {
        Required(token, "token");
        var type = *(int*)TokenAt(token, "Type");
        var container = type == BsonObject || type == BsonArray;
        var parent = writer._parent;
        if (parent == null)
        {
            if (!container) throw new InvalidOperationException("A BSON document must start with an object or an array, not type " + type + ".");
            writer._root = new BsonToken(token);
        }
        else if (BsonTypeOf(parent) == BsonObject)
        {
            // The pending name is consumed, so each value in an object needs its own name before
            // it.
            if (writer._propertyName == null) throw new InvalidOperationException("A value in a BSON object needs a property name.");
            Names(parent.Pointer).Add(writer._propertyName);
            Children(parent.Pointer).Add(new BsonToken(token));
            writer._propertyName = null;
        }
        else Children(parent.Pointer).Add(new BsonToken(token));
        *TokenAt(token, "Parent") = IL2CPP.Il2CppObjectBaseToPtr(parent);
        // Only containers become the new parent, so later tokens nest inside them; value tokens
        // leave the parent unchanged.
        if (container) writer._parent = new BsonToken(token);
    }

    /// <summary>The contract for a type, in its class, with its underlying type and contract kind.</summary>
    static IntPtr InitContract(IntPtr contract, IntPtr type)
    {
        // Only UnderlyingType is written, and the null pointer returned stands for the
        // constructor's empty result.
        Required(type, "underlyingType");
        *At(contract, Serialization + "JsonContract", "<UnderlyingType>k__BackingField") = type;
        return IntPtr.Zero;
    }

    public static Il2CppSystem.Type UnderlyingTypeOf(JsonContract contract) => new Il2CppSystem.Type(*At(contract.Pointer, Serialization + "JsonContract", "<UnderlyingType>k__BackingField"));

    /// <summary>
    /// Gets the Type object for a native class through the class's type handle.
    /// </summary>
    public static Il2CppSystem.Type TypeOf<T>() => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));

    public static IContractResolver NewContractResolver()
    {
        // The resolve body reads this contracts dictionary on every call, so it has to be set
        // here.
        var resolver = IL2CPP.il2cpp_object_new(NativeHost.Class(ContractResolver));
        *At(resolver, ContractResolver, "contracts") = new Il2CppSystem.Collections.Generic.Dictionary<Il2CppSystem.Type, JsonContract>().Pointer;
        return new IContractResolver(resolver);
    }

    /// <summary>A binder that binds the given type names (of any assembly) and no others.</summary>
    public static ISerializationBinder NewSerializationBinder(params Il2CppSystem.Type[] types)
    {
        // Keys the allowed types by native class name, so naming the same type twice makes
        // Dictionary.Add throw.
        var binder = IL2CPP.il2cpp_object_new(NativeHost.Class(SerializationBinder));
        var allowed = new Il2CppSystem.Collections.Generic.Dictionary<string, Il2CppSystem.Type>();
        foreach (var type in types) allowed.Add(NativeHost.ClassName(type.TypeHandle.value), type);
        *At(binder, SerializationBinder, "allowed") = allowed.Pointer;
        return new ISerializationBinder(binder);
    }

    public static ITraceWriter NewTraceWriter(TraceLevel level)
    {
        var writer = IL2CPP.il2cpp_object_new(NativeHost.Class(TraceWriter));
        *(TraceLevel*)At(writer, TraceWriter, "level") = level;
        return new ITraceWriter(writer);
    }

    public static void InstallJson()
    {
        // These bodies let the writer build tokens directly: a whole token, an object id, or a
        // regex, each attached through AddToken.
        NativeHost.SetBody(Bson + "BsonWriter", 100665658, (self, args) => { AddToken(new BsonWriter(self), args[0]); return IntPtr.Zero; });
        NativeHost.SetBody(Bson + "BsonWriter", 100665659, (self, args) =>
        {
            Required(args[0], "value");
            // A BSON ObjectId is 12 bytes; any other length is refused, and a 12-byte array
            // becomes a token with that array as its only child.
            if (new Il2CppStructArray<byte>(args[0]).Length != 12) throw new ArgumentException("An object id must be 12 bytes long.", "value");
            AddToken(new BsonWriter(self), NewBsonToken(BsonObjectId, new Il2CppSystem.Object(args[0])).Pointer);
            return IntPtr.Zero;
        });
        NativeHost.SetBody(Bson + "BsonWriter", 100665660, (self, args) =>
        {
            // A null pattern or null options becomes an empty string, so a regex token always has
            // two string children, pattern first.
            var regex = NewBsonToken(BsonRegex, NewBsonToken(BsonString, new Il2CppSystem.Object(args[0] == IntPtr.Zero ? IL2CPP.ManagedStringToIl2Cpp("") : args[0])),
                NewBsonToken(BsonString, new Il2CppSystem.Object(args[1] == IntPtr.Zero ? IL2CPP.ManagedStringToIl2Cpp("") : args[1])));
            AddToken(new BsonWriter(self), regex.Pointer);
            return IntPtr.Zero;
        });

        // Both contract bodies only set the underlying type.
        NativeHost.SetBody(Serialization + "JsonStringContract", 100664781, (self, args) => InitContract(self, args[0]));
        NativeHost.SetBody(Serialization + "JsonLinqContract", 100664549, (self, args) => InitContract(self, args[0]));
        // Returns a cached contract when one exists for a type with the same handle. Otherwise it
        // makes a string or LINQ contract by class name and caches it, and any other type throws
        // NotSupportedException. For example, System.String gets a JsonStringContract on the first
        // call and that same one afterwards.
        NativeHost.SetBody(ContractResolver, 100664437, (self, args) =>
        {
            Required(args[0], "type");
            var contracts = new Il2CppSystem.Collections.Generic.Dictionary<Il2CppSystem.Type, JsonContract>(*At(self, ContractResolver, "contracts"));
            var type = new Il2CppSystem.Type(args[0]);
            // Type handles are compared rather than Type objects, so two Type wrappers of one
            // class find the same entry.
            for (int i = 0; i < contracts.Count; i++)
                if (contracts.Keys[i].TypeHandle.value == type.TypeHandle.value) return contracts[contracts.Keys[i]].Pointer;
            var name = NativeHost.ClassName(type.TypeHandle.value);
            JsonContract contract = name == "System.String" ? new JsonStringContract(type)
                : name.StartsWith("Microsoft.IdentityModel.Json.Linq.") ? new JsonLinqContract(type)
                : throw new NotSupportedException("No contract for type '" + name + "'.");
            contracts.Add(type, contract);
            return contract.Pointer;
        });
        // Only the type name in args[1] is read, not args[0]. A null or unlisted name throws
        // InvalidOperationException.
        NativeHost.SetBody(SerializationBinder, 100664442, (self, args) =>
        {
            var typeName = IL2CPP.Il2CppStringToManaged(args[1]);
            var allowed = new Il2CppSystem.Collections.Generic.Dictionary<string, Il2CppSystem.Type>(*At(self, SerializationBinder, "allowed"));
            if (typeName == null || !allowed.ContainsKey(typeName)) throw new InvalidOperationException("The type '" + typeName + "' may not be bound.");
            return allowed[typeName].Pointer;
        });
        // Reports, boxed, the level given to NewTraceWriter.
        NativeHost.SetBody(TraceWriter, 100664444, (self, args) => NativeHost.Box(*(TraceLevel*)At(self, TraceWriter, "level")));
    }
}
