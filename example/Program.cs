/*
 * Writes layers, the layer list and static parameters into native memory and sets the environment
 * in the class's static slot. It then runs its native methods through NativeHost, which logs each
 * call. The printed values are read back from native memory.
 */
using System;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using Layer = BlendEnvData.Layer;

// Builds an environment with two layers, makes it current, runs its native methods and reads it back.
var env = new BlendEnvData();
var grass = new Layer { name = "grass", texture1path = "terrain/grass", texture1 = new Texture2D(), blendSlope = 0.3f, blendBreakupWeights = new Vector4(1, 0, 0, 0) };
var rock = new Layer { name = "rock", texture1path = "terrain/rock", texture1 = new Texture2D(), blendSlope = 0.8f, blendBreakupWeights = new Vector4(0, 1, 0.5f, 0) };
// A new environment's layers field is null, so a list must be assigned before any Add.
env.layers = new Il2CppSystem.Collections.Generic.List<Layer>();
env.layers.Add(grass);
env.layers.Add(rock);
BlendEnvData.s_layerParams = new Il2CppStructArray<Vector4>(2L);

BlendEnvData.s_current = env;
grass.Validate();
rock.Validate();
env.OnValidate();
env.Bind();
BlendEnvData.GlobalBind();

for (int i = 0; i < env.layers.Count; i++)
{
	var layer = env.layers[i];
	Console.WriteLine($"layer {i}: name={layer.name} texture1path={layer.texture1path} texture1={(layer.texture1 != null ? "set" : "none")} " +
		$"texture2path={layer.texture2path ?? "null"} blendSlope={layer.blendSlope} blendBreakupWeights={layer.blendBreakupWeights}");
}
// NameFromLayer runs natively and indexes the layers list, so it returns grass and then rock.
Console.WriteLine($"NameFromLayer(0)={env.NameFromLayer(0)} NameFromLayer(1)={env.NameFromLayer(1)}");
Console.WriteLine($"s_current is this environment: {BlendEnvData.s_current?.Pointer == env.Pointer}");
// Calls also holds the three .ctor entries logged when the environment and layers were
// constructed, ahead of the method calls.
Console.WriteLine("native calls: " + string.Join(", ", NativeHost.Calls.ConvertAll(call => call.Method)));
