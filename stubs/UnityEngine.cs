// Stand-in for the UnityEngine wrappers (ScriptableObject, Texture2D, Texture2DArray, Vector4). The engine
// and its renderer are not rebuilt: a new texture is a blank native object with no pixels.
using Il2CppInterop.Runtime;

namespace UnityEngine
{
	public class ScriptableObject : Il2CppSystem.Object
	{
		public ScriptableObject(nint pointer) : base(pointer) { }
	}

	public class Texture2D : Il2CppSystem.Object
	{
		static Texture2D() => Il2CppClassPointerStore<Texture2D>.NativeClassPtr =
			IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Texture2D");

		public Texture2D(nint pointer) : base(pointer) { }

		public Texture2D() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Texture2D>.NativeClassPtr)) { }
	}

	public class Texture2DArray : Il2CppSystem.Object
	{
		static Texture2DArray() => Il2CppClassPointerStore<Texture2DArray>.NativeClassPtr =
			IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Texture2DArray");

		public Texture2DArray(nint pointer) : base(pointer) { }

		public Texture2DArray() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Texture2DArray>.NativeClassPtr)) { }
	}

	/// <summary>Four floats x, y, z, w in that order, laid out as the native Vector4.</summary>
	public record struct Vector4(float x, float y, float z, float w);
}
