namespace NMDB {
/// <summary>
/// Why a node record last changed (guess: only the value used here is known).
/// </summary>
public enum CHANGE_REASON
{
    CREATED = 1
}
}
