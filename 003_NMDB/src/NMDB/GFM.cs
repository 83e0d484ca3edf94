namespace NMDB {
/// <summary>
/// Whether a group flag is used. 0 ignores it.
/// </summary>
public enum GFM //Group FlagsMask
{
	IGNORE	=	0,
	USE		= 1,
}
}
