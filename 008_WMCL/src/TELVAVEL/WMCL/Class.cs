/*
 * Holds two plain data records, Message and Status, and a TreeServer wrapper that forwards
 * neighbour and path-search queries to CPhysicalNearness. TreeServer keeps no state of its own:
 * each method builds a new CPhysicalNearness and reinterprets the Attr of an NMDB object as the
 * matching CINEMA pointer type. For path searches, the id returned by StartPathSearch is the only
 * link to the later GetPathSearch and StopPathSearch calls.
 */
using System;
using System.Runtime.InteropServices;
using NMDB;
using CINEMA;

namespace TELVAVEL.WMCL
{
	public class Message : IDisposable
	{
		public string _eventType;

		public int _nID;

		public int _nCount;

		public  int _nMessageType;

		public  int _nWaiting;

		public int _usPortNr;

		public string _rsNodeName;

		public string _rsIpAddress;

		public string _rsMessage;

	    public Message()
		{
			this._nCount = 1;
			this._nID = 58;
			this._usPortNr = 42379;
			this._nWaiting = 10;
			this._eventType = "Info";
			this._rsMessage = "";
			this._nMessageType = 5010;
			this._rsNodeName = "";
			this._rsIpAddress = "127.0.0.1";
		}

		public void Dispose()
		{
			this.Dispose(true);
            GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Empty override point: the public Dispose calls it with true and then suppresses
		/// finalization.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bIsDispose)
		{
		}

	}

	public class Status : IDisposable
	{
		public int _nodeId;

		public int _level;

		public int _moTypeId;

		public string _host;

		public ushort _port;

		public string _severity;

		public string _nodeName;

		public string _moTypeName;

		public string _moName;

		public string _pollName;

		/// <summary>
		/// Every string starts as the same empty string and every number as zero, so no field is
		/// null after construction.
		/// </summary>
		public Status()
		{
			string text = "";
			this._host = text;
			this._moTypeName = text;
			this._moName = text;
			this._pollName = text;
			this._level = 0;
			this._port = 0;
			this._severity = text;
			this._nodeId = 0;
			this._nodeName = text;
			this._moTypeId = 0;
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bIsDispose)
		{
		}
	}



    public class TreeServer : IDisposable
    {
        public TreeServer()
        {
        }

        /// <summary>
        /// The vector's Attr is cast straight to a CINEMA AttrVector pointer, so both types must
        /// share one layout.
        /// </summary>
        public unsafe void GetNeighbourNodes(int ntreeid, int ntopnode, NMDB.AttrVector @vecparents)
        {
            new CPhysicalNearness().GetNeighbourNodes(ntreeid, ntopnode, (CINEMA.AttrVector*)@vecparents.Attr);
        }

        public unsafe void GetNeighbours(int selectedTree, int topTreeNodeId, NMDB.AttrVector @vec)
        {
            new CPhysicalNearness().GetNeighbours(selectedTree, topTreeNodeId, (CINEMA.AttrVector*)@vec.Attr);
        }

        /// <summary>
        /// The returned id is what GetPathSearch and StopPathSearch take to refer to this search.
        /// </summary>
        public unsafe int StartPathSearch(int nselectedtree, int nstartnode, int nendnode, int ntopnode, NMDB.AttrObject @ofilter)
	    {
            return new CPhysicalNearness().StartPathSearch(nselectedtree, nstartnode, nendnode, ntopnode, (CINEMA.AttrObject*)@ofilter.Attr);
	    }

        public unsafe int GetPathSearch(int npathsearchid, NMDB.AttrVector vecpaths)
        {
            return new CPhysicalNearness().GetPathSearch(npathsearchid, (CINEMA.AttrVector*)vecpaths.Attr);
        }

        public void StopPathSearch(int npathsearchid)
        {
            new CPhysicalNearness().StopPathSearch(npathsearchid);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bIsDispose)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
