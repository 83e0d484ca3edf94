using System;
using System.Collections.Generic;
using NMDB;
using log4net;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Wrapper of one database object. By default it keeps the object as read from the server, so
	/// an update writes back every property it had.
	/// </summary>
	public abstract class AbstractErm
	{
		private int ermType;
		private AttrObject ermObj;

		protected AbstractErm() : this(0) { }

		protected AbstractErm(int objectType)
		{
			ermType = objectType;
			ermObj = new AttrObject(objectType);
		}

		protected object this[int pt]
		{
			get { return ermObj[pt]; }
			set { ermObj[pt] = value; }
		}

		public virtual AttrObject GetNMDBObject()
		{
			ermObj.ObjectType = ermType;
			return ermObj;
		}

		public virtual void SetNMDBObject(AttrObject obj) { ermObj = obj; }

		public virtual int GetId() { return ermObj[1] as int? ?? 0; }

		public virtual int GetNMDBObjectType() { return ermType; }

		public virtual void SetId(int id) { ermObj[1] = id; }

		public virtual void Fill(AbstractDataObject obj) { }
	}

	/// <summary>
	/// Reads and writes <see cref="AbstractErm"/> objects on the server, or within a traced
	/// transaction.
	/// </summary>
	public class AbstractErmFactory
	{
		public static readonly ILog Log = LogManager.GetLogger(typeof(AbstractErmFactory));

		protected Server _srv;

		public AbstractErmFactory()
		{
			_srv = Common.Connect();
		}

		/// <summary>
		/// Fills obj with the stored object of its type and id; obj stays as it is if there is none.
		/// </summary>
		public void Get(int id, AbstractErm obj)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[1].eq(id);
			AttrVector v = _srv.get(obj.GetNMDBObjectType(), cnd);
			if (v.Count > 0)
				obj.SetNMDBObject((AttrObject)v[0]);
		}

		/// <summary>
		/// Creates the objects in one call; each gets its new id.
		/// </summary>
		public void Insert(List<AbstractErm> items)
		{
			AttrVector v = ToVector(items);
			_srv.create(v);
			for (int i = 0; i < items.Count; i++)
				items[i].SetId((int)((AttrObject)v[i])[1]);
		}

		public void Update(AbstractErm item)
		{
			_srv.set(item.GetNMDBObject());
		}

		public void Update(List<AbstractErm> items, DBTraceMod trans, bool commit)
		{
			trans.set(ToVector(items));
			if (commit)
				trans.commit();
		}

		public void Delete(AbstractErm item)
		{
			_srv.del(item.GetNMDBObject());
		}

		public void Delete(List<AbstractErm> items, DBTraceMod trans, bool commit)
		{
			trans.del(ToVector(items));
			if (commit)
				trans.commit();
		}

		private static AttrVector ToVector(List<AbstractErm> items)
		{
			AttrVector v = new AttrVector();
			foreach (AbstractErm item in items)
				v.push_back(item.GetNMDBObject());
			return v;
		}
	}
}
