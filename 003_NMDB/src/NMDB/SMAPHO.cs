/*
 * Three values numbered implicitly: UNKNOWN 0, IPHONE 1, IPAD 2.
 */
namespace NMDB
{
	public enum SMAPHO
	{
		UNKNOWN,
		IPHONE,
		IPAD
	};
}
