using System.Collections.Generic;
using VELVENIA;

namespace NMDB
{
	/// <summary>
	/// SBSubtype's queries over the managed objects: states, variables (PT.VARIABLE, objects with
	/// NAME and VALUE), lookups and the properties of a sequence.
	/// </summary>
	public partial class SubtypeBase
	{
		public override void clearStates() { clearStates(null); }
		public override void clearStates(AttrCndFilter cnd) { SEAPIQuery.Write(this, cnd, PT.STATE, 0); }

		public override void clearVariablesEx() { clearVariablesEx(null); }
		public override void clearVariablesEx(AttrCndFilter cnd) { SEAPIQuery.Write(this, cnd, PT.VARIABLE, new AttrVector()); }
		public override void clearVariables(int nMO) { clearVariablesEx(SEAPIQuery.Is(null, PT.ID, nMO)); }

		/// <summary>
		/// The variables of the MO named szVar (every one when szVar is empty).
		/// </summary>
		public override AttrVector getVariables(int nMO, string szVar)
		{
			AttrVector ret = new AttrVector();
			foreach (AttrObject v in variables(nMO))
				if (string.IsNullOrEmpty(szVar) || szVar.Equals(v[PT.NAME])) ret.push_back(v);
			return ret;
		}

		/// <summary>
		/// The variables named szVar lose their values; the others stay.
		/// </summary>
		public override void clearVariableValues(int nMO, string szVar)
		{
			AttrVector vars = variables(nMO);
			foreach (AttrObject v in vars)
				if (szVar.Equals(v[PT.NAME])) v.Remove(PT.VALUE);
			SEAPIQuery.Write(this, SEAPIQuery.Is(null, PT.ID, nMO), PT.VARIABLE, vars);
		}

		/// <summary>
		/// vecVars take the place of the variables named szVar, each under that name.
		/// </summary>
		public override void setVariables(int nMO, string szVar, AttrVector vecVars)
		{
			AttrVector vars = new AttrVector();
			foreach (AttrObject v in variables(nMO))
				if (!szVar.Equals(v[PT.NAME])) vars.push_back(v);
			foreach (AttrObject v in vecVars) { v[PT.NAME] = szVar; vars.push_back(v); }
			SEAPIQuery.Write(this, SEAPIQuery.Is(null, PT.ID, nMO), PT.VARIABLE, vars);
		}

		AttrVector variables(int nMO)
		{
			AttrObject mo = SEAPIQuery.First(get_objects(SEAPIQuery.Is(null, PT.ID, nMO)));
			return mo != null && mo.exists(PT.VARIABLE) ? (AttrVector)mo[PT.VARIABLE] : new AttrVector();
		}

		public override AttrObject getObjectByUUID(string szUUID) { return getObjectByUUID(szUUID, null); }
		public override AttrObject getObjectByUUID(string szUUID, AttrGetFilter gfMO) { return SEAPIQuery.First(SEAPIQuery.Find(this, SEAPIQuery.Is(null, PT.UUID, szUUID, true), gfMO)); }

		public override AttrVector getAvailSequencePropId(int nSequenceId) { return getAvailSequencePropId(nSequenceId, null); }
		/// <summary>
		/// The property ids of a sequence (its items in SB_CLASS_SEQUENCE meeting cnd), in the
		/// items' order (PT.ORDER).
		/// </summary>
		public override AttrVector getAvailSequencePropId(int nSequenceId, AttrCndFilter cnd)
		{
			AttrCndFilter seq = SEAPIQuery.Is(null, PT.SEQUENCE, nSequenceId);
			AttrVector items = SEAPIQuery.Buffer(this, DEF.SB_CLASS_SEQUENCE).get_objects(cnd == null ? seq : seq.op_LogicalAnd(cnd));
			items.sort(new ObjectPred(PT.ORDER));
			return items.create_prop_vector(PT.PROPERTY);
		}

		/// <summary>
		/// How many MOs have every property value the policy object holds.
		/// </summary>
		public override int getPolicyCount(AttrObject objPolicy)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			foreach (KeyValuePair<int, object> p in objPolicy) cnd[p.Key].eq(p.Value);
			return get_objects(cnd).size();
		}
	}
}
