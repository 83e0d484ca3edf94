/*
 * Keeps a GCHandle as a 64-bit integer in an 8-byte struct, with helpers to duplicate and release
 * it.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size=8)]
unsafe struct NativeHandle {
long __Instance;

public static void CopyHandle(NativeHandle* target, NativeHandle* source) {
		IntPtr sourceIp = new IntPtr(source->__Instance);
		GCHandle p = GCHandle.FromIntPtr(sourceIp);
		// Allocates a new handle to the same object, so every copy needs its own FreeHandle call.
		IntPtr copyIp = GCHandle.ToIntPtr(GCHandle.Alloc(p.Target));
		target->__Instance = copyIp.ToInt64();
	}

public static void FreeHandle(NativeHandle* target) {
		IntPtr targetIp = new IntPtr(target->__Instance);
		GCHandle p = GCHandle.FromIntPtr(targetIp);
		p.Free();
		target->__Instance = 0;
	}
}
