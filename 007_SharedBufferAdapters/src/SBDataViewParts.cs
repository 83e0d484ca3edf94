using System;
using System.ComponentModel;
using System.Reflection;
using System.Reflection.Emit;

namespace NMDB
{
	public abstract partial class SBDataView
	{
		/// <summary>
		/// Appends a sort key; the first key is the view's main sort. A column added by AddProp sorts by
		/// its sorting property, in its own string mode when it has one, else in DefaultSortMode.
		/// </summary>
		void add_to_sort(int pt, ListSortDirection dir) {
			if (_sort_list.Count == 0) { _main_sort_prop = pt; _main_sort_dir = dir; }
			Prop p;
			if (!_mProp.TryGetValue(pt, out p)) p = new Prop(null, pt, SCM.NONE);
			_sort_list.Add(new SortListEx.Part(p.sort_pt, Module1.ToSortKind(dir), p.sort_mode != SCM.NONE ? p.sort_mode : _scmDefault));
		}
	}

	public partial class SBDataViewE
	{
		/// <summary>
		/// Gives the wrapper type a read-only column property that reads property pt of its object.
		/// </summary>
		void _AddProp(int pt, string name) {
			MethodBuilder get = _myTypeBuilder.DefineMethod("get_" + name, MethodAttributes.Public | MethodAttributes.SpecialName | MethodAttributes.HideBySig, typeof(object), Type.EmptyTypes);
			ILGenerator il = get.GetILGenerator();
			il.Emit(OpCodes.Ldarg_0);
			il.Emit(OpCodes.Ldc_I4, pt);
			il.Emit(OpCodes.Call, typeof(VELVENIAObjectWrapper).GetMethod("GetProp"));
			il.Emit(OpCodes.Ret);
			_myTypeBuilder.DefineProperty(name, PropertyAttributes.None, typeof(object), null).SetGetMethod(get);
		}
	}
}
