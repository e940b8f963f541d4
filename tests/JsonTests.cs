/*
 * Exercises the native BSON writer through its fields, and the JSON resolver, binder, contracts
 * and trace writer through their interfaces, after InstallJson. The writer tests set _propertyName
 * by hand before each value, then read the built token tree back by pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Json.Bson;
using Il2CppMicrosoft.IdentityModel.Json.Serialization;
using Il2CppSystem.Diagnostics;
using Xunit;

public class JsonTests
{
    public JsonTests() => NativeLibrary.InstallJson();

    [Fact]
    public void BsonWriterBuildsItsTokenTree()
    {
        var writer = NativeLibrary.NewBsonWriter();
        var document = NativeLibrary.NewBsonToken(NativeLibrary.BsonObject);
        // The first token added becomes both the root and the current parent.
        writer.AddToken(document);
        Assert.Equal(document.Pointer, writer._root.Pointer);
        Assert.Equal(document.Pointer, writer._parent.Pointer);

        writer._propertyName = "_id";
        writer.WriteObjectId(new byte[12]);
        // Writing a named value consumes the property name.
        Assert.Null(writer._propertyName);
        writer._propertyName = "pattern";
        writer.WriteRegex("^a+$", "i");
        writer._propertyName = "items";
        var items = NativeLibrary.NewBsonToken(NativeLibrary.BsonArray);
        // A container added under a property becomes the new parent, so the string token added
        // next goes into the array while the root stays the document.
        writer.AddToken(items);
        writer.AddToken(NativeLibrary.NewBsonToken(NativeLibrary.BsonString, new Il2CppSystem.Object(IL2CPP.ManagedStringToIl2Cpp("x"))));

        var names = NativeLibrary.Names(document.Pointer);
        // Children keep the order they were written in.
        Assert.Equal(new[] { "_id", "pattern", "items" }, new[] { names[0], names[1], names[2] });
        var children = NativeLibrary.Children(document.Pointer);
        Assert.Equal(NativeLibrary.BsonObjectId, NativeLibrary.BsonTypeOf(children[0]));
        Assert.Equal(NativeLibrary.BsonRegex, NativeLibrary.BsonTypeOf(children[1]));
        Assert.Equal(items.Pointer, writer._parent.Pointer);
        Assert.Equal(1, NativeLibrary.Children(items.Pointer).Count);
        Assert.Equal(document.Pointer, writer._root.Pointer);
    }

    [Fact]
    public void BsonWriterRefusesMisplacedValues()
    {
        var writer = NativeLibrary.NewBsonWriter();
        // Before any root token a value is refused; after the root, a missing property name is the
        // error.
        Assert.Throws<Il2CppException>(() => writer.WriteRegex("a", ""));
        writer.AddToken(NativeLibrary.NewBsonToken(NativeLibrary.BsonObject));
        Assert.Contains("property name", Assert.Throws<Il2CppException>(() => writer.WriteRegex("a", "")).Message);
        writer._propertyName = "id";
        // Twelve bytes were accepted for an object id above; three are refused.
        Assert.Throws<Il2CppException>(() => writer.WriteObjectId(new byte[3]));
        Assert.Throws<Il2CppException>(() => writer.AddToken(null));
    }

    [Fact]
    public void ResolverBinderAndTraceWriterAnswerThroughTheInterfaces()
    {
        var resolver = NativeLibrary.NewContractResolver();
        var stringType = NativeLibrary.TypeOf<string>();
        var contract = resolver.ResolveContract(stringType);
        Assert.Equal("Microsoft.IdentityModel.Json.Serialization.JsonStringContract", NativeHost.ClassNameOf(contract.Pointer));
        // A second resolve for string returns the same contract pointer, while int has no contract
        // and throws.
        Assert.Equal(contract.Pointer, resolver.ResolveContract(NativeLibrary.TypeOf<string>()).Pointer);
        Assert.Throws<Il2CppException>(() => resolver.ResolveContract(NativeLibrary.TypeOf<int>()));

        // The JObject type is looked up by native class name and turned into a Type from its
        // handle.
        var linqType = Il2CppSystem.Type.internal_from_handle(NativeHost.Class("Microsoft.IdentityModel.Json.Linq.JObject"));
        Assert.Equal(linqType.Pointer, NativeLibrary.UnderlyingTypeOf(new JsonLinqContract(linqType)).Pointer);
        Assert.Equal(stringType.Pointer, NativeLibrary.UnderlyingTypeOf(new JsonStringContract(stringType)).Pointer);
        Assert.Throws<Il2CppException>(() => new JsonStringContract(null));

        var binder = NativeLibrary.NewSerializationBinder(stringType);
        Assert.Equal(stringType.Pointer, binder.BindToType("mscorlib", "System.String").Pointer);
        // The binder answers only with the type it was made with and names any other requested
        // type in the error.
        Assert.Contains("System.Int32", Assert.Throws<Il2CppException>(() => binder.BindToType("mscorlib", "System.Int32")).Message);

        Assert.Equal(TraceLevel.Warning, NativeLibrary.NewTraceWriter(TraceLevel.Warning).LevelFilter);
    }
}
