namespace NMDBIDENTIF6lib
{
    /// <summary>
    /// Property ids of the node group link (NMDB.OT.NODEGROUPNODE): group, linked object and its
    /// kind (NMDB.GROUP_OT).
    /// </summary>
    public enum NMNODEGROUPATTRID
    {
        NMNODEGROUP_OI = 1376,
        OBJ_ID = 1593,
        OBJ_TYPE = 17781
    }

    /// <summary>
    /// Property ids of the added user data (NMDB.OT.ERMUSERDATAADD).
    /// </summary>
    public enum sUSERDATAADDATTRID
    {
        USERDATAREF = NMDB.ERM.PT.USERDATAREF,
        CA_GA_CUSTOMERNO = NMDB.ERM.PT.CUSTOMERNO
    }

    public enum NAMEATTRID
    {
        NAME = 16
    }

    public enum PROPID
    {
        NMID = 1
    }
}
