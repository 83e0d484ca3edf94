/*
 * Converts a group-user link, an id plus group and user references, to and from an NMDB.AttrObject
 * tagged ERMGROUPUSER; slot 1 carries the id and the GROUPREF and USERREF slots carry the
 * references.
 */
using System;

namespace TELVAVEL.WMDL.ERM
{
	public class AbstractErmGroupUser : AbstractErm
	{

		public int Id
		{
			get{return _id;}
			set{_id = value;}
		}

		
		public int Groupref
		{
			get{return _groupref;}
			set{_groupref = value;}
		}

		
		public int Userref
		{
			get{return _userref;}
			set{_userref = value;}
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject obj = new NMDB.AttrObject();
			obj.ObjectType = NMDB.OT.ERMGROUPUSER;
			obj[1] = this._id;
			
			obj[NMDB.ERM.PT.GROUPREF] = this._groupref;
			
			obj[NMDB.ERM.PT.USERREF] = this._userref;
			
			return obj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// DBNull slots are skipped, so those fields keep their current values, 0 on a fresh
			// instance; a non-null value that is not a boxed int makes the cast throw.
			if(obj[1] != DBNull.Value) this._id = (int) obj[1];

			if(obj[NMDB.ERM.PT.GROUPREF] != DBNull.Value) this._groupref = (int) obj[NMDB.ERM.PT.GROUPREF];

			if(obj[NMDB.ERM.PT.USERREF] != DBNull.Value) this._userref = (int) obj[NMDB.ERM.PT.USERREF];
			
		}

		public override int GetId()
		{
			return this._id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}

		public override void SetId(int id)
		{
			this._id = id;
		}

		public override void Fill(TELVAVEL.WMDL.AbstractDataObject obj)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#region Properties

		/// <summary>
		/// Returned by GetNMDBObjectType; because it is protected a subclass can change it, while
		/// GetNMDBObject still writes ERMGROUPUSER.
		/// </summary>
		protected int _objectType = NMDB.OT.ERMGROUPUSER;

		protected int _id = 0;

		protected int _groupref = 0;

		protected int _userref = 0;
		
		#endregion

		public AbstractErmGroupUser() {}
	}
}
