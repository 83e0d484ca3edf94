/*
 * Three explicitly numbered values, 41, 23 and 15, listed in descending order.
 */
namespace NMDB
{
	public enum SEQUENCE
	{
		BASIC_INVENTORY_DATA    = 41,
		USUAL_INVENTORY_DATA    = 23,
		EXTENDED_INVENTORY_DATA = 15,
	};
}
