/*
 * Presents an SBNetwork over a native Tools.NetworkNative pointer, together with a Server and two
 * further native handle pointers. Nearly every public member is a convenience overload: it fills
 * in defaults (null filters, count 0, SBNMode.ID) and forwards to the fullest overload of the same
 * name, so behaviour changes belong in that overload. Teardown on both dispose paths calls
 * objx_finalize first and the base Dispose second.
 */
using System;
namespace NMDB {
	using System.Runtime.InteropServices;
	#pragma warning disable 1591

	public partial class NetworkAdapter : SBNetwork
	{
		/// <summary>
		/// Readonly fixes only this dictionary reference, so its Int32-keyed entries can still be
		/// added or removed.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<Int32,Tools.RefCountedObject> _ncmap;
		/// <summary>
		/// Raw pointer to the wrapped native buffer; the garbage collector neither tracks nor frees
		/// the memory it points to.
		/// </summary>
		unsafe protected Tools.NetworkNative* _sb;
		protected Server _srv;
		unsafe protected Tools.ApiServerHandle* _apSrv;
		unsafe protected Tools.ParentBufferHandle* _sbParent;

		/// <summary>
		/// PHandler for finilize.
		/// </summary>
		void op_finalize()
		{
			// This makes the same call that both Dispose branches make before they hand off to the
			// base class.
			objx_finalize();
		}

		/// <inheritdoc cref="SBNetwork.GetServer"/>
		public override Server GetServer() { return _srv; }
	

		/// <inheritdoc cref="SBNetwork.add_nc(ISBNotify)"/>
		public override void add_nc (ISBNotify nc)
		{
			// An omitted mode becomes SBNMode.ID and the third argument becomes null; the
			// two-argument overload below keeps the caller's mode but also passes null.
			add_nc ( nc, SBNMode.ID , null );
		}

		/// <inheritdoc cref="SBNetwork.add_nc(ISBNotify,SBNMode)"/>
		public override void add_nc ( ISBNotify nc , SBNMode mode )
		{
			add_nc ( nc , mode , null );
		}

		/// <inheritdoc cref="SBNetwork.get_objects(SharedBuffer)"/>
		public override AttrVector get_objects ( SharedBuffer sb )
		{
			return get_objects ( sb , null );
		}

		/// <inheritdoc cref="SBNetwork.get_objects(AttrVector)"/>
		public override AttrVector get_objects ( AttrVector vIds )
		{
			return get_objects ( vIds , null );
		}

		/// <inheritdoc cref="SBNetwork.get_objects()"/>
		public override AttrVector  get_objects ()
		{
			// Count 0 with both filters null; the filter-only overloads below reuse the same 0, so
			// they differ from this call only in which filter slot is filled.
			return get_objects ( 0 , null , null );
		}

		/// <inheritdoc cref="SBNetwork.get_objects(AttrCndFilter)"/>
		public override AttrVector get_objects ( AttrCndFilter cnd )
		{
			return get_objects ( 0 , null , cnd );
		}

		/// <inheritdoc cref="SBNetwork.get_objects(AttrGetFilter)"/>
		public override AttrVector get_objects ( AttrGetFilter gf )
		{
			return get_objects ( 0 , gf , null );
		}

		/// <inheritdoc cref="SBNetwork.get_objects(AttrGetFilter,AttrCndFilter)"/>
		public override AttrVector get_objects ( AttrGetFilter gf , AttrCndFilter cnd )
		{
			return get_objects ( 0 , gf , cnd );
		}

		/// <inheritdoc cref="SBNetwork.get_objects(Int32)"/>
		public override AttrVector get_objects ( Int32 count )
		{
			return get_objects ( count , null , null );
		}

		/// <inheritdoc cref="SBNetwork.get_objects(Int32,AttrCndFilter)"/>
		public override AttrVector get_objects ( Int32 count , AttrCndFilter cnd )
		{
			return get_objects ( count , null , cnd );
		}

