// Stand-in for Il2CppInterop's wrapper bases (Il2CppObjectBase, Il2CppStructArray<T>) and the
// attributes that its generated wrappers carry.
using System;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes
{
	/// <summary>A managed wrapper over the native object at Pointer (zero when there is none).</summary>
	public class Il2CppObjectBase
	{
		public Il2CppObjectBase(nint pointer) => Pointer = pointer;

		public nint Pointer { get; }
	}
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
	/// <summary>A native array of T, its elements in native memory.</summary>
	public unsafe class Il2CppStructArray<T> : Il2CppObjectBase where T : unmanaged
	{
		public Il2CppStructArray(nint pointer) : base(pointer) { }

		public Il2CppStructArray(long size) : base(NativeHost.NewArray(sizeof(T), size)) { }

		public long Length => *(long*)Pointer;

		public ref T this[int index]
		{
			get
			{
				if ((ulong)index >= (ulong)Length)
					throw new IndexOutOfRangeException();
				return ref ((T*)(Pointer + NativeClass.HeaderSize))[index];
			}
		}
	}
}

namespace Il2CppInterop.Common.Attributes
{
	public class CachedScanResultsAttribute : Attribute
	{
		public long MetadataInitFlagRva, MetadataInitTokenRva;
		public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
	}

	public class CallerCountAttribute : Attribute
	{
		public CallerCountAttribute(int count) { }
	}
}
