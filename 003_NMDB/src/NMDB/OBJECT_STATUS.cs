namespace NMDB {
/// <summary>
/// Status of a stored node or group link (guess: only the value used here is known).
/// </summary>
public enum OBJECT_STATUS
{
    TEMPORARY = 1
}
}
