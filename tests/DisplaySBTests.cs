/*
 * Drives the DisplaySB main window through its private fields and event handlers by reflection,
 * the way a user's clicks would reach them. Each test copies the example data into its own
 * temporary directory and makes that the working directory. It then opens FormMain and selects a
 * tree node by its text. Finally it checks the status labels, the grid, the debug text box and the
 * XML files that appear in that directory. A selection is followed by Application.DoEvents so that
 * the form's selection handling has run before any assertion.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DisplaySB;
using NMDB;
using Xunit;

/// <summary>
/// What DisplaySB does, driven through FormMain's own handlers as a user's clicks reach them
/// (the window runs under Xvfb).
/// </summary>
[Collection("NMDB_DATA")]
public class DisplaySBTests : IDisposable
{
    readonly FormMain _form;
    /// <summary>
    /// Unique for each test instance, so the data.xml and data2.xml read back below never come from
    /// another test.
    /// </summary>
    readonly string _dir = Path.Combine(Path.GetTempPath(), "displaysb-" + Guid.NewGuid());

    public DisplaySBTests()
    {
        Directory.CreateDirectory(_dir);
        // The data copy and NMDB_DATA are set up before the form is built, and the working
        // directory is switched so the files the tests read back are found in _dir.
        TestData.Use(Path.Combine(_dir, "nmdb.xml"));
        Directory.SetCurrentDirectory(_dir);
        _form = new FormMain();
        _form.Show();
    }

    public void Dispose() { _form.Close(); }

    /// <summary>
    /// Reads a private instance field by name; a misspelt name makes GetField return null and this
    /// call throw NullReferenceException.
    /// </summary>
    T Get<T>(string field) { return (T)typeof(FormMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form); }

    string Text(string field) { return Get<Control>(field).Text; }

    /// <summary>
    /// Calls a private handler with sender and EventArgs.Empty, as a click would; anything the
    /// handler throws arrives wrapped in TargetInvocationException.
    /// </summary>
    void Call(string handler, object sender) { typeof(FormMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_form, new[] { sender, EventArgs.Empty }); }

    string Status(string label) { return Get<ToolStripStatusLabel>(label).Text; }

    void Select(string text)
    {
        TreeView tv = Get<TreeView>("tvSB");
        // Find returns null when no node matches, and assigning null clears the selection.
        tv.SelectedNode = Find(tv.Nodes, text);
        Application.DoEvents();
    }

    /// <summary>
    /// Depth-first, pre-order search over the whole tree comparing trimmed text, so padded labels
    /// still match and the first match wins.
    /// </summary>
    static TreeNode Find(TreeNodeCollection nodes, string text)
    {
        foreach (TreeNode n in nodes)
        {
            if (n.Text.Trim() == text) return n;
            TreeNode f = Find(n.Nodes, text);
            if (f != null) return f;
        }
        return null;
    }

    [Fact]
    public void SelectingABufferShowsItsObjectsWithNamedColumns()
    {
        Select("SBUser");
        Assert.Equal("620", Status("tsslNMDBVer"));
        Assert.Equal("SharedBufferServerUser", Status("tsslSBName"));
        Assert.Equal("2", Status("tsslSBCount"));
        DataGridView grid = Get<DataGridView>("dGrid");
        Assert.Equal(2, grid.Rows.Count);
        Assert.Contains("LOGIN", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
    }

    [Fact]
    public void EmptyBufferIsReportedAndAGroupOpensNothing()
    {
        Select("SBEventLog");
        Assert.Contains("No objects found for SharedBuffer SharedBufferServerEventLog.", Text("tbDbg"));
        Assert.Null(Get<DataGridView>("dGrid").DataSource);
        // A group node such as nmsErm opens no buffer, which leaves the form's _sb field null.
        Select("nmsErm");
        Assert.Null(Get<SharedBuffer>("_sb"));
    }

    [Fact]
    public void DynamicMOPropsAddColumnsAboveTheDescriptorId()
    {
        Select("Dynamic MO Props");
        Assert.Equal("DynMOProps", Status("tsslSBName"));
        Assert.Contains(Get<DataGridView>("dGrid").Columns.Cast<DataGridViewColumn>(), c => c.DataPropertyName == "65537" || c.HeaderText == "65537");
    }

    [Fact]
    public void SelectingRowsWritesTheXmlAndTheText()
    {
        Select("SBUser");
        DataGridView grid = Get<DataGridView>("dGrid");
        grid.ClearSelection();
        // With one row selected, data.xml holds a single object; once both rows are selected,
        // data.xml starts with a vector and data2.xml is written too.
        grid.Rows[1].Selected = true;
        Assert.StartsWith("<object", File.ReadAllText(Path.Combine(_dir, "data.xml")));
        Assert.Contains("'operator'", Text("tbString"));
        grid.Rows[0].Selected = true;
        Assert.StartsWith("<vector", File.ReadAllText(Path.Combine(_dir, "data.xml")));
        Assert.Contains("admin", File.ReadAllText(Path.Combine(_dir, "data2.xml")));
    }

    [Fact]
    public void ClickingAHeaderSortsInTheChosenMode()
    {
        // A capitalised name on node 1003 makes case-insensitive order differ from ordinal order,
        // where 'Server-1' would come first.
        AttrObject node = new AttrObject(8192);
        node[1] = 1003;
        node[16] = "Server-1";
        Server.connect(true).set(node);
        Select("SBNode");
        // The mode is chosen through the menu item's handler before the grid sorts, which is why
        // 'Server-1' lands between 'router-1' and 'switch-1'.
        Call("ClickSort", Get<ToolStripMenuItem>("caseInsensetiveToolStripMenuItem"));
        DataGridView grid = Get<DataGridView>("dGrid");
        DataGridViewColumn name = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "NAME");
        grid.Sort(name, System.ComponentModel.ListSortDirection.Ascending);
        Assert.Equal(new[] { "router-1", "Server-1", "switch-1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name.Index].Value).ToArray());
        Assert.Contains("Sort completed, needed: ", Text("tbDbg"));
    }

    [Fact]
    public void LoadThroughRunsOverTheBufferAndPrintsTheDuration()
    {
        Select("SBUser");
        Call("btLoadThroughSB_Click", null);
        // The duration line may appear after the handler returns, so messages are pumped for up to
        // 200 × 10 ms, about two seconds, before the final check.
        for (int i = 0; i < 200 && !Text("tbDbg").Contains("Load Through duration for 2 objects"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        Assert.Contains("Load Through duration for 2 objects", Text("tbDbg"));
    }

    [Fact]
    public void AMissingDataFileIsPrintedAndTheWindowStays()
    {
        // NMDB_DATA changes after the form is open, so it is the next selection's server access
        // that fails, and the error goes to tbDbg instead of closing the window.
        Environment.SetEnvironmentVariable("NMDB_DATA", Path.Combine(_dir, "missing.xml"));
        Select("SBUser");
        Assert.Contains("server error: ", Text("tbDbg"));
        Assert.True(_form.Visible);
    }
}
