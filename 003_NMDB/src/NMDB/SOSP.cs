/*
 * ADD, SET and DEL are single bits; the RET values repeat them shifted eight places.
 */
namespace NMDB
{
	public enum SOSP
	{
		NONE      = 0x00,
		ADD       = 0x01,
		SET       = 0x02,
		DEL       = 0x04,
		/// <summary>
		/// 1|2|4 = 7; RETALL likewise is 0x700.
		/// </summary>
		ALL       = 0x07,
		ADAPT_SOBJ= 0x08,
		RETADD    = 0x100,
		RETSET    = 0x200,
		RETDEL    = 0x400,
		RETALL    = 0x700
	};
}
