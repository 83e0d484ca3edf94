namespace TELVAVEL.WMDL.History
{
    /// <summary>
    /// History record of a managed object's property row.
    /// </summary>
    internal class MOD_SubtypeProp : TELVAVEL.WMDL.ERM.AbstractErm
    {
        public const int NmdbObjectType = NMDB.OT.MOD_SUBTYPE_PROP;
        public MOD_SubtypeProp() : base(NmdbObjectType) { }
    }
}
