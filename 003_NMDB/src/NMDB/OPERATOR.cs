/*
 * Eight comparison operators numbered 0 to 7, with GREATER as the zero default.
 */
namespace NMDB {
public enum OPERATOR
{
  GREATER       = 0,
  GREATER_EQUAL = 1,
  LESS          = 2,
  LESS_EQUAL    = 3,
  EQUAL         = 4,
  UNEQUAL       = 5,
  LIKE          = 6,
  NOT_LIKE      = 7
}
}
