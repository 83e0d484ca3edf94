/*
 * Five values numbered 1 to 5; zero has no name.
 */
namespace NMDB
{
	public enum VD_OT
	{
		CLASS          = 1,
		CASE_VAR       = 2,
		CASE_OP        = 3,
		DETECT_SUBTYPE = 4,
		DEFINE_PROPERTY = 5,
	}
}
