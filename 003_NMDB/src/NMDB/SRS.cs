/*
 * Three values numbered implicitly: IGNORE 0, MANUAL 1, DETECTED 2.
 */
namespace NMDB
{
	public enum SRS
	{
		IGNORE,
		MANUAL,
		DETECTED
	};
}
