/*
 * Six comparison operators numbered 1 to 6, with NONE at zero meaning no comparison.
 */
namespace NMDB.FLT
{
	public enum SOP
	{
		NONE          = 0,
		GREATER       = 1,
		GREATER_EQUAL = 2,
		LESS          = 3,
		LESS_EQUAL    = 4,
		EQUAL         = 5,
		NOT_EQUAL     = 6
	};
}
