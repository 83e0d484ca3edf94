/*
 * Four adapter object states; EOS_UNDEF is zero, the default enum value.
 */
namespace NMDB {
public enum EAdapterObjectStatus
{
  EOS_UNDEF = 0,
  EOS_OK = 1,
  EOS_DOWN = 2,
  EOS_NOTMON = 3,
}
}
