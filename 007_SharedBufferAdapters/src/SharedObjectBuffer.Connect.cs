namespace NMDB
{
	// The buffers of a server by name, as the callers open them (SharedBufferFactory).
	public abstract partial class SharedObjectBuffer
	{
		public static SharedBuffer connect(Server srv, string name) => SharedBufferFactory.connect(srv, name);
	}

	public abstract partial class SBSubtype
	{
		public static SBSubtype connect(Server srv) => (SBSubtype)SharedBufferFactory.connect(srv, DEF.SB_SUBTYPE);
	}
}
