/*
 * Fifteen units numbered implicitly, from NULL at 0 to DATE at 14.
 */
namespace NMDB
{
	public enum UNIT
	{
		NULL,
		DEGREE,
		PERCENT,
		SPEED,
		CAPACITY,
		TIMESTAMP,
		PER_SECOND,
		TIME,
		FREQUENCY,
		POWER,
		MASS,
		ELECTRICAL_CURRENT,
		UNITS,
        LENGTH,
        DATE,
	}
}
