using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace NMDB
{
	/// <summary>
	/// Notices to a buffer's clients: by object id, or with the properties of the changed objects.
	/// </summary>
	public enum SBNMode { ID, PROP }

	/// <summary>
	/// A client of a buffer's notices (add_nc/rem_nc); it hears the objects added to the buffer.
	/// </summary>
	public interface ISBNotify
	{
		void notify_add(AttrVector vData);
	}

	/// <summary>
	/// Sort keys of an index, in order: property id, direction and string mode.
	/// </summary>
	public class SortListEx : List<SortListEx.Part>
	{
		public struct Part
		{
			public int pt; public SORT so; public SCM scm;
			public Part(int pt, SORT so, SCM scm) { this.pt = pt; this.so = so; this.scm = scm; }
		}
	}

	/// <summary>
	/// An index over a shared buffer: the buffer's surface, a read-only list and lookups by position.
	/// </summary>
	public interface ISBIndex : SharedBuffer, IList
	{
		int object_pos(Object id);
		AttrObject object_at(int pos);
	}

	/// <summary>
	/// C++ Name : SOIndexRemote&lt;CINEMA::SharedObjectFilterIndex, SharedObjectFilterIndex, SharedObjectBuffer&gt;
	/// </summary>
	public abstract class SharedIndexRemote : SharedObjectFilterIndex { }

	/// <summary>
	/// C++ Name : SOIndexRemote&lt;CINEMA::SharedObjectIndex, SharedObjectIndex, SharedObjectBuffer&gt;
	/// </summary>
	public abstract class SharedObjectIndexRemoteBase : SharedObjectIndex { }

	/// <summary>
	/// Gives the adapter of a buffer by its name on the server (the SharedBufferServer* names of DEF).
	/// </summary>
	public static partial class SharedBufferFactory
	{
		static readonly Dictionary<string, Func<Server, string, SharedBuffer>> _adapters = new Dictionary<string, Func<Server, string, SharedBuffer>>();

		public static SharedBuffer connect(Server srv, string name)
		{
			return _adapters[name](srv, name);
		}
	}


	// The native factories of filters and indexes over a buffer.
	public abstract partial class SBFilter
	{
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] public static extern SBFilter create(SharedBuffer sb, AttrCndFilter cnd, AttrGetFilter gf);
	}

	public abstract partial class SBIndex
	{
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] public static extern SBIndex create(SharedBuffer sb, int pt, SORT so, bool use_string_sort, SCM string_sort_case_mode);
	}
	public partial class SBEnumerator
	{
		/// <summary>
		/// Pages through the buffer one object at a time, each after the current one's id.
		/// </summary>
		public virtual bool MoveNext() {
			AttrVector v = _curr == null ? _sb.get_objects(1) : _sb.get_next_objects(_curr.Id, 1);
			if (v.size() == 0) return false;
			_curr = (AttrObject)v[0];
			return true;
			}
		}

	public partial class SBIndexEnum
	{
		public virtual bool MoveNext() {
			if (_pos + 1 >= _sb.size()) return false;
			_curr = _sb.object_at(++_pos);
			return true;
			}
		}
}
