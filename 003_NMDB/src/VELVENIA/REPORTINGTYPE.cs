/*
 * The digits after RT in each name equal its value, e.g. RT205_DELTA_STEPS is 205; gaps such as
 * 204 have no member.
 */
namespace VELVENIA
{
    public enum REPORTINGTYPE
    {
        RT000_NONE = 0,
        RT101_MEAN = 101,
        RT102_MEAN_WEIGHTED = 102,
        RT201_SUM = 201,
        RT202_DELTA = 202,
        RT203_SCALE = 203,
        RT205_DELTA_STEPS = 205,
        RT211_SUM_SUM = 211,
        RT212_DELTA_DELTA = 212,
        RT213_SCALE_SCALE = 213,
        RT221_MEAN_TOTAL = 221,
        RT222_MEAN_DELTA = 222,
        RT231_MAX_TOTAL = 231,
        RT232_MAX_DELTA = 232,
        RT241_MIN_TOTAL = 241,
        RT242_MIN_DELTA = 242
    }
}
