using System;
using System.Collections.Generic;

namespace TELVAVEL.WMDL
{
    /// <summary>
    /// Base of the data objects that the ERM wrappers fill.
    /// </summary>
    public abstract class AbstractDataObject
    {
    }

    public class CalendarEntry : AbstractDataObject
    {
    }

    public class CalendarProject : AbstractDataObject
    {
    }

    public class Responsible : AbstractDataObject
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// One property row of a managed object (NMDB.OT.SUBTYPE_PROP).
    /// </summary>
    public class PropertyData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public Common.Source Source { get; set; }
        public string Value { get; set; }
        public string RawValue { get; set; }
        public int ClassId { get; set; }
        public int Unit { get; set; }
    }

    public class IdNameItem
    {
        public int id;
        public string name;
    }

    public class IdNameStrValueItem : IdNameItem
    {
        public string value;
    }

    /// <summary>
    /// Names of the user parameters.
    /// </summary>
    public class Parameter
    {
        public const string WRITE_HISTOY = "WRITE_HISTORY";
    }

    /// <summary>
    /// The user on whose behalf data is read and written.
    /// </summary>
    public class User
    {
        private int userdataref;

        public User(int userdataref)
        {
            this.userdataref = userdataref;
        }

        public int Userdataref { get { return userdataref; } }

        /// <summary>
        /// The value of the user's parameter (NMDB.OT.ERMUSERPAR) of that name, null if not set.
        /// </summary>
        public string GetParameter(string name)
        {
            NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
            cnd[NMDB.ERM.PT.USERDATAREF].eq(userdataref);
            cnd[NMDB.ERM.PT.PARNAME].eq(name);
            NMDB.AttrVector v = Common.Connect().get(NMDB.OT.ERMUSERPAR, cnd);
            return v.Count > 0 ? (string)((NMDB.AttrObject)v[0])[NMDB.ERM.PT.PARVALUE] : null;
        }
    }
}
