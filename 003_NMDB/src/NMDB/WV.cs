/*
 * Four values spanning -1 to 1000000, with DEFAULT at zero.
 */
namespace NMDB
{
public enum WV
	{
		ENDNODE = -1,
		DEFAULT = 0,
		SWITCH  = 1,
		ROUTER  = 1000000
	};
}
