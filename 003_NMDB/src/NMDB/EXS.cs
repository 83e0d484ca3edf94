/*
 * Three-way setting: INHERIT is zero, then EXCLUDE and INCLUDE.
 */
namespace NMDB {
public enum EXS
{
  INHERIT	=	0,
  EXCLUDE	=	1,
  INCLUDE	=	2
}
}
