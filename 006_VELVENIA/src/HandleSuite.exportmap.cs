using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size=8)]
unsafe struct NativeHandle {
long __Instance;

public static void CopyHandle(NativeHandle* target, NativeHandle* source) {
		IntPtr __CIp = new IntPtr(source->__Instance);
		GCHandle p = GCHandle.FromIntPtr(__CIp);
		// Allocates a new GCHandle to the same object, so source and target each need their own
		// FreeHandle call.
		IntPtr __Ip = GCHandle.ToIntPtr(GCHandle.Alloc(p.Target));
		target->__Instance = __Ip.ToInt64();
	}

public static void FreeHandle(NativeHandle* target) {
		IntPtr __CI2p = new IntPtr(target->__Instance);
		GCHandle p = GCHandle.FromIntPtr(__CI2p);
		p.Free();
		target->__Instance = 0;
	}
}
