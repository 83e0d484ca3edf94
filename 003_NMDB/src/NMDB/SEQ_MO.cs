/*
 * Five modes numbered implicitly, from CONSIDER_EACH at 0 to BUILD_MAX at 4.
 */
namespace NMDB
{
	public enum SEQ_MO
	{
		CONSIDER_EACH,
		BUILD_SUM,
		BUILD_AVG,
		BUILD_MIN,
		BUILD_MAX
	}
}
