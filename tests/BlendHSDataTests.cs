using System;
using System.Runtime.Loader;
using Il2CppInterop.Runtime;
using Stubs;
using UnityEngine;
using Xunit;

// Every test shares the native runtime's static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BlendHSDataTests
{
    /// <summary>
    /// Takes the class pointer that T's static constructor stores, so T must be a proxy that sets
    /// Il2CppClassPointerStore&lt;T&gt;; the object is zeroed past its header, so its fields read
    /// as null.
    /// </summary>
    private static T Native<T>(Func<nint, T> wrap)
        => wrap(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr));

    [Fact]
    public void NewAssetRunsNativeConstructorAndPointerConstructorDoesNot()
    {
        // The parameterless constructor is expected to run the native constructor, which gives
        // each list field a fresh empty native list, so Count is 0; wrapping a bare pointer skips
        // it and the field stays zero.
        BlendHSData asset = new BlendHSData();
        Assert.Equal(0, asset.damageMasks.Count);
        Assert.Null(Native(pointer => new BlendHSData(pointer)).damageMasks);
    }

    [Fact]
    public void CurrentIsNullWhenUnsetAndTheNativeObjectWhenSet()
    {
        BlendHSData.current = null;
        Assert.Null(BlendHSData.current);
        BlendHSData asset = new BlendHSData();
        BlendHSData.current = asset;
        Assert.Equal(asset.Pointer, BlendHSData.current.Pointer);
        // Each read wraps the stored native pointer in a new proxy, so two reads match by Pointer
        // but are different objects.
        Assert.NotSame(BlendHSData.current, BlendHSData.current);
    }

    [Fact]
    public void OnValidateRunsOnTheInstance()
    {
        BlendHSData asset = new BlendHSData();
        Host.Calls.Clear();
        asset.OnValidate();
        Assert.Equal([("OnValidate", asset.Pointer)], Host.Calls);
    }

    [Fact]
    public void GlobalLoadAndGlobalBindRunStatically()
    {
        // The native GlobalLoad body fails while s_current is zero, so an asset is set first;
        // static calls run with instance 0, which the expected tuples check.
        BlendHSData.current = new BlendHSData();
        Host.Calls.Clear();
        BlendHSData.GlobalLoad();
        BlendHSData.GlobalBind();
        Assert.Equal([("GlobalLoad", 0), ("GlobalBind", 0)], Host.Calls);
    }

    [Fact]
    public void GlobalLoadWithNoCurrentAssetThrowsTheNativeException()
    {
        BlendHSData.current = null;
        // With s_current zero the native body hands back an exception object instead of a result,
        // and the proxy rethrows it as Il2CppException whose message is the native namespace,
        // class name and _message.
        Il2CppException error = Assert.Throws<Il2CppException>(BlendHSData.GlobalLoad);
        Assert.Equal("System.NullReferenceException: Object reference not set to an instance of an object.", error.Message);
    }

    [Fact]
    public void SharedTexturesReadBackWhatWasSetAndNullWhenCleared()
    {
        Texture2DArray[] arrays = { Native(p => new Texture2DArray(p)), Native(p => new Texture2DArray(p)), Native(p => new Texture2DArray(p)), Native(p => new Texture2DArray(p)), Native(p => new Texture2DArray(p)) };
        Texture3D noise = Native(p => new Texture3D(p));
        Texture2D dust = Native(p => new Texture2D(p));
        (BlendHSData.s_currentArray1, BlendHSData.s_currentArray2, BlendHSData.s_currentArray3, BlendHSData.s_currentArray4, BlendHSData.s_currentArray5) = (arrays[0], arrays[1], arrays[2], arrays[3], arrays[4]);
        BlendHSData.s_noiseTexture = noise;
        BlendHSData.s_dustTexture = dust;
        // Each getter wraps anew, so the check compares pointers, and it shows that each of the
        // five array slots keeps its own texture.
        Assert.Equal(Array.ConvertAll(arrays, array => array.Pointer), new[] { BlendHSData.s_currentArray1.Pointer, BlendHSData.s_currentArray2.Pointer, BlendHSData.s_currentArray3.Pointer, BlendHSData.s_currentArray4.Pointer, BlendHSData.s_currentArray5.Pointer });
        Assert.Equal(noise.Pointer, BlendHSData.s_noiseTexture.Pointer);
        Assert.Equal(dust.Pointer, BlendHSData.s_dustTexture.Pointer);
        // Setting null stores a zero pointer, which reads back as null.
        BlendHSData.s_currentArray3 = null;
        BlendHSData.s_noiseTexture = null;
        BlendHSData.s_dustTexture = null;
        Assert.Null(BlendHSData.s_currentArray3);
        Assert.Null(BlendHSData.s_noiseTexture);
        Assert.Null(BlendHSData.s_dustTexture);
    }

    [Fact]
    public void SourceListsShareTheNativeList()
    {
        BlendHSData asset = new BlendHSData();
        BlendHSData.SourceAsset entry = new BlendHSData.SourceAsset();
        asset.damageMasks.Add(entry);
        // Add writes into the native list in place, so index 0 read through the field gives back
        // the entry's pointer.
        Assert.Equal(entry.Pointer, asset.damageMasks[0].Pointer);
        Assert.Equal(0, asset.baseMaterials.Count);
        Assert.Equal(0, asset.grimeMasks.Count);
        // Assigning one list proxy to another field stores the same native pointer, so both fields
        // then refer to one list.
        asset.grimeMasks = asset.damageMasks;
        asset.baseMaterials = null;
        Assert.Equal(asset.damageMasks.Pointer, asset.grimeMasks.Pointer);
        Assert.Null(asset.baseMaterials);
    }

    [Fact]
    public void SourceAssetFieldsAreNullUntilSetAndCopyStrings()
    {
        BlendHSData.SourceAsset entry = new BlendHSData.SourceAsset();
        // A new SourceAsset has zeroed slots, so every field reads as null before it is set.
        Assert.Null(entry.name);
        Assert.Null(entry.texture);
        Assert.Null(entry.texturePath);
        Texture2D texture = Native(p => new Texture2D(p));
        entry.name = "dent";
        entry.texturePath = "Textures/dent.png";
        entry.texture = texture;
        // Strings are copied into native memory on set and decoded on get, so they match by value.
        Assert.Equal("dent", entry.name);
        Assert.Equal("Textures/dent.png", entry.texturePath);
        Assert.Equal(texture.Pointer, entry.texture.Pointer);
    }

    [Fact]
    public void SourceAssetMadeBeforeBlendHSDataFindsItsOuterClass()
    {
        // A fresh load context gives the library's types their own, not yet run, static constructors.
        AssemblyLoadContext context = new AssemblyLoadContext(null);
        context.LoadFromAssemblyPath(typeof(IL2CPP).Assembly.Location);
        // SourceAsset is created before BlendHSData is touched in this context, so SourceAsset's
        // class lookup must bind the outer class itself; GetIl2CppNestedType gives zero for a zero
        // outer class.
        Type type = context.LoadFromAssemblyPath(typeof(BlendHSData).Assembly.Location).GetType("BlendHSData+SourceAsset");
        object entry = Activator.CreateInstance(type);
        type.GetProperty("name").SetValue(entry, "dent");
        Assert.Equal("dent", type.GetProperty("name").GetValue(entry));
    }
}
