using System;
using log4net;
using NMDBIDENTIF6lib;
using NMDB;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Represents DataBaseObject "ESCALATIONTASK"
	/// </summary>
	public class EscalationTask : AbstractDataObject
	{
		#region Declare members
		/// <summary>
		/// Id.
		/// </summary>
		protected int _id = 0;

		/// <summary>
		/// Stateid.
		/// </summary>
		protected int _stateid = 0;

		/// <summary>
		/// Starttime.
		/// </summary>
		protected DateTime _starttime;

		/// <summary>
		/// Taskref.
		/// </summary>
		protected int _taskref = 0;

		/// <summary>
		/// Escalationsetref.
		/// </summary>
		protected int _escalationsetref = 0;

		/// <summary>
		/// Escalationlevel.
		/// </summary>
		protected int _escalationlevel = 0;

		/// <summary>
		/// Escalationtime.
		/// </summary>
		protected DateTime _escalationtime;

		/// <summary>
		/// Escalationstate.
		/// </summary>
		protected int _escalationstate = 0;
		#endregion

		#region Public properties
		/// <summary>
		/// Id..
		/// </summary>
		public int Id
		{
			// EscalationTask is a plain holder: the properties only read and write their backing
			// fields with no checks, and the two DateTime fields default to DateTime.MinValue
			// until set.
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Starttime.
		/// </summary>
		public DateTime Starttime
		{
			get { return _starttime; }
			set { _starttime = value; }
		}

		/// <summary>
		/// Escalationtime.
		/// </summary>
		public DateTime Escalationtime
		{
			get { return _escalationtime; }
			set { _escalationtime = value; }
		}

		/// <summary>
		/// Stateid.
		/// </summary>
		public int Stateid
		{
			get { return _stateid; }
			set { _stateid = value; }
		}

		/// <summary>
		/// Taskref.
		/// </summary>
		public int Taskref
		{
			get { return _taskref; }
			set { _taskref = value; }
		}

		/// <summary>
		/// Escalationsetref.
		/// </summary>
		public int Escalationsetref
		{
			get { return _escalationsetref; }
			set { _escalationsetref = value; }
		}

		/// <summary>
		/// Escalationlevel.
		/// </summary>
		public int Escalationlevel
		{
			get { return _escalationlevel; }
			set { _escalationlevel = value; }
		}

		/// <summary>
		/// Escalationstate.
		/// </summary>
		public int Escalationstate
		{
			get { return _escalationstate; }
			set { _escalationstate = value; }
		}
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="EscalationTask"/> class.
		/// </summary>
		public EscalationTask()
        {
        }
    }
}

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Database object wrapper for escalation tasks.
	/// </summary>
    internal class ErmEscalationTask : AbstractErmEscalationTask
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="ErmEscalationTask"/> class.
		/// </summary>
        public ErmEscalationTask() : base()
		{
		}
    }
}
