namespace NMDB
{
	// The static connect forms of the buffers that 009 opens by type: the adapter that the factory
	// gives for the buffer's DEF name.

	public abstract partial class SBSubtype
	{
		public static SBSubtype connect(Server srv) { return (SBSubtype)SharedBufferFactory.connect(srv, DEF.SB_SUBTYPE); }
	}

	public abstract partial class SBClass
	{
		public static SBClass connect(Server srv) { return (SBClass)SharedBufferFactory.connect(srv, DEF.SB_CLASS); }
	}

	public abstract partial class SBClProperty
	{
		public static SBClProperty connect(Server srv) { return (SBClProperty)SharedBufferFactory.connect(srv, DEF.SB_CLASS_PROPERTY); }
	}
}