		/// <inheritdoc cref="SBNetwork.get_objects(Int32,AttrGetFilter)"/>
		public override AttrVector get_objects ( Int32 count , AttrGetFilter gf )
		{
			return get_objects ( count , gf , null );
		}

		/// <inheritdoc cref="SBNetwork.get_object(System.Object)"/>
		public override AttrObject get_object ( System.Object id )
		{
			return get_object ( id , null );
		}

		/// <inheritdoc cref="SBNetwork.get_next_objects(System.Object,Int32)"/>
		public override AttrVector get_next_objects ( System.Object pre_id , Int32 count )
		{
			// The argument order is pre_id, count, get filter, condition filter; here both filters
			// are null, and the next two overloads each fill exactly one.
			return get_next_objects ( pre_id , count , null , null );
		}

		/// <inheritdoc cref="SBNetwork.get_next_objects(System.Object,Int32,AttrCndFilter)"/>
		public override AttrVector get_next_objects ( System.Object pre_id , Int32 count ,
				AttrCndFilter cnd )
		{
			return get_next_objects ( pre_id , count , null , cnd );
		}

		/// <inheritdoc cref="SBNetwork.get_next_objects(System.Object,Int32,AttrGetFilter)"/>
		public override AttrVector get_next_objects ( System.Object pre_id , Int32 count , AttrGetFilter gf )
		{
			return get_next_objects ( pre_id , count , gf , null );
		}

		/// <inheritdoc cref="SBNetwork.create_index(Int32)"/>
		public override ISBIndex create_index ( Int32 pt )
		{
			// Defaults are an ascending case-insensitive sort (SCM.IGNORE) and no string sort. Changing
			// them alters every caller of the short overloads.
			return create_index ( pt , SORT.ASC , false , SCM.IGNORE );
		}

		/// <inheritdoc cref="SBNetwork.create_index(Int32,SORT)"/>
		public override ISBIndex create_index ( Int32 pt , SORT so )
		{
			// This keeps the caller's sort order but still forces string sort off and the IGNORE
			// mode, matching the one-argument form.
			return create_index ( pt , so , false , SCM.IGNORE );
		}

		/// <inheritdoc cref="SBNetwork.create_index(Int32,SORT,Boolean)"/>
		public override ISBIndex create_index ( Int32 pt , SORT so ,
				[MarshalAs(UnmanagedType.U1)] bool use_string_sort )
		{
			// use_string_sort passes through unchanged, and only the mode defaults to ignoring case.
			return create_index ( pt , so , use_string_sort , SCM.IGNORE );
		}

		/// <inheritdoc cref="System.Collections.IEnumerable.GetEnumerator()"/>
		public override System.Collections.IEnumerator GetEnumerator ()
		{
			 // Each call builds a new SBEnumerator bound to this adapter, so every foreach gets
			 // its own enumerator object.
			 return new SBEnumerator(this);
		}

		/// <inheritdoc cref="SBNetwork.Dispose(Boolean)"/>
		protected override void Dispose (
				[MarshalAs(UnmanagedType.U1)] bool b )
		{
			// Under the standard dispose pattern, b is true for a Dispose() call and false for a
			// finalizer call; both branches run the same steps and differ only in the flag passed
			// to the base.
			if ( b )
			{
				// disposing
				try
				{
					objx_finalize();
				}
				finally
				{
					// Because this is a finally block, base.Dispose(true) runs even if
					// objx_finalize throws; that exception still propagates after the base call
					// returns.
					base.Dispose(true);
				}
			}
			else
			{
				// m_finalize
				try
				{
					objx_finalize();
				}
				finally
				{
					// The finalizer path keeps the same ordering: base.Dispose(false) runs whether
					// or not objx_finalize completes.
					base.Dispose(false);
				}
			}
		}

	}
	#pragma warning restore 1591
}
