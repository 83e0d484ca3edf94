/*
 * Binds each database object type to a wrapper class, gives some wrappers typed accessors over
 * property ids of the wrapped object, and adds factories that read one wrapper by id. Each
 * constructor passes its object type to AbstractErm, which creates an empty AttrObject of that
 * type. The factories then hand the new wrapper to AbstractErmFactory.Get, which swaps in the
 * server's object when one with that id exists.
 */
using System;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// These five classes add nothing beyond their object type, so their data is reached only
	/// through AbstractErm's members.
	/// </summary>
	public class AbstractErmAuthorizationGroup : AbstractErm
	{
		public AbstractErmAuthorizationGroup() : base(OT.ERMAUTHORIZATIONGROUP) { }
	}

	public class AbstractErmCategoryProject : AbstractErm
	{
		public AbstractErmCategoryProject() : base(OT.ERMCATEGORYPROJECT) { }
	}

	public class AbstractErmListfield : AbstractErm
	{
		public AbstractErmListfield() : base(OT.ERMLISTFIELD) { }
	}

	public class AbstractErmGroupPrivilege : AbstractErm
	{
		public AbstractErmGroupPrivilege() : base(OT.ERMGROUPPRIVILEGE) { }
	}

	public class AbstractErmEscalationTask : AbstractErm
	{
		public AbstractErmEscalationTask() : base(OT.ERMESCALATIONTASK) { }
	}

	internal class ErmCalendarProject : AbstractErm
	{
		/// <summary>
		/// The const lets callers learn the object type without creating a wrapper, and it is the
		/// same value the constructor passes to the base.
		/// </summary>
		public const int NmdbObjectType = OT.ERMCALENDARPROJECT;
		public ErmCalendarProject() : base(NmdbObjectType) { }
	}

	internal class ErmCalendarentry : AbstractErm
	{
		public const int NmdbObjectType = OT.ERMCALENDARENTRY;
		public ErmCalendarentry() : base(NmdbObjectType) { }
	}

	internal class ErmMessage : AbstractErm
	{
		public const int NmdbObjectType = OT.ERMMESSAGE;
		public ErmMessage() : base(NmdbObjectType) { }
	}

	internal class ErmCompany : AbstractErm
	{
		public const int NmdbObjectType = OT.ERMCOMPANY;
		public ErmCompany() : base(NmdbObjectType) { }
	}

	internal class ErmUserdataadd : AbstractErm
	{
		public const int NmdbObjectType = OT.ERMUSERDATAADD;
		public ErmUserdataadd() : base(NmdbObjectType) { }
	}

	/// <summary>
	/// Link of an object to a node group.
	/// </summary>
	public class NMNodeGroup : AbstractErm
	{
		public const int NmdbObjectType = OT.NODEGROUPNODE;
		public NMNodeGroup() : base(NmdbObjectType) { }
		/// <summary>
		/// Nmid is the link object's own id (property 1), not the group or linked object, whose ids
		/// NMNODEGROUPATTRID lists separately.
		/// </summary>
		public int Nmid { get { return GetId(); } }
	}

	/// <summary>
	/// Name record of a node.
	/// </summary>
	public class NMName : AbstractErm
	{
		public NMName() : base(OT.NODE) { }
		/// <summary>
		/// The string getter returns null for a null value, but the DateTime and int getters throw
		/// when unboxing null, unlike GetId, which falls back to 0.
		/// </summary>
		public string Nmname { get { return (string)this[16]; } set { this[16] = value; } }
		public DateTime Nmmoddate { get { return (DateTime)this[1827]; } set { this[1827] = value; } }
		public int Nmmodsource { get { return (int)this[1826]; } set { this[1826] = value; } }
		public int Nmmoduser { get { return (int)this[1831]; } set { this[1831] = value; } }
	}

	/// <summary>
	/// Managed object.
	/// </summary>
	public class NMSubtype : AbstractErm
	{
		public NMSubtype() : base(OT.SUBTYPE) { }
		public string Nmname { get { return (string)this[16]; } set { this[16] = value; } }
		public string Nmautoname { get { return (string)this[1734]; } set { this[1734] = value; } }
		/// <summary>
		/// NMName, NMSubtype and NMSubtypeProp read the same property ids (1827, 1628, 1831) under
		/// different accessor names.
		/// </summary>
		public DateTime Nmmoddate { get { return (DateTime)this[1827]; } set { this[1827] = value; } }
		public int Nmsource { get { return (int)this[1628]; } set { this[1628] = value; } }
		public int Nmmoduser { get { return (int)this[1831]; } set { this[1831] = value; } }
	}

	/// <summary>
	/// Property row of a managed object.
	/// </summary>
	public class NMSubtypeProp : AbstractErm
	{
		public NMSubtypeProp() : base(OT.SUBTYPE_PROP) { }
		public DateTime Nmdate { get { return (DateTime)this[1827]; } set { this[1827] = value; } }
		public int Nmsource { get { return (int)this[1628]; } set { this[1628] = value; } }
		public int Nmuserdataref { get { return (int)this[1831]; } set { this[1831] = value; } }
		public string Nmvalue { get { return (string)this[1312]; } set { this[1312] = value; } }
		public string Nmvalueraw { get { return (string)this[1760]; } set { this[1760] = value; } }
	}

	public class NMNameFactory : AbstractErmFactory
	{
		public NMName GetNMName(int id)
		{
			// If the server has no node with this id, Get leaves the wrapper untouched, so the
			// caller gets an unfilled wrapper rather than null.
			NMName aDbObj = new NMName();
			this.Get(id, aDbObj);
			return aDbObj;
		}
	}

	public class NMSubtypeFactory : AbstractErmFactory
	{
		public NMSubtype GetNMSubtype(int id)
		{
			NMSubtype aDbObj = new NMSubtype();
			this.Get(id, aDbObj);
			return aDbObj;
		}
	}

	public class NMSubtypePropFactory : AbstractErmFactory
	{
		public NMSubtypeProp GetNMSubtypeProp(int id)
		{
			NMSubtypeProp aDbObj = new NMSubtypeProp();
			this.Get(id, aDbObj);
			return aDbObj;
		}
	}
}
