namespace NMDB {
/// <summary>
/// Flowchart node shapes, numbered from 0 to 5.
/// </summary>
public enum NFT
{
	TERMINATOR			=	0x0,//NFT_Terminator,
	DATA				  =	0x1,//NFT_Data,
	DECISION			  =	0x2,//NFT_Decision,
	PROCESS				  =	0x3,//NFT_Process,
	SUBPROCESS			=	0x4,//NFT_SubProcess,
	PROGRESS			  =	0x5 //NFT_Progress
}
}
