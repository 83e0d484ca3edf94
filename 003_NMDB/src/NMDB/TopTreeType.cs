/*
 * Five tree types numbered implicitly 0 to 4, from PHYSICAL to LOGICAL_IPV6.
 */
namespace NMDB
{

	public enum TopTreeType
	{
		PHYSICAL,
		LOGICAL,
		MPLS,
		LOGICAL_IPV4,
		LOGICAL_IPV6,
	}
}
