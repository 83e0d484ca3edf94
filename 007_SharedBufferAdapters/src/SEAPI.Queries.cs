using System.Text.RegularExpressions;
using VELVENIA;

namespace NMDB
{
	/// <summary>
	/// The queries of the SEAPI buffers (SBNode, SBPoll, SBSubtype, SBUser, SBUserData, SBProfile, SBRouter),
	/// worked over a buffer's own get_objects and 005's conditions.
	/// </summary>
	internal static class SEAPIQuery
	{
		/// <summary>
		/// Adds "property pt is v" to cnd (a new filter when cnd is null); with ignore_case a text
		/// matches whole, whatever its case.
		/// </summary>
		internal static AttrCndFilter Is(AttrCndFilter cnd, int pt, object v, bool ignore_case = false)
		{
			cnd = cnd ?? new AttrCndFilter();
			return ignore_case ? cnd[pt].mtch("(?i)^" + Regex.Escape(v.ToString()) + "$") : cnd[pt].eq(v);
		}

		/// <summary>
		/// The objects of sb meeting cnd, of one site when nSiteId isn't 0 (the site of an object is
		/// its PT.VIRTUALSITE).
		/// </summary>
		internal static AttrVector Find(SharedObjectBuffer sb, AttrCndFilter cnd, AttrGetFilter gf, int nSiteId = 0)
		{
			return sb.get_objects(gf, nSiteId == 0 ? cnd : Is(cnd, PT.VIRTUALSITE, nSiteId));
		}

		/// <summary>
		/// The first object of v, null when v is empty.
		/// </summary>
		internal static AttrObject First(AttrVector v)
		{
			return v.size() == 0 ? null : (AttrObject)v[0];
		}

		/// <summary>
		/// The object of sb meeting cnd that is marked PT.DEFAULT, null when there is none.
		/// </summary>
		internal static AttrObject Default(SharedObjectBuffer sb, AttrCndFilter cnd)
		{
			return First(sb.get_objects(Is(cnd, PT.DEFAULT, true)));
		}

		/// <summary>
		/// Another buffer of sb's server, by its DEF name.
		/// </summary>
		internal static SharedObjectBuffer Buffer(SharedObjectBuffer sb, string name)
		{
			return (SharedObjectBuffer)SharedBufferFactory.connect(sb.GetServer(), name);
		}

		/// <summary>
		/// Gives property pt the value v in each object of sb meeting cnd, through the server.
		/// </summary>
		internal static void Write(SharedObjectBuffer sb, AttrCndFilter cnd, int pt, object v)
		{
			foreach (AttrObject o in sb.get_objects(cnd ?? new AttrCndFilter()))
			{
				AttrObject chg = new AttrObject(o.ObjectType);
				chg.Id = o.Id;
				chg[pt] = v;
				sb.GetServer().set(chg);
			}
		}

		/// <summary>
		/// The groups (SB_GROUP) whose parent is nIdGroup and that hold, by the assignments of
		/// sbAssign, an object of sb meeting cnd.
		/// </summary>
		internal static AttrVector ChildGroups(SharedObjectBuffer sb, string sbAssign, int nIdGroup, AttrCndFilter cnd, AttrGetFilter gf)
		{
			AttrVector ids = sb.get_objects(cnd ?? new AttrCndFilter()).create_prop_vector(PT.ID);
			AttrVector ret = new AttrVector();
			foreach (AttrObject grp in Buffer(sb, DEF.SB_GROUP).get_objects(gf, Is(null, PT.PARENT, nIdGroup)))
				foreach (AttrObject asg in Buffer(sb, sbAssign).get_objects(Is(null, PT.GROUP, grp.Id)))
					if (ids.Contains(asg[PT.OBJECTID])) { ret.push_back(grp); break; }
			return ret;
		}
	}
}
