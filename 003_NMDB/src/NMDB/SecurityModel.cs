/*
 * Two values: NO at 0 and USM at 1.
 */
namespace NMDB
{
	public enum SecurityModel
	{
		NO = 0,
		USM = 1
	};
}
