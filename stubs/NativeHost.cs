// Stand-in for the host: the game's IL2CPP runtime and its native image (BlendEnv.dll and the classes
// that the wrappers allocate). Objects, arrays and static storage are real unmanaged memory; the game's
// native method bodies are not rebuilt: each records its call, and NameFromLayer reads the layer's name.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime.Runtime
{
	/// <summary>A class, field or method of the image; its handle is what the runtime calls hand out.</summary>
	public abstract class NativeHandle
	{
		public readonly nint Handle;
		protected NativeHandle() => Handle = GCHandle.ToIntPtr(GCHandle.Alloc(this));
		public static T Of<T>(nint handle) => (T)GCHandle.FromIntPtr(handle).Target;
	}

	public sealed class NativeField : NativeHandle
	{
		public string Name;
		public NativeClass Owner;
		public int Offset;
	}

	public sealed unsafe class NativeMethod : NativeHandle
	{
		public string Name;
		public delegate*<nint, void**, nint> Body;
	}

	public sealed class NativeClass : NativeHandle
	{
		public const int HeaderSize = 16;
		public string Image, Namespace, Name;
		public NativeClass Outer;
		public int InstanceSize = HeaderSize, StaticSize;
		public nint Statics;
		public readonly List<NativeField> Fields = new();
		public readonly Dictionary<int, NativeMethod> Methods = new();

		public NativeClass Field(string name, int size, bool isStatic = false)
		{
			int align = Math.Min(size, IntPtr.Size);
			ref int end = ref isStatic ? ref StaticSize : ref InstanceSize;
			end = (end + align - 1) / align * align;
			Fields.Add(new NativeField { Name = name, Owner = this, Offset = end });
			end += size;
			return this;
		}

		public unsafe NativeClass Method(int token, string name, delegate*<nint, void**, nint> body = null)
		{
			Methods[token] = new NativeMethod { Name = name, Body = body };
			return this;
		}
	}

	/// <summary>The native side: the image's classes, allocation, and the native methods with their calls.</summary>
	public static unsafe class NativeHost
	{
		static readonly List<NativeClass> Classes = new();
		/// <summary>Every native method call that ran: method name and object (zero for a static method).</summary>
		public static readonly List<(string Method, nint Object)> Calls = new();
		static readonly Dictionary<string, string> failures = new();
		static readonly int Ref = IntPtr.Size;

		static NativeHost()
		{
			var env = Add("BlendEnv.dll", "", "BlendEnvData", null)
				.Field("layers", Ref).Field("s_layerParams", Ref, true).Field("s_breakupParams", Ref, true)
				.Field("s_current", Ref, true).Field("s_currentArray1", Ref, true).Field("s_currentArray2", Ref, true)
				.Field("s_currentArray3", Ref, true).Field("s_currentBreakupMask", Ref, true)
				.Method(100663297, "Bind").Method(100663298, "NameFromLayer", &NameFromLayer)
				.Method(100663299, "OnValidate").Method(100663300, "GlobalLoad").Method(100663301, "GlobalBind")
				.Method(100663302, ".ctor");
			Add("BlendEnv.dll", "", "Layer", env)
				.Field("name", Ref).Field("texture1", Ref).Field("texture2", Ref).Field("texture3", Ref)
				.Field("texture1path", Ref).Field("texture2path", Ref).Field("texture3path", Ref)
				.Field("blendSlope", 4).Field("blendBreakupWeights", 16)
				.Method(100663303, "Validate").Method(100663304, ".ctor");
			Add("UnityEngine.CoreModule.dll", "UnityEngine", "Texture2D", null);
			Add("UnityEngine.CoreModule.dll", "UnityEngine", "Texture2DArray", null);
			Add("mscorlib.dll", "System.Collections.Generic", "List`1", null).Field("_items", Ref).Field("_size", 4);
			Add("mscorlib.dll", "System", "Exception", null).Field("_message", Ref);
		}

		static NativeClass Add(string image, string ns, string name, NativeClass outer)
		{
			var klass = new NativeClass { Image = image, Namespace = ns, Name = name, Outer = outer };
			Classes.Add(klass);
			return klass;
		}

		/// <summary>Makes the next call of the named native method raise a native exception with this message.</summary>
		public static void Fail(string method, string message) => failures[method] = message;

		public static nint Alloc(int size) => (nint)NativeMemory.AllocZeroed((nuint)size);

		public static nint FindClass(string image, string ns, string name, nint outer)
		{
			var owner = outer == 0 ? null : NativeHandle.Of<NativeClass>(outer);
			var klass = Classes.Find(c => c.Outer == owner && c.Name == name && (owner != null || c.Image == image && c.Namespace == ns));
			return klass?.Handle ?? 0;
		}

		/// <summary>Runs a native method; an exception raised in it comes back as a native exception object.</summary>
		public static nint Invoke(nint method, nint obj, void** args, ref nint exc)
		{
			var native = NativeHandle.Of<NativeMethod>(method);
			Calls.Add((native.Name, obj));
			try
			{
				if (failures.Remove(native.Name, out string message))
					throw new Exception(message);
				return native.Body == null ? 0 : native.Body(obj, args);
			}
			catch (Exception e)
			{
				exc = NewObject(FindClass("mscorlib.dll", "System", "Exception", 0));
				*(nint*)(exc + Offset(exc, "_message")) = IL2CPP.ManagedStringToIl2Cpp(e.Message);
				return 0;
			}
		}

		public static nint NewObject(nint klass)
		{
			nint obj = Alloc(NativeHandle.Of<NativeClass>(klass).InstanceSize);
			*(nint*)obj = klass;
			return obj;
		}

		/// <summary>The offset of a named field in the native object's own class.</summary>
		public static int Offset(nint obj, string field)
		{
			if (obj == 0)
				throw new NullReferenceException();
			return NativeHandle.Of<NativeClass>(*(nint*)obj).Fields.Find(f => f.Name == field).Offset;
		}

		/// <summary>A native array: its length, then the elements from offset 16.</summary>
		public static nint NewArray(int elementSize, long length)
		{
			nint array = Alloc(NativeClass.HeaderSize + (int)(elementSize * length));
			*(long*)array = length;
			return array;
		}

		public static int ListCount(nint list) => *(int*)(list + Offset(list, "_size"));

		public static nint ListGet(nint list, int index)
		{
			if ((uint)index >= (uint)ListCount(list))
				throw new ArgumentOutOfRangeException(nameof(index));
			nint items = *(nint*)(list + Offset(list, "_items"));
			return ((nint*)(items + NativeClass.HeaderSize))[index];
		}

		public static void ListAdd(nint list, nint item)
		{
			int count = ListCount(list);
			nint* items = (nint*)(list + Offset(list, "_items"));
			if (*items == 0 || *(long*)*items == count)
			{
				nint grown = NewArray(IntPtr.Size, Math.Max(4, count * 2));
				if (count > 0)
					Buffer.MemoryCopy((void*)(*items + NativeClass.HeaderSize), (void*)(grown + NativeClass.HeaderSize), count * IntPtr.Size, count * IntPtr.Size);
				*items = grown;
			}
			((nint*)(*items + NativeClass.HeaderSize))[count] = item;
			*(int*)(list + Offset(list, "_size")) = count + 1;
		}

		static nint NameFromLayer(nint obj, void** args)
		{
			nint layer = ListGet(*(nint*)(obj + Offset(obj, "layers")), *(int*)args[0]);
			return *(nint*)(layer + Offset(layer, "name"));
		}
	}
}
