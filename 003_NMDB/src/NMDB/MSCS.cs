/*
 * Five sequential codes, from USER at zero to UPGRADE at four.
 */
namespace NMDB {
public enum MSCS
{
  USER    = 0,
  COPY    = 1,
  IMPORT  = 2,
  INTALL  = 3,
  UPGRADE = 4
}
}
