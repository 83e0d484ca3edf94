/*
 * Lets the user pick a buffer from a tree, connect to it through a cached server connection, and
 * browse its objects in a read-only grid. The grid's columns come from the properties of the
 * buffer's first object. Selecting rows fetches the full objects and shows them three ways: as
 * indented XML, as escaped text in an XML view, and as plain text. A sort-mode menu stores a value
 * that is applied to the current view and to every view created later. Two load-through buttons
 * start a worker thread that enumerates the view or the buffer, with progress and button state
 * pushed back to the UI thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using NMDB;

namespace DisplaySB
{
    /// <summary>
    /// Main form.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Cached connection. GetServer probes it before use and replaces it when the probe throws;
        /// it stays null if connecting fails.
        /// </summary>
        private Server _srv;
        /// <summary>
        /// Buffer of the selected tree node. It is reset to null on every selection and stays null
        /// for group nodes or when no buffer is found.
        /// </summary>
        private SharedBuffer _sb;
        /// <summary>
        /// Data source of dGrid. Grid row indexes are used directly as indexes into this view.
        /// </summary>
        private SBDataView _sbView;
        /// <summary>
        /// Sort mode from the menu, starting at SCM.NONE. It is copied into each new view when that
        /// view is created.
        /// </summary>
        private SCM _scm;
        /// <summary>
        /// The menu item currently checked, kept so ClickSort can uncheck it when another item is
        /// chosen.
        /// </summary>
        private ToolStripMenuItem _scmItem;
        /// <summary>
        /// Shared by selection timing and sort timing. It first holds a start tick, and in
        /// tvSB_AfterSelect it is then overwritten with the elapsed milliseconds.
        /// </summary>
        private int _perfTickCount;
        private System.Threading.Thread _load_thread;
        /// <summary>
        /// Set by the Stop button and polled by the worker before each object; LTStart resets it to
        /// false.
        /// </summary>
        private bool _load_thread_stop;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            _sb = null;
            _scm = SCM.NONE;
            _srv = null;
            tbXmlBrows.DocumentText = "";
            tbXmlBrows2.DocumentText = "";
            // Setting SelectedNode raises AfterSelect for node 0, "nmsClass ". That node has no
            // Tag and its text does not start with "SB", so no connection is made at startup.
            tvSB.ExpandAll();
            tvSB.SelectedNode = tvSB.Nodes[0];
        }

        /// <summary>
        /// Typedef for a controlthread safe print function.
        /// </summary>
        private delegate void AddLineCallback(params object[] str);
        /// <summary>
        /// Prints multiple objects or string into the dbg pane.
        /// </summary>
        /// <param name="obj">The objects to print.</param>
        public void print(params object[] obj)
        {
            // When called from the load thread, the call is re-run synchronously on the UI thread.
            // The array is wrapped so the params parameter receives the original objects.
            if (tbDbg.InvokeRequired)
            {
                AddLineCallback acb = new AddLineCallback(this.print);
                this.Invoke(acb, new object[] { obj });
                return;
            }
            StringBuilder sb = new StringBuilder();
            foreach (Object o in obj)
            {
                if (o == null)
                    sb.Append("[NULL]");
                else
                    sb.Append(o.ToString());
            }
            sb.AppendLine();
            // find whether at end of text
            int startpos = tbDbg.SelectionStart;
            int len = tbDbg.SelectionLength;
            // The caret sits at the end unless the user moved it. This decides between
            // auto-scrolling and keeping the user's place.
            bool atend = tbDbg.SelectionStart == tbDbg.TextLength;
            // Assigning Text resets the selection, which is why the position and length were saved
            // first.
            tbDbg.Text += sb.ToString();
            // scroll to end if it was 
            if (atend)
            {
                tbDbg.SelectionStart = tbDbg.TextLength;
                tbDbg.ScrollToCaret();
            }
            else
            {
                // restore original selection
                tbDbg.SelectionStart = startpos;
                tbDbg.SelectionLength = len;
            }
        }

        /// <summary>
        /// Destroys DataGrid source and browser outputs.
        /// </summary>
        private void ClearCurrent()
        {
            tbString.Text = "";
            tbXmlBrows.DocumentText = "";
            tbXmlBrows2.DocumentText = "";
            tsslSBName.Text = "";
            tsslSBCount.Text = "";
            dGrid.DataSource = null;
        }

        /// <summary>
        /// Adds a property description for a dynamic MO property to the vector.
        /// </summary>
        private void AddDynamicMOProp(ref AttrVector vecDyn, int col, object source,
            int prop, int pt)
        {
            // Builds one descriptor holding the column number, the property id and pt. The source
            // key is left out entirely when source is null.
            AttrObject obj = new AttrObject();
            obj[16] = col;
            if (source != null)
                obj[VELVENIA.PT.SOURCE] = source;
            obj[VELVENIA.PT.PROPERTY] = prop;
            obj[1312] = pt;
            vecDyn.push_back(obj);
        }

        /// <summary>
        /// Creates a filtered buffer holding the dynamic MO properties.
        /// </summary>
        private SharedBuffer GetDynMOProps()
        {
            NMDB.SBSubtype subtype = NMDB.SBSubtype.connect(_srv);
            // Property ids available in the usual inventory data sequence; each one becomes a
            // column.
            AttrVector availProps = subtype.getAvailSequencePropId((int)SEQUENCE.USUAL_INVENTORY_DATA);
            // Column numbers start just after VELVENIA.PT.DYNAMIC because of the pre-increment.
            // Three ids get DYNAMIC+1, DYNAMIC+2 and DYNAMIC+3.
            int cnt = VELVENIA.PT.DYNAMIC;
            AttrVector vecDyn = new AttrVector();
            foreach (int id in availProps)
            {
                AddDynamicMOProp(ref vecDyn, ++cnt, null, id, VELVENIA.PT.VALUE);
            }
            AttrObject filt = new AttrObject();
            filt[VELVENIA.PT.DYNAMIC] = vecDyn;
            AttrCndFilter cndFilt = new AttrCndFilter();
            // An empty condition filter plus the descriptor vector under VELVENIA.PT.DYNAMIC
            // yields the filtered buffer.
            return subtype.create_ObjectFilter(cndFilt, filt);
        }

        /// <summary>
        /// Retrieves ptr to server, and handles reconnect if needed.
        /// </summary>
        private void GetServer()
        {
            if (_srv != null)
            {
                try
                {
                    // Reading Version serves as a liveness probe; any exception drops the cached
                    // connection so it is rebuilt below.
                    String str = _srv.Version;
                }
                catch (Exception ex)
                {
                    print("server error: " + ex.ToString());
                    _srv = null;
                }
            }
            if (_srv == null)
            {
                try
                {
                    _srv = NMDB.Server.connect(true);
                    // The status bar version changes only when a new connection is made.
                    tsslNMDBVer.Text = _srv.Version;
                }
                catch (Exception ex)
                {
                    print("server error: " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Current SB in TreeView is changed - open the new selected buffer, if present.
        /// </summary>
        /// <param name="sender">TV where selection happened.</param>
        /// <param name="e">Event data.</param>
        private void tvSB_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Cleared first so a failed or empty selection leaves no stale buffer for the grid
                // and load handlers.
                _sb = null;
                _sbView = null;
                // fetch SB Name
                String sbName = (String)e.Node.Tag;
                _perfTickCount = Environment.TickCount;
                // Nodes with a non-empty Tag name their buffer directly; "DynMOProps" builds a
                // filtered buffer instead. Nodes whose Tag is "" or null take the text path below.
                if ((sbName != null) && (sbName.Length > 0))
                {
                    GetServer();
                    switch (sbName)
                    {
                        case "DynMOProps":
                            _sb = GetDynMOProps();
                            break;
                        default:
                            _sb = NMDB.SharedObjectBuffer.connect(_srv, sbName);
                            break;
                    }
                }
                else
                {
                    // The name is derived from the node text. For example, "SBUser" becomes
                    // "SharedBufferServerUser", while group nodes such as "nmsErm " return here.
                    sbName = e.Node.Text;
                    if (sbName.Substring(0, 2) != "SB")
                        return;
                    GetServer();
                    sbName = "SharedBufferServer" + sbName.Substring(2);
                    _sb = NMDB.SharedObjectBuffer.connect(_srv, sbName);
                }
                // Elapsed time covers only the server check and the buffer connect.
                _perfTickCount = Environment.TickCount - _perfTickCount;
                ClearCurrent();
                tsslSBName.Text = sbName;

                // The name stays in the status bar even when no buffer was obtained; the count
                // stays empty.
                if (_sb == null) return;
                tsslSBCount.Text = _sb.size().ToString();

                // we take the first object only.
                AttrVector objs = _sb.get_objects(1);
                // An empty buffer gets no view, so the grid stays unbound.
                if (objs.empty())
                {
                    print("No objects found for SharedBuffer " + sbName + ".");
                    return;
                }
               
                // Only this first object defines the columns.
                AttrObject o = (AttrObject)objs[0];
                _sbView = new SBDataViewT(_sb);
                _sbView.DefaultSortMode = _scm;
                foreach (KeyValuePair<int, Object> i in o)
                {
                    if (i.Value != null)
                    {
                        String typeName = i.Value.GetType().ToString();
                        // Values whose runtime type lies outside the System namespace, such as
                        // nested AttrVector or AttrObject values, do not become columns. Null
                        // values still do.
                        if (typeName.Substring(0, 6) != "System")
                            continue;
                    }
                    // In the dynamic buffer, property 1330 is sorted with SCM.FORCE_INTEGER
                    // regardless of the chosen sort mode.
                    if (sbName == "DynMOProps" && i.Key == 1330)
                        _sbView.AddProp(i.Key, GetPropName(i.Key), i.Key, SCM.FORCE_INTEGER);
                    else
                        _sbView.AddProp(i.Key, GetPropName(i.Key));
                }
                // Must run after all AddProp calls and before binding, so the grid sees the final
                // column set.
                _sbView.CommitProps();
                dGrid.DataSource = _sbView;
                print(sbName + " ready in ", _perfTickCount);
            }
            catch (Exception ex)
            {
                print(ex);
            }
        }

        /// <summary>
        /// Get the name of a prop by the proptype in readable format. Does not support composite types.
        /// </summary>
        private string GetPropName(int pt)
        {
            // Drops a leading "P_" only when text follows it. "P_NAME" becomes "NAME", while "P_"
            // is returned unchanged.
            String name = NameDump.GetPropName(pt);
            if (name.Length > 2 && name.Substring(0, 2) == "P_")
                name = name.Substring(2);
            return name;
        }

        /// <summary>
        /// Walks a vector recursively and replaces "&lt;" and "&gt;" with entities in every string
        /// element, in place. Later ToString calls on the same data then give escaped text.
        /// </summary>
        void prepare_to_xml(AttrVector data)
        {
            for (int i = 0; i < data.size(); ++i)
            {
                Object o = data[i];
                if (o != null)
                {
                    if (o.GetType() == typeof(AttrVector))
                        prepare_to_xml((AttrVector)o);
                    else if (o.GetType() == typeof(AttrObject))
                        prepare_to_xml((AttrObject)o);
                    else if (o.GetType() == typeof(string))
                    {
                        String s = o.ToString();
                        bool replaced = false;
                        if (s.IndexOf('<') >= 0)
                        {
                            s = s.Replace("<", "&lt;");
                            replaced = true;
                        }
                        if (s.IndexOf('>') >= 0)
                        {
                            s = s.Replace(">", "&gt;");
                            replaced = true;
                        }
                        // Writes back only changed strings; untouched elements keep their original
                        // object.
                        if (replaced)
                            data[i] = s;
                    }
                }
            }
        }
        /// <summary>
        /// Same escaping for an object's property values, which are written back by key, recursing
        /// into nested vectors and objects.
        /// </summary>
        void prepare_to_xml(AttrObject data)
        {
            foreach (KeyValuePair<int, Object> i in data)
            {
                Object o = i.Value;
                if (o != null)
                {
                    if (o.GetType() == typeof(AttrVector))
                        prepare_to_xml((AttrVector)o);
                    else if (o.GetType() == typeof(AttrObject))
                        prepare_to_xml((AttrObject)o);
                    else if (o.GetType() == typeof(string))
                    {
                        String s = o.ToString();
                        bool replaced = false;
                        if (s.IndexOf('<') >= 0)
                        {
                            s = s.Replace("<", "&lt;");
                            replaced = true;
                        }
                        if (s.IndexOf('>') >= 0)
                        {
                            s = s.Replace(">", "&gt;");
                            replaced = true;
                        }
                        if (replaced)
                            data[i.Key] = s;
                    }
                }
            }
        }

        /// <summary>
        /// Current row in grid changes - read object in SB and display them in textbox.
        /// </summary>
        /// <param name="sender">DGrid where selection happened.</param>
        /// <param name="e">Event data.</param>
        private void dGrid_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                AttrVector vec = new AttrVector();
                // Maps each selected row to the Id of the object at the same index in the view.
                foreach (Object o in dGrid.SelectedRows)
                {
                    DataGridViewRow dgrow = o as DataGridViewRow;
                    vec.push_back(((AttrObject)_sbView[dgrow.Index]).Id);
                }

                // An empty selection leaves all three panes showing the previous content.
                if (vec.empty())
                    return;

                // Fetches the complete objects by Id, not just the grid's column values.
                AttrVector res = _sb.get_objects(vec);
                using (FileStream out_fs = new FileStream("data.xml", System.IO.FileMode.Create))
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // A single object is written on its own, not wrapped in a one-element
                        // vector.
                        if (res.size() == 1)
                            ((NMDB.Attribute)res[0]).xml_write(ms);
                        else
                            res.xml_write(ms);
                        // Rewinds the memory stream so xml_indent reads the XML from its start
                        // into data.xml.
                        ms.Seek(0, SeekOrigin.Begin);
                        NMDB.Helper.xml_indent(ms, out_fs);
                    }
                }
                string str = System.IO.Directory.GetCurrentDirectory();
                // The browser shows the file through an iframe pointing at data.xml in the current
                // directory, where it was just written.
                tbXmlBrows.DocumentText = "<html><body scroll='no' style='margin:0px;'><iframe src=\"" +
                    "file:///" + str + "/data.xml\" width=100% height=100%></iframe></body></html>";

                using (FileStream out_fs = new FileStream("data2.xml", System.IO.FileMode.Create))
                {
                    try
                    {
                        // The plain text pane is filled before prepare_to_xml changes res, so it
                        // shows the unescaped values.
                        if (res.size() == 1)
                            tbString.Text = ((NMDB.Attribute)res[0]).ToString();
                        else
                            tbString.Text = res.ToString();

                        // as_string: escape all "<" and ">" in string values
                        prepare_to_xml(res);

                        String sres;
                        if (res.size() == 1)
                            sres = ((NMDB.Attribute)res[0]).ToString();
                        else
                            sres = res.ToString();
                        byte[] b = new System.Text.UTF8Encoding(true).GetBytes(sres);
                        out_fs.Write(b, 0, b.Length);
                    }
                    catch (Exception ex)
                    {
                        // On failure the exception text goes to the log and into data2.xml, so the
                        // second browser shows the error.
                        string sres = ex.ToString();
                        print(sres);
                        byte[] b = new System.Text.UTF8Encoding(true).GetBytes(sres);
                        out_fs.Write(b, 0, b.Length);
                    }
                }
                string str2 = System.IO.Directory.GetCurrentDirectory();
                tbXmlBrows2.DocumentText = "<html><body scroll='no' style='margin:0px;'><iframe src=\"" +
                    "file:///" + str2 + "/data2.xml\" width=100% height=100%></iframe></body></html>";
            }
            catch (Exception ex)
            {
                print(ex);
            }
        }

        /// <summary>
        /// Changes the sort mode.
        /// </summary>
        private void ClickSort(object sender, EventArgs e)
        {
            if (_scmItem != null)
                _scmItem.Checked = false;
            // Each menu item's Tag holds "0" to "9", converted below to SCM. For example, "Force
            // int" with Tag "4" gives (SCM)4.
            _scmItem = (ToolStripMenuItem)sender;
            _scmItem.Checked = true;
            tsslSortMode.Text = _scmItem.Text;
            _scm = (SCM)Convert.ToInt32(_scmItem.Tag);
            // Re-sorting the current view picks up the new mode; views created later get it when
            // they are built in tvSB_AfterSelect.
            if (_sbView != null)
                _sbView.DefaultSortMode = _scm;
        }

        /// <summary>
        /// Start timer for sorting operation.
        /// </summary>
        private void dGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse press restarts the timer, so dGrid_Sorted reports the time since the last
            // press.
            _perfTickCount = Environment.TickCount;
        }

        /// <summary>
        /// Prints sort time (not fully correct, because some sorts process is async.)
        /// </summary>
        private void dGrid_Sorted(object sender, EventArgs e)
        {
            print("Sort completed, needed: ", Environment.TickCount - _perfTickCount);
        }

        /// <summary>
        /// Typedef for a controlthread safe progress update.
        /// </summary>
        /// <param name="x"></param>
        private delegate void StepValueCallback(int x);
        /// <summary>
        /// Updates progress bar
        /// </summary>
        /// <param name="x"></param>
        public void StepValue(int x)
        {
            // Clamps to the bar's range. With Maximum 99, a value of 120 becomes 99.
            this.pbLoadTrough.Value = Math.Max(pbLoadTrough.Minimum, Math.Min(x, pbLoadTrough.Maximum));
        }

        /// <summary>
        /// Typedef for a controlthread safe start and stop functions.
        /// </summary>
        private delegate void LTStartCallback();
        /// <summary>
        /// Enables "Stop" and disables rest.
        /// </summary>
        public void LTStart()
        {
            btStopLoad.Enabled = true;
            btLoadThrough.Enabled = false;
            btLoadThroughSB.Enabled = false;
            // Reset here, on the UI thread, before the worker starts its loop.
            _load_thread_stop = false;
        }
        /// <summary>
        /// Typedef for a controlthread safe stop function.
        /// </summary>
        private delegate void LTStopCallback();
        /// <summary>
        /// Disables "Stop" and enables rest.
        /// </summary>
        public void LTStop()
        {
            btStopLoad.Enabled = false;
            btLoadThrough.Enabled = true;
            btLoadThroughSB.Enabled = true;
            // Cleared so FormClosing does not act on a finished thread.
            _load_thread = null;
        }

        /// <summary>
        /// Function to load through any IEnumerable.
        /// </summary>
        public void DoLoadThrough(System.Collections.IEnumerable sb)
        {
            // Runs on the worker thread; each Invoke blocks until the UI thread has run the
            // callback.
            this.Invoke(new LTStartCallback(this.LTStart));

            StepValueCallback svc = this.StepValue;
            int ticks = Environment.TickCount;
            int lastPrintTicks = ticks;
            int cnt = 0;
            int nowTicks;
            foreach (Object o in sb)
            {
                if (_load_thread_stop)
                    break;
                // Progress is pushed only on every tenth object, at counts 10, 20 and so on.
                if ((++cnt % 10) == 0)
                {
                    // progressbar and sanity queue lock
                    this.Invoke(svc, new object[] { cnt });
                    nowTicks = Environment.TickCount;
                    // Interim durations are logged at most once every 10000 ms.
                    if (nowTicks - lastPrintTicks >= 10000)
                    {
                        print("Load Through duration for ", cnt, " objects: ",
                            nowTicks - ticks);
                        lastPrintTicks = nowTicks;
                    }
                }
            }
            // For a completed run the final value is cnt-1. With 25 objects this gives 24, which
            // equals the Maximum set for a count of 25.
            if (!_load_thread_stop)
                this.Invoke(svc, new object[] { (cnt - 1) });
            print("Load Through duration for ", cnt, " objects: ", Environment.TickCount - ticks);
            this.Invoke(new LTStopCallback(this.LTStop));
        }

        /// <summary>
        /// Static thread entry points receive the form as an object and pick the view or the buffer
        /// to enumerate.
        /// </summary>
        public static void DoLoadThroughView(Object data)
        {
            FormMain f = (FormMain)data;
            f.DoLoadThrough(f._sbView);
        }

        public static void DoLoadThroughSB(Object data)
        {
            FormMain f = (FormMain)data;
            f.DoLoadThrough(f._sb);
        }

        private void btLoadThrough_Click(object sender, EventArgs e)
        {
            if (_sbView == null)
                return;
            // Maximum is the last index, matching the final cnt-1 update in DoLoadThrough.
            pbLoadTrough.Maximum = _sbView.Count - 1;
            _load_thread = new System.Threading.Thread(DoLoadThroughView);
            _load_thread.Start(this);
        }

        private void btLoadThroughSB_Click(object sender, EventArgs e)
        {
            if (_sb == null)
                return;
            // Same setup as above but enumerates the buffer itself, using its size instead of the
            // view's count.
            pbLoadTrough.Maximum = _sb.size() - 1;
            _load_thread = new System.Threading.Thread(DoLoadThroughSB);
            _load_thread.Start(this);
        }

        private void btStopLoad_Click(object sender, EventArgs e)
        {
            // The worker sees this before its next object and leaves its loop.
            _load_thread_stop = true;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A load still running when the window closes is aborted.
            if (_load_thread != null)
                _load_thread.Abort();
        }
    }
}
