// Stand-in for Il2CppInterop's runtime calls (IL2CPP, Il2CppClassPointerStore<T>, Il2CppException),
// forwarding to the stand-in native side in NativeHost.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime
{
	public static unsafe class IL2CPP
	{
		public static nint GetIl2CppClass(string assemblyName, string namespaceName, string className) =>
			NativeHost.FindClass(assemblyName, namespaceName, className, 0);

		public static nint GetIl2CppNestedType(nint enclosingType, string nestedTypeName) =>
			NativeHost.FindClass(null, null, nestedTypeName, enclosingType);

		public static nint GetIl2CppField(nint clazz, string fieldName) =>
			NativeHandle.Of<NativeClass>(clazz).Fields.Find(f => f.Name == fieldName)?.Handle ?? 0;

		public static nint GetIl2CppMethodByToken(nint clazz, int token) =>
			NativeHandle.Of<NativeClass>(clazz).Methods.TryGetValue(token, out var method) ? method.Handle : 0;

		/// <summary>Gives the class its static storage, zeroed, the first time.</summary>
		public static void il2cpp_runtime_class_init(nint klass)
		{
			// Unlike IL2CPP, where this call also runs the class's static constructor, this stub
			// only gives the class zeroed static storage the first time.
			var native = NativeHandle.Of<NativeClass>(klass);
			if (native.Statics == 0)
				native.Statics = NativeHost.Alloc(native.StaticSize);
		}

		public static nint il2cpp_object_new(nint klass) => NativeHost.NewObject(klass);

		public static nint il2cpp_runtime_invoke(nint method, nint obj, void** param, ref nint exc) =>
			NativeHost.Invoke(method, obj, param, ref exc);

		public static uint il2cpp_field_get_offset(nint field) => (uint)NativeHandle.Of<NativeField>(field).Offset;

		public static void il2cpp_field_static_get_value(nint field, void* value)
		{
			var native = NativeHandle.Of<NativeField>(field);
			*(nint*)value = *(nint*)(native.Owner.Statics + native.Offset);
		}

		public static void il2cpp_field_static_set_value(nint field, void* value)
		{
			var native = NativeHandle.Of<NativeField>(field);
			*(nint*)(native.Owner.Statics + native.Offset) = (nint)value;
		}

		/// <summary>
		/// The value is stored with no GC write barrier, unlike the IL2CPP call, which also tells
		/// the collector about the write.
		/// </summary>
		public static void il2cpp_gc_wbarrier_set_field(nint obj, nint targetAddress, nint value) => *(nint*)targetAddress = value;

		public static nint Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? 0;

		public static nint Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
		{
			nint pointer = Il2CppObjectBaseToPtr(obj);
			if (pointer == 0)
				throw new NullReferenceException("The wrapper has no native object behind it.");
			return pointer;
		}

		/// <summary>A native string: its length, then its UTF-16 chars; null is zero.</summary>
		public static nint ManagedStringToIl2Cpp(string str)
		{
			if (str == null)
				return 0;
			// Unlike an IL2CPP string, which has an object header before its length, this stub's
			// string starts with the length.
			nint native = NativeHost.Alloc(sizeof(int) + str.Length * sizeof(char));
			*(int*)native = str.Length;
			fixed (char* chars = str)
				Buffer.MemoryCopy(chars, (void*)(native + sizeof(int)), str.Length * sizeof(char), str.Length * sizeof(char));
			return native;
		}

		public static string Il2CppStringToManaged(nint il2CppString) =>
			il2CppString == 0 ? null : new string((char*)(il2CppString + sizeof(int)), 0, *(int*)il2CppString);
	}

	/// <summary>The native class of T; the first use runs T's static constructor, which sets it.</summary>
	public static class Il2CppClassPointerStore<T>
	{
		public static nint NativeClassPtr;

		static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
	}

	/// <summary>A native exception, thrown in managed code with the native message.</summary>
	public unsafe class Il2CppException : Exception
	{
		public Il2CppException(nint exception)
			: base(IL2CPP.Il2CppStringToManaged(*(nint*)(exception + NativeHost.Offset(exception, "_message")))) { }

		public static void RaiseExceptionIfNecessary(nint returnedException)
		{
			if (returnedException != 0)
				throw new Il2CppException(returnedException);
		}
	}
}
