/*
 * Holds one calendar record as plain mutable state: id, deleted flag, name, description, two
 * timestamps, and lists of entries and linked projects, each exposed by an unchecked get/set
 * property.
 */
using System;
using System.Collections.Generic;

namespace TELVAVEL.WMDL {
	/// <summary>
	///  This is a data object, it contains the form of a time schedule, the work hours of a remedy project (calendar)
	/// </summary>
	public class Calendar : AbstractDataObject {
		#region data members declaration
		private int _id=0;
		/// <summary>
		/// An int flag; nothing here limits its values.
		/// </summary>
		private int _deleted=0;
		private string _name="";
		private string _description="";
		/// <summary>
		/// Lists start empty, not null, but the setters store any list given, null included.
		/// </summary>
		private List<CalendarEntry> _entries=new List<CalendarEntry>();
		private List<CalendarProject> _projects=new List<CalendarProject>();
		/// <summary>
		/// Never set here, so both timestamps stay at DateTime.MinValue until assigned.
		/// </summary>
		private System.DateTime _created;
		private System.DateTime _lastchange;
		#endregion

		#region properties
		public int Id {
			get {return _id;}
			set {_id=value;}
		}

		public List<CalendarEntry> Entries {
			get {return _entries;}
			set {_entries=value;}
		}

		public List<CalendarProject> Projects {
			get {return _projects;}
			set {_projects=value;}
		}

		public int Deleted {
			get {return _deleted;}
			set {_deleted=value;}
		}

		public string Name {
			get { return _name; }
			set { _name = value; }
		}

		public string Description {
			get { return _description; }
			set { _description = value; }
		}

		public System.DateTime Created {
			get {return _created;}
			set {_created=value;}
		}
		public System.DateTime Lastchange {
			get {return _lastchange;}
			set {_lastchange=value;}
		}
		#endregion
	}
}
