using System;
using System.Collections;
using System.Collections.Generic;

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
	/// Sort keys of an index, in order: property id and direction.
	/// </summary>
	public class SortListEx : List<KeyValuePair<int, SORT>> { }

	/// <summary>
	/// An index over a shared buffer: the buffer's surface, a read-only list and the position lookups.
	/// </summary>
	public interface ISBIndex : SharedBuffer, IList
	{
		int object_pos(Object id);
		AttrVector find(AttrObject val);
		AttrVector find(AttrObject val, AttrGetFilter gf);
		AttrVector find(Object val);
		AttrVector find(Object val, AttrGetFilter gf);
		AttrObject find(AttrObject obj, bool find_pos);
		AttrObject find(AttrObject obj, bool find_pos, AttrGetFilter gf);
		AttrObject find(Object val, bool find_pos);
		AttrObject find(Object val, bool find_pos, AttrGetFilter gf);
		AttrObject object_at(int pos);
		AttrObject object_at(int pos, AttrGetFilter gf);
		AttrVector get_objects_at();
		AttrVector get_objects_at(int pos);
		AttrVector get_objects_at(int pos, int count);
		AttrVector get_objects_at(int pos, int count, AttrGetFilter gf);
		AttrVector get_ids_at();
		AttrVector get_ids_at(int pos);
		AttrVector get_ids_at(int pos, int count);
		object get_id_at(int pos);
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
}
