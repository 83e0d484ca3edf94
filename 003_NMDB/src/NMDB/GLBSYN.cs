/*
 * Two kinds: STRING is zero and NUMBER is one.
 */
namespace NMDB {
public enum GLBSYN
{
	STRING = 0,
	NUMBER = 1,
}
}
