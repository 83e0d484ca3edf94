namespace NMDB
{
	// The release of each buffer's native side, which its Dispose calls; the native side supplies it.
	public abstract partial class GenericSharedBuffer { protected abstract void jmk(); }
	public abstract partial class SharedBufferFilter { protected abstract void jnw(); }
	public abstract partial class SharedBufferIndexBase { protected abstract void jny(); }
	public abstract partial class SharedObjectBufferBase { protected abstract void joj(); }
	public abstract partial class SharedObjectIndexBase { protected abstract void jol(); }
	public abstract partial class SBIndexBase { protected abstract void ReleaseNative(); }
	public abstract partial class SharedBufferImpl { protected abstract void ReleaseNative(); }
}
