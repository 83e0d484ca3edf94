/*
 * Variable types with explicit numbers from 1 to 9 and from 16 to 22.
 */
namespace NMDB
{
	public enum VT
	{
		//Varialbe Types:
		GENERIC            = 1,
		MIBVAR             = 2,
		MIBVARSUM          = 3,
		MIBVARDELTA        = 4,
		RELATION           = 5,
		SPEEDVALUE         = 6,
		DUPLEXVALUE        = 7,
		/// <summary>
		/// Shares 7 with DUPLEXVALUE, so the two compare equal, and ToString of 7 yields only one
		/// of the names.
		/// </summary>
		PROPERTYVALUE      = 7,
		RESPONSETIME       = 8,
		TIMESTAMP          = 9,
		GENERIC_STRING     = 16,
		MAPPED_INT         = 17,
		PROPERTY_RATE      = 18,
		PROPERTY_SUM       = 19,
		PROPERTY_INT       = 20,
		PROPERTY_STR       = 21,
		AVAILABILITY       = 22,
	}
}
