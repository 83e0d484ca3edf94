using System;

namespace TELVAVEL.WMDL.ERM
{
	internal class AbstractErmResponsible : AbstractErm
	{
		/// <summary>
		/// Identifier. 
		/// </summary>
		public int Id
		{
			get {return _id;}
			set {_id = value;}
		}
		/// <summary>
		/// Name.
		/// </summary>
		public string Name
		{
			get {return _name;}
			set {_name = value;}
		}
		/// <summary>
		/// Description.
		/// </summary>
		public string Description
		{
			get {return _description;}
			set {_description = value;}
		}


		protected int _objectType = NMDB.OT.ERMRESPONSIBLE;
		protected int _id = 0;
		protected string _name = "";
		protected string _description = "";


		public AbstractErmResponsible()
		{
		}

		/// <summary>
		/// Create temporary NMDB object and fill it.
		/// </summary>
		/// <returns>NMDB.AttrObject</returns>
		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject result = new NMDB.AttrObject();
			// This constant does not follow _objectType, so it stays NMDB.OT.ERMRESPONSIBLE even if
			// that field is reassigned.
			result.ObjectType = NMDB.OT.ERMRESPONSIBLE;

			// Attribute indices 1, 16 and 17 must match those read in SetNMDBObject.
			result[1] = _id;
			result[16] = _name;
			result[17] = _description;

			return result;
		}
		/// <summary>
		/// Fill members with NMDB object values.
		/// </summary>
		/// <param name="obj"></param>
		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// A DBNull attribute leaves the current field unchanged, so it keeps 0 or "" on a new
			// object. A non-DBNull value of another type throws InvalidCastException.
			if (obj[1] != System.DBNull.Value) _id = (int)obj[1];
			if (obj[16] != System.DBNull.Value) _name = (string)obj[16];
			if (obj[17] != System.DBNull.Value) _description = (string)obj[17];
		}
		/// <summary>
		/// Return object identifier which member stores.
		/// </summary>
		/// <returns></returns>
		public override int GetId() {return _id;}

		public override int GetNMDBObjectType() {return _objectType;}

		/// <summary>
		/// Store object identifier.
		/// </summary>
		/// <param name="id"></param>
		public override void SetId(int id) {_id = id;}

		/// <summary>
		/// Fill abstract WM object.
		/// </summary>
		/// <param name="obj">Responsible</param>
		public override void Fill(AbstractDataObject obj)
		{
			// The object passed in must be a Responsible, or the cast throws.
			Responsible typedObj = (Responsible)obj;
			
			typedObj.Description = _description;
			typedObj.Id = _id;
			typedObj.Name = _name;

			obj = typedObj;
		}

	}
}
