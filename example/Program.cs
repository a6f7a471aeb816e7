using System;
using Il2CppInterop.Runtime;
using UnityEngine;

// What a mod does with BlendHSData, run on the stand-in runtime of stubs/. The SourceAsset is made
// before anything else of BlendHSData is touched.
Texture2D texture = new Texture2D(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Texture2D>.NativeClassPtr));
BlendHSData.SourceAsset dent = new BlendHSData.SourceAsset();
dent.name = "dent";
dent.texturePath = "Textures/dent.png";
dent.texture = texture;

BlendHSData asset = new BlendHSData();
BlendHSData.current = asset;
asset.damageMasks.Add(dent);
BlendHSData.s_dustTexture = texture;

BlendHSData.GlobalLoad();
BlendHSData.GlobalBind();
asset.OnValidate();

var masks = BlendHSData.current.damageMasks;
for (int i = 0; i < masks.Count; i++)
{
    Console.WriteLine($"damage mask {i}: {masks[i].name} at {masks[i].texturePath}");
}
Console.WriteLine($"dust texture is the one set: {BlendHSData.s_dustTexture.Pointer == texture.Pointer}");
