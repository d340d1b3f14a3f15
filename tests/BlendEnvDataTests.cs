/*
 * Checks that new objects get native memory and a native constructor call, that fields and static
 * slots round-trip through unmanaged memory, and that methods run through NativeHost.Invoke, which
 * logs each call. Most tests re-read values through a second wrapper over the same Pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using Xunit;
using Layer = BlendEnvData.Layer;

// One class: the tests share the native side's static state, so they run one after another.
public class BlendEnvDataTests
{
	/// <summary>
	/// The initializer sets name after construction, so the native .ctor call is logged before the
	/// name is written.
	/// </summary>
	static Layer NamedLayer(string name) => new Layer { name = name };

	[Fact]
	public void NewObjectsAllocateNativelyAndRunTheirNativeConstructor()
	{
		var env = new BlendEnvData();
		var layer = new Layer();

		// Calls keeps entries from earlier tests, so these check membership, not order; distinct
		// pointers show each wrapper owns its own allocation.
		Assert.Contains((".ctor", env.Pointer), NativeHost.Calls);
		Assert.Contains((".ctor", layer.Pointer), NativeHost.Calls);
		Assert.NotEqual(env.Pointer, layer.Pointer);
	}

	[Fact]
	public void LayerFieldsAreKeptInNativeMemory()
	{
		var layer = new Layer();
		var texture = new Texture2D();
		layer.name = "grass";
		layer.texture1path = "t/grass_albedo";
		layer.texture2path = "t/grass_normal";
		layer.texture3path = "t/grass_mask";
		layer.texture3path = null;
		layer.texture1 = texture;
		layer.texture2 = new Texture2D();
		layer.blendSlope = 0.35f;
		layer.blendBreakupWeights = new Vector4(1, 2, 3, 4);

		// A second wrapper over the same Pointer holds no copies, so every value below comes from
		// native memory.
		var read = new Layer(layer.Pointer);
		Assert.Equal("grass", read.name);
		Assert.Equal("t/grass_albedo", read.texture1path);
		Assert.Equal("t/grass_normal", read.texture2path);
		Assert.Null(read.texture3path);
		Assert.Equal(texture.Pointer, read.texture1.Pointer);
		// Each read of a reference field builds a fresh wrapper, so identity differs and only
		// Pointer is compared.
		Assert.NotSame(read.texture1, read.texture1);
		Assert.NotEqual(read.texture1.Pointer, read.texture2.Pointer);
		// texture3 was never set, and native objects start zeroed, so the zero slot reads as null.
		Assert.Null(read.texture3);
		Assert.Equal(0.35f, read.blendSlope);
		Assert.Equal(new Vector4(1, 2, 3, 4), read.blendBreakupWeights);
	}

	[Fact]
	public void CurrentEnvironmentIsHeldInStaticStorage()
	{
		var env = new BlendEnvData();
		var arrays = new[] { new Texture2DArray(), new Texture2DArray(), new Texture2DArray() };
		var mask = new Texture2D();
		BlendEnvData.s_current = env;
		BlendEnvData.s_currentArray1 = arrays[0];
		BlendEnvData.s_currentArray2 = arrays[1];
		BlendEnvData.s_currentArray3 = arrays[2];
		BlendEnvData.s_currentBreakupMask = mask;

		Assert.Equal(env.Pointer, BlendEnvData.s_current.Pointer);
		Assert.Equal(arrays[0].Pointer, BlendEnvData.s_currentArray1.Pointer);
		Assert.Equal(arrays[1].Pointer, BlendEnvData.s_currentArray2.Pointer);
		Assert.Equal(arrays[2].Pointer, BlendEnvData.s_currentArray3.Pointer);
		Assert.Equal(mask.Pointer, BlendEnvData.s_currentBreakupMask.Pointer);

		BlendEnvData.s_current = null;
		BlendEnvData.s_currentArray2 = null;
		BlendEnvData.s_currentBreakupMask = null;
		Assert.Null(BlendEnvData.s_current);
		Assert.Null(BlendEnvData.s_currentArray2);
		Assert.Null(BlendEnvData.s_currentBreakupMask);
		Assert.Equal(arrays[0].Pointer, BlendEnvData.s_currentArray1.Pointer);
	}

	[Fact]
	public void LayersAndParametersAreHeldByTheEnvironment()
	{
		var env = new BlendEnvData();
		Assert.Null(env.layers);
		// Static storage survives between tests, so this holds only while no other test assigns
		// s_layerParams.
		Assert.Null(BlendEnvData.s_layerParams);
		env.layers = new Il2CppSystem.Collections.Generic.List<Layer>();
		env.layers.Add(NamedLayer("sand"));
		env.layers.Add(NamedLayer("snow"));
		var breakup = new Il2CppStructArray<Vector4>(1L);
		BlendEnvData.s_layerParams = new Il2CppStructArray<Vector4>(2L);
		// The indexer returns a ref into native memory, so this writes element 1 in place while
		// element 0 stays zero.
		BlendEnvData.s_layerParams[1] = new Vector4(0.5f, 1, 0, 0);
		BlendEnvData.s_breakupParams = breakup;

		var read = new BlendEnvData(env.Pointer);
		Assert.Equal(2, read.layers.Count);
		Assert.Equal("snow", read.layers[1].name);
		// The static parameters live in the class's static storage, not in the environment's memory.
		Assert.Equal("sand", read.NameFromLayer(0));
		Assert.Equal(2, BlendEnvData.s_layerParams.Length);
		Assert.Equal(new Vector4(0.5f, 1, 0, 0), BlendEnvData.s_layerParams[1]);
		Assert.Equal(breakup.Pointer, BlendEnvData.s_breakupParams.Pointer);
		// Both wrappers share one Pointer, so clearing the field through one is seen through the
		// other.
		read.layers = null;
		Assert.Null(env.layers);
	}

	[Fact]
	public void MethodsRunNativelyAndNativeExceptionsAreThrown()
	{
		var env = new BlendEnvData();
		var layer = new Layer();
		// Clearing the shared log lets the next assertion check the exact order of calls.
		NativeHost.Calls.Clear();

		env.Bind();
		env.OnValidate();
		layer.Validate();
		BlendEnvData.GlobalLoad();
		BlendEnvData.GlobalBind();
		// Static methods are invoked with no object and are logged with pointer 0.
		Assert.Equal(new[] { ("Bind", env.Pointer), ("OnValidate", env.Pointer), ("Validate", layer.Pointer),
			("GlobalLoad", (nint)0), ("GlobalBind", (nint)0) }, NativeHost.Calls);

		// Fail arms only the next call: Invoke removes the entry, raises, and turns the error into
		// a native Exception that reaches the caller as an Il2CppException with that message, so
		// the call after it runs normally.
		NativeHost.Fail("GlobalBind", "no terrain loaded");
		Assert.Equal("no terrain loaded", Assert.Throws<Il2CppException>(BlendEnvData.GlobalBind).Message);
		BlendEnvData.GlobalBind();
	}

	[Fact]
	public void NameFromLayerNamesEachLayerByIndex()
	{
		var env = new BlendEnvData { layers = new Il2CppSystem.Collections.Generic.List<Layer>() };
		env.layers.Add(NamedLayer("moss"));
		env.layers.Add(NamedLayer("gravel"));

		Assert.Equal("moss", env.NameFromLayer(0));
		Assert.Equal("gravel", env.NameFromLayer(1));
	}

	[Fact]
	public void WrapperWithoutNativeObjectThrowsBeforeAnyNativeCall()
	{
		NativeHost.Calls.Clear();

		// A wrapper over pointer 0 must throw before reaching Invoke, and Calls staying empty
		// shows nothing ran natively.
		Assert.Throws<NullReferenceException>(() => new BlendEnvData(0).Bind());
		Assert.Throws<NullReferenceException>(() => new BlendEnvData(0).NameFromLayer(0));
		Assert.Throws<NullReferenceException>(() => new Layer(0).Validate());
		Assert.Throws<NullReferenceException>(() => new Layer(0).name = "x");
		Assert.Throws<NullReferenceException>(() => new BlendEnvData(0).layers);
		Assert.Empty(NativeHost.Calls);
	}
}
