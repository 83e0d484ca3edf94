namespace NMDB
{
	// The filter of a SharedFilterView: a new condition holds from the next read on.
	public unsafe partial class SharedFilterView
	{
		public override void set_filter(AttrCndFilter cnd) => Module1.SBSetFilter(buffer, cnd);
		public override void reset_filter() => Module1.SBSetFilter(buffer, null);
		public override void apply() => Module1.SBSetFilter(buffer, Module1.SBGetFilter(buffer));
	}
}
