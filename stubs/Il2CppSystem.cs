// Stand-in for the Il2CppSystem wrappers (Object, Collections.Generic.List<T>) over the native corlib.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		public Object(nint pointer) : base(pointer) { }
	}
}

namespace Il2CppSystem.Collections.Generic
{
	/// <summary>A native list of references; the items and count live in the native object.</summary>
	public class List<T> : Object where T : Il2CppObjectBase
	{
		static List() => Il2CppClassPointerStore<List<T>>.NativeClassPtr =
			IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "List`1");

		public List(nint pointer) : base(pointer) { }

		public List() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<List<T>>.NativeClassPtr)) { }

		public int Count => NativeHost.ListCount(Pointer);

		public void Add(T item) => NativeHost.ListAdd(Pointer, IL2CPP.Il2CppObjectBaseToPtr(item));

		public T this[int index]
		{
			get
			{
				nint item = NativeHost.ListGet(Pointer, index);
				return item == 0 ? null : (T)Activator.CreateInstance(typeof(T), item);
			}
		}
	}
}
