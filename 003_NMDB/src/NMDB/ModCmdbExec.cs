/*
 * Four sequential codes, from PREPARE at zero to GETCHANGEOT at three.
 */
namespace NMDB {
public enum ModCmdbExec
{
  PREPARE = 0,
  CREATE = 1,
  FILTEROT = 2,
  GETCHANGEOT = 3,
}
}
