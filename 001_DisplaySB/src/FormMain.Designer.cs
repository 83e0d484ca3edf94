namespace DisplaySB
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("SBClass");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("SBClCase");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("SBClManagedObject");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("SBClDualMO");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("SBClDts");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("SBClParamName");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("SBClMappingValue");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("SBClProperty");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("SBClSequence");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("SBClRelation");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("SBClRelationType");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("SBClMacro");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("SBClGlobal");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("SBClDataset");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("SBClProvisioning");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("SBClMacroSubtypeConfig");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("nmsClass ", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16});
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("SBUserData");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("SBUser");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("SBErmGroup");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("SBErmCompany");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("SBErmCustomergroup");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("SBErmProduct");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("SBErmUserpar");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("SBErmContactgroup");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("SBErmPrivilege");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("SBErmSelect");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("SBErmText");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("SBErmTDescription");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("SBLicense");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("nmsErm ", new System.Windows.Forms.TreeNode[] {
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30});
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("SBEventLog");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("SBEventAlarm");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("SBEvent", new System.Windows.Forms.TreeNode[] {
            treeNode32,
            treeNode33});
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("SBExtEntity");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("MultiSite EventForwarder");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("MultiSite EventForwarder Ex");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("nmsEvent ", new System.Windows.Forms.TreeNode[] {
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37});
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("SBEventFilter");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("SBFltFilter", new System.Windows.Forms.TreeNode[] {
            treeNode39});
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("SBSmartphone");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("nmsFlt ", new System.Windows.Forms.TreeNode[] {
            treeNode40,
            treeNode41});
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("SBGroup");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("SBGlobalInt");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("SBGlobalStr");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("SBGlobalBin");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("SBGlobalDbl");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("SBGlobalBool");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("SBGlobalDate");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("SBGlobalUUID");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("nmsGroup ", new System.Windows.Forms.TreeNode[] {
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46,
            treeNode47,
            treeNode48,
            treeNode49,
            treeNode50});
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("SBMapHierarchy");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("SBMapImage");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("SBMap", new System.Windows.Forms.TreeNode[] {
            treeNode52,
            treeNode53});
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("nmsMap ", new System.Windows.Forms.TreeNode[] {
            treeNode54});
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("SBThreshold");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("SBDBSystem");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("SBAddress");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("Dynamic MO Props");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("SBSubtype", new System.Windows.Forms.TreeNode[] {
            treeNode59});
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("SBSubtypeProp");
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("SBPoll");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("SBNMGroupNode");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("SBNMGroupSubtype");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("SBNMGroupPoll");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("SBCorrelation");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("SBGEElements");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("SBProvisioningConfig");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("SBProvisioningLog");
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("SBClassTree");
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("SBGroupTree");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("SBMOGroupTree");
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("SBPollGroupTree");
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("SBNetwork");
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("SBRouter");
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("SBVendor");
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("SBDomain");
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("SBSubagent");
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("SBNode", new System.Windows.Forms.TreeNode[] {
            treeNode58,
            treeNode60,
            treeNode61,
            treeNode62,
            treeNode63,
            treeNode64,
            treeNode65,
            treeNode66,
            treeNode67,
            treeNode68,
            treeNode69,
            treeNode70,
            treeNode71,
            treeNode72,
            treeNode73,
            treeNode74,
            treeNode75,
            treeNode76,
            treeNode77,
            treeNode78});
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("SBMibAccess");
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("SBAuthentication", new System.Windows.Forms.TreeNode[] {
            treeNode80});
            System.Windows.Forms.TreeNode treeNode82 = new System.Windows.Forms.TreeNode("SBAddressReservation");
            System.Windows.Forms.TreeNode treeNode83 = new System.Windows.Forms.TreeNode("SBAddressAddress");
            System.Windows.Forms.TreeNode treeNode84 = new System.Windows.Forms.TreeNode("SBAddressNatting");
            System.Windows.Forms.TreeNode treeNode85 = new System.Windows.Forms.TreeNode("SBAddressNet", new System.Windows.Forms.TreeNode[] {
            treeNode82,
            treeNode83,
            treeNode84});
            System.Windows.Forms.TreeNode treeNode86 = new System.Windows.Forms.TreeNode("SBCorrTemplate");
            System.Windows.Forms.TreeNode treeNode87 = new System.Windows.Forms.TreeNode("SBNodeTemplate");
            System.Windows.Forms.TreeNode treeNode88 = new System.Windows.Forms.TreeNode("SBMOTemplate");
            System.Windows.Forms.TreeNode treeNode89 = new System.Windows.Forms.TreeNode("SBPollTemplate");
            System.Windows.Forms.TreeNode treeNode90 = new System.Windows.Forms.TreeNode("SBProvisioningScript");
            System.Windows.Forms.TreeNode treeNode91 = new System.Windows.Forms.TreeNode("SBProvisioningNode", new System.Windows.Forms.TreeNode[] {
            treeNode90});
            System.Windows.Forms.TreeNode treeNode92 = new System.Windows.Forms.TreeNode("SBProvisioningTaskitem");
            System.Windows.Forms.TreeNode treeNode93 = new System.Windows.Forms.TreeNode("SBProvisioningTaskitemObject");
            System.Windows.Forms.TreeNode treeNode94 = new System.Windows.Forms.TreeNode("SBProvisioningTask", new System.Windows.Forms.TreeNode[] {
            treeNode92,
            treeNode93});
            System.Windows.Forms.TreeNode treeNode95 = new System.Windows.Forms.TreeNode("SBStateHistory");
            System.Windows.Forms.TreeNode treeNode96 = new System.Windows.Forms.TreeNode("SBGroupAddress");
            System.Windows.Forms.TreeNode treeNode97 = new System.Windows.Forms.TreeNode("SBMOProp");
            System.Windows.Forms.TreeNode treeNode98 = new System.Windows.Forms.TreeNode("nmsNode ", new System.Windows.Forms.TreeNode[] {
            treeNode56,
            treeNode57,
            treeNode79,
            treeNode81,
            treeNode85,
            treeNode86,
            treeNode87,
            treeNode88,
            treeNode89,
            treeNode91,
            treeNode94,
            treeNode95,
            treeNode96,
            treeNode97});
            System.Windows.Forms.TreeNode treeNode99 = new System.Windows.Forms.TreeNode("SBProfile");
            System.Windows.Forms.TreeNode treeNode100 = new System.Windows.Forms.TreeNode("nmsPrf ", new System.Windows.Forms.TreeNode[] {
            treeNode99});
            System.Windows.Forms.TreeNode treeNode101 = new System.Windows.Forms.TreeNode("SBSchedule");
            System.Windows.Forms.TreeNode treeNode102 = new System.Windows.Forms.TreeNode("SBTask");
            System.Windows.Forms.TreeNode treeNode103 = new System.Windows.Forms.TreeNode("SBAppl");
            System.Windows.Forms.TreeNode treeNode104 = new System.Windows.Forms.TreeNode("nmsSched ", new System.Windows.Forms.TreeNode[] {
            treeNode101,
            treeNode102,
            treeNode103});
            System.Windows.Forms.TreeNode treeNode105 = new System.Windows.Forms.TreeNode("SBTopRelation");
            System.Windows.Forms.TreeNode treeNode106 = new System.Windows.Forms.TreeNode("SBTopAddressRelation");
            System.Windows.Forms.TreeNode treeNode107 = new System.Windows.Forms.TreeNode("SBTopTreeNode", new System.Windows.Forms.TreeNode[] {
            treeNode105,
            treeNode106});
            System.Windows.Forms.TreeNode treeNode108 = new System.Windows.Forms.TreeNode("SBTopTree");
            System.Windows.Forms.TreeNode treeNode109 = new System.Windows.Forms.TreeNode("SBTopScan");
            System.Windows.Forms.TreeNode treeNode110 = new System.Windows.Forms.TreeNode("nmsTop ", new System.Windows.Forms.TreeNode[] {
            treeNode107,
            treeNode108,
            treeNode109});
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslNMDBVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslSBName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslSBCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.standardSortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.caseInsensetiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.capitalFirstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.capitalLastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forceIntToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forceInt64ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forceDoubleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.caseInsensetiveStringintMixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.capitalFirstStringintMixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.capitalLastStringintMixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsslSortMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbcMain = new System.Windows.Forms.TabControl();
            this.tbGrid = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dGrid = new System.Windows.Forms.DataGridView();
            this.tbcXml = new System.Windows.Forms.TabControl();
            this.tbAsStringXml = new System.Windows.Forms.TabPage();
            this.tbXmlBrows2 = new System.Windows.Forms.WebBrowser();
            this.tbXml = new System.Windows.Forms.TabPage();
            this.tbXmlBrows = new System.Windows.Forms.WebBrowser();
            this.tbAsString = new System.Windows.Forms.TabPage();
            this.tbString = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tbDbg = new System.Windows.Forms.TextBox();
            this.tbAction = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btStopLoad = new System.Windows.Forms.Button();
            this.btLoadThroughSB = new System.Windows.Forms.Button();
            this.pbLoadTrough = new System.Windows.Forms.ProgressBar();
            this.btLoadThrough = new System.Windows.Forms.Button();
            this.tvSB = new System.Windows.Forms.TreeView();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tbcMain.SuspendLayout();
            this.tbGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGrid)).BeginInit();
            this.tbcXml.SuspendLayout();
            this.tbAsStringXml.SuspendLayout();
            this.tbXml.SuspendLayout();
            this.tbAsString.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tbAction.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslNMDBVer,
            this.toolStripStatusLabel3,
            this.tsslSBName,
            this.toolStripStatusLabel2,
            this.tsslSBCount,
            this.toolStripDropDownButton1,
            this.tsslSortMode});
            this.statusStrip1.Location = new System.Drawing.Point(0, 641);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(735, 24);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "Default sort";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(119, 19);
            this.toolStripStatusLabel1.Text = "NMDBServer Version:";
            // 
            // tsslNMDBVer
            // 
            this.tsslNMDBVer.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsslNMDBVer.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tsslNMDBVer.Name = "tsslNMDBVer";
            this.tsslNMDBVer.Size = new System.Drawing.Size(26, 19);
            this.tsslNMDBVer.Text = "---";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatusLabel3.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(58, 19);
            this.toolStripStatusLabel3.Text = "SB Name:";
            // 
            // tsslSBName
            // 
            this.tsslSBName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsslSBName.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tsslSBName.Name = "tsslSBName";
            this.tsslSBName.Size = new System.Drawing.Size(26, 19);
            this.tsslSBName.Text = "---";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatusLabel2.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(43, 19);
            this.toolStripStatusLabel2.Text = "Count:";
            // 
            // tsslSBCount
            // 
            this.tsslSBCount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsslSBCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tsslSBCount.Name = "tsslSBCount";
            this.tsslSBCount.Size = new System.Drawing.Size(26, 19);
            this.tsslSBCount.Text = "---";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardSortToolStripMenuItem,
            this.caseInsensetiveToolStripMenuItem,
            this.capitalFirstToolStripMenuItem,
            this.capitalLastToolStripMenuItem,
            this.forceIntToolStripMenuItem,
            this.forceInt64ToolStripMenuItem,
            this.forceDoubleToolStripMenuItem,
            this.caseInsensetiveStringintMixToolStripMenuItem,
            this.capitalFirstStringintMixToolStripMenuItem,
            this.capitalLastStringintMixToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(20, 2, 0, 0);
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(78, 22);
            this.toolStripDropDownButton1.Text = "Sort mode:";
            // 
            // standardSortToolStripMenuItem
            // 
            this.standardSortToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.standardSortToolStripMenuItem.Name = "standardSortToolStripMenuItem";
            this.standardSortToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.standardSortToolStripMenuItem.Tag = "0";
            this.standardSortToolStripMenuItem.Text = "Standard sort";
            this.standardSortToolStripMenuItem.Click += new System.EventHandler(this.ClickSort);
            // 
            // caseInsensetiveToolStripMenuItem
            // 
            this.caseInsensetiveToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.caseInsensetiveToolStripMenuItem.Name = "caseInsensetiveToolStripMenuItem";
            this.caseInsensetiveToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.caseInsensetiveToolStripMenuItem.Tag = "1";
            this.caseInsensetiveToolStripMenuItem.Text = "Case insensetive";
            this.caseInsensetiveToolStripMenuItem.Click += new System.EventHandler(this.ClickSort);
            // 
            // capitalFirstToolStripMenuItem
            // 
            this.capitalFirstToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.capitalFirstToolStripMenuItem.Name = "capitalFirstToolStripMenuItem";
            this.capitalFirstToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.capitalFirstToolStripMenuItem.Tag = "2";
            this.capitalFirstToolStripMenuItem.Text = "Capital first";
            this.capitalFirstToolStripMenuItem.Click += new System.EventHandler(this.ClickSort);
            // 
            // capitalLastToolStripMenuItem
            // 
            this.capitalLastToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.capitalLastToolStripMenuItem.Name = "capitalLastToolStripMenuItem";
            this.capitalLastToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.capitalLastToolStripMenuItem.Tag = "3";
            this.capitalLastToolStripMenuItem.Text = "Capital last";
            this.capitalLastToolStripMenuItem.Click += new System.EventHandler(this.ClickSort);
            // 
            // forceIntToolStripMenuItem
            // 
            this.forceIntToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.forceIntToolStripMenuItem.Name = "forceIntToolStripMenuItem";
            this.forceIntToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.forceIntToolStripMenuItem.Tag = "4";
            this.forceIntToolStripMenuItem.Text = "Force int";
            this.forceIntToolStripMenuItem.Click += new System.EventHandler(this.ClickSort);
            // 
            // forceInt64ToolStripMenuItem
            // 
            this.forceInt64ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.forceInt64ToolStripMenuItem.Name = "forceInt64ToolStripMenuItem";
            this.forceInt64ToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.forceInt64ToolStripMenuItem.Tag = "5";
            this.forceInt64ToolStripMenuItem.Text = "Force int64";
            this.forceInt64ToolStripMenuItem.Click += new System.EventHandler(this.ClickSort);
            // 
            // forceDoubleToolStripMenuItem
            // 
            this.forceDoubleToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.forceDoubleToolStripMenuItem.Name = "forceDoubleToolStripMenuItem";
            this.forceDoubleToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.forceDoubleToolStripMenuItem.Tag = "6";
            this.forceDoubleToolStripMenuItem.Text = "Force double";
            this.forceDoubleToolStripMenuItem.Click += new System.EventHandler(this.ClickSort);
            // 
            // caseInsensetiveStringintMixToolStripMenuItem
            // 
            this.caseInsensetiveStringintMixToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.caseInsensetiveStringintMixToolStripMenuItem.Name = "caseInsensetiveStringintMixToolStripMenuItem";
            this.caseInsensetiveStringintMixToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.caseInsensetiveStringintMixToolStripMenuItem.Tag = "7";
            this.caseInsensetiveStringintMixToolStripMenuItem.Text = "Case insensetive string/int mix";
            this.caseInsensetiveStringintMixToolStripMenuItem.Click += new System.EventHandler(this.ClickSort);
            // 
            // capitalFirstStringintMixToolStripMenuItem
            // 
            this.capitalFirstStringintMixToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.capitalFirstStringintMixToolStripMenuItem.Name = "capitalFirstStringintMixToolStripMenuItem";
            this.capitalFirstStringintMixToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.capitalFirstStringintMixToolStripMenuItem.Tag = "8";
            this.capitalFirstStringintMixToolStripMenuItem.Text = "Capital first string/int mix";
            this.capitalFirstStringintMixToolStripMenuItem.Click += new System.EventHandler(this.ClickSort);
            // 
            // capitalLastStringintMixToolStripMenuItem
            // 
            this.capitalLastStringintMixToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.capitalLastStringintMixToolStripMenuItem.Name = "capitalLastStringintMixToolStripMenuItem";
            this.capitalLastStringintMixToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.capitalLastStringintMixToolStripMenuItem.Tag = "9";
            this.capitalLastStringintMixToolStripMenuItem.Text = "Capital last string/int mix";
            this.capitalLastStringintMixToolStripMenuItem.Click += new System.EventHandler(this.ClickSort);
            // 
            // tsslSortMode
            // 
            this.tsslSortMode.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsslSortMode.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tsslSortMode.Name = "tsslSortMode";
            this.tsslSortMode.Size = new System.Drawing.Size(81, 19);
            this.tsslSortMode.Text = "Standard sort";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbcMain);
            this.panel2.Controls.Add(this.tvSB);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(735, 616);
            this.panel2.TabIndex = 9;
            // 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.tbGrid);
            this.tbcMain.Controls.Add(this.tabPage2);
            this.tbcMain.Controls.Add(this.tbAction);
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Location = new System.Drawing.Point(231, 0);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.Size = new System.Drawing.Size(504, 616);
            this.tbcMain.TabIndex = 8;
            // 
            // tbGrid
            // 
            this.tbGrid.Controls.Add(this.splitContainer1);
            this.tbGrid.Location = new System.Drawing.Point(4, 22);
            this.tbGrid.Name = "tbGrid";
            this.tbGrid.Padding = new System.Windows.Forms.Padding(3);
            this.tbGrid.Size = new System.Drawing.Size(496, 590);
            this.tbGrid.TabIndex = 4;
            this.tbGrid.Text = "Data";
            this.tbGrid.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dGrid);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tbcXml);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(490, 584);
            this.splitContainer1.SplitterDistance = 409;
            this.splitContainer1.TabIndex = 2;
            // 
            // dGrid
            // 
            this.dGrid.AllowUserToAddRows = false;
            this.dGrid.AllowUserToDeleteRows = false;
            this.dGrid.AllowUserToOrderColumns = true;
            this.dGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGrid.Location = new System.Drawing.Point(0, 0);
            this.dGrid.Name = "dGrid";
            this.dGrid.ReadOnly = true;
            this.dGrid.RowTemplate.ReadOnly = true;
            this.dGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGrid.Size = new System.Drawing.Size(490, 409);
            this.dGrid.TabIndex = 1;
            this.dGrid.SelectionChanged += new System.EventHandler(this.dGrid_SelectionChanged);
            this.dGrid.Sorted += new System.EventHandler(this.dGrid_Sorted);
            this.dGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dGrid_MouseDown);
            // 
            // tbcXml
            // 
            this.tbcXml.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tbcXml.AllowDrop = true;
            this.tbcXml.Controls.Add(this.tbAsStringXml);
            this.tbcXml.Controls.Add(this.tbXml);
            this.tbcXml.Controls.Add(this.tbAsString);
            this.tbcXml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcXml.Location = new System.Drawing.Point(0, 0);
            this.tbcXml.Name = "tbcXml";
            this.tbcXml.SelectedIndex = 0;
            this.tbcXml.Size = new System.Drawing.Size(490, 171);
            this.tbcXml.TabIndex = 2;
            // 
            // tbAsStringXml
            // 
            this.tbAsStringXml.Controls.Add(this.tbXmlBrows2);
            this.tbAsStringXml.Location = new System.Drawing.Point(4, 4);
            this.tbAsStringXml.Name = "tbAsStringXml";
            this.tbAsStringXml.Padding = new System.Windows.Forms.Padding(3);
            this.tbAsStringXml.Size = new System.Drawing.Size(482, 145);
            this.tbAsStringXml.TabIndex = 2;
            this.tbAsStringXml.Text = "as_string to XML";
            this.tbAsStringXml.UseVisualStyleBackColor = true;
            // 
            // tbXmlBrows2
            // 
            this.tbXmlBrows2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbXmlBrows2.Location = new System.Drawing.Point(3, 3);
            this.tbXmlBrows2.MinimumSize = new System.Drawing.Size(20, 20);
            this.tbXmlBrows2.Name = "tbXmlBrows2";
            this.tbXmlBrows2.Size = new System.Drawing.Size(476, 139);
            this.tbXmlBrows2.TabIndex = 0;
            // 
            // tbXml
            // 
            this.tbXml.Controls.Add(this.tbXmlBrows);
            this.tbXml.Location = new System.Drawing.Point(4, 4);
            this.tbXml.Name = "tbXml";
            this.tbXml.Padding = new System.Windows.Forms.Padding(3);
            this.tbXml.Size = new System.Drawing.Size(482, 145);
            this.tbXml.TabIndex = 0;
            this.tbXml.Text = "XML";
            this.tbXml.UseVisualStyleBackColor = true;
            // 
            // tbXmlBrows
            // 
            this.tbXmlBrows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbXmlBrows.Location = new System.Drawing.Point(3, 3);
            this.tbXmlBrows.MinimumSize = new System.Drawing.Size(20, 20);
            this.tbXmlBrows.Name = "tbXmlBrows";
            this.tbXmlBrows.Size = new System.Drawing.Size(476, 139);
            this.tbXmlBrows.TabIndex = 3;
            // 
            // tbAsString
            // 
            this.tbAsString.Controls.Add(this.tbString);
            this.tbAsString.Location = new System.Drawing.Point(4, 4);
            this.tbAsString.Name = "tbAsString";
            this.tbAsString.Padding = new System.Windows.Forms.Padding(3);
            this.tbAsString.Size = new System.Drawing.Size(482, 145);
            this.tbAsString.TabIndex = 1;
            this.tbAsString.Text = "as_string";
            this.tbAsString.UseVisualStyleBackColor = true;
            // 
            // tbString
            // 
            this.tbString.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbString.Location = new System.Drawing.Point(3, 3);
            this.tbString.Multiline = true;
            this.tbString.Name = "tbString";
            this.tbString.Size = new System.Drawing.Size(476, 139);
            this.tbString.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbDbg);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(496, 590);
            this.tabPage2.TabIndex = 5;
            this.tabPage2.Text = "Log";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tbDbg
            // 
            this.tbDbg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDbg.Location = new System.Drawing.Point(3, 3);
            this.tbDbg.Multiline = true;
            this.tbDbg.Name = "tbDbg";
            this.tbDbg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbDbg.Size = new System.Drawing.Size(490, 584);
            this.tbDbg.TabIndex = 1;
            // 
            // tbAction
            // 
            this.tbAction.Controls.Add(this.groupBox1);
            this.tbAction.Location = new System.Drawing.Point(4, 22);
            this.tbAction.Name = "tbAction";
            this.tbAction.Padding = new System.Windows.Forms.Padding(3);
            this.tbAction.Size = new System.Drawing.Size(496, 590);
            this.tbAction.TabIndex = 6;
            this.tbAction.Text = "Action";
            this.tbAction.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btStopLoad);
            this.groupBox1.Controls.Add(this.btLoadThroughSB);
            this.groupBox1.Controls.Add(this.pbLoadTrough);
            this.groupBox1.Controls.Add(this.btLoadThrough);
            this.groupBox1.Location = new System.Drawing.Point(6, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(482, 83);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Load Through";
            // 
            // btStopLoad
            // 
            this.btStopLoad.Enabled = false;
            this.btStopLoad.Location = new System.Drawing.Point(169, 18);
            this.btStopLoad.Name = "btStopLoad";
            this.btStopLoad.Size = new System.Drawing.Size(75, 23);
            this.btStopLoad.TabIndex = 3;
            this.btStopLoad.Text = "Stop";
            this.btStopLoad.UseVisualStyleBackColor = true;
            this.btStopLoad.Click += new System.EventHandler(this.btStopLoad_Click);
            // 
            // btLoadThroughSB
            // 
            this.btLoadThroughSB.Location = new System.Drawing.Point(87, 19);
            this.btLoadThroughSB.Name = "btLoadThroughSB";
            this.btLoadThroughSB.Size = new System.Drawing.Size(75, 23);
            this.btLoadThroughSB.TabIndex = 2;
            this.btLoadThroughSB.Text = "SharedBuffer";
            this.btLoadThroughSB.UseVisualStyleBackColor = true;
            this.btLoadThroughSB.Click += new System.EventHandler(this.btLoadThroughSB_Click);
            // 
            // pbLoadTrough
            // 
            this.pbLoadTrough.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbLoadTrough.Location = new System.Drawing.Point(6, 48);
            this.pbLoadTrough.Name = "pbLoadTrough";
            this.pbLoadTrough.Size = new System.Drawing.Size(470, 23);
            this.pbLoadTrough.TabIndex = 1;
            // 
            // btLoadThrough
            // 
            this.btLoadThrough.Location = new System.Drawing.Point(6, 19);
            this.btLoadThrough.Name = "btLoadThrough";
            this.btLoadThrough.Size = new System.Drawing.Size(75, 23);
            this.btLoadThrough.TabIndex = 0;
            this.btLoadThrough.Text = "Display";
            this.btLoadThrough.UseVisualStyleBackColor = true;
            this.btLoadThrough.Click += new System.EventHandler(this.btLoadThrough_Click);
            // 
            // tvSB
            // 
            this.tvSB.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvSB.Location = new System.Drawing.Point(0, 0);
            this.tvSB.Name = "tvSB";
            treeNode1.Name = "SharedBufferServerClass";
            treeNode1.Tag = "SharedBufferServerClass";
            treeNode1.Text = "SBClass";
            treeNode2.Name = "SharedBufferServerClCase";
            treeNode2.Tag = "SharedBufferServerClCase";
            treeNode2.Text = "SBClCase";
            treeNode3.Name = "Knoten1";
            treeNode3.Tag = "SharedBufferServerClManagedObject";
            treeNode3.Text = "SBClManagedObject";
            treeNode4.Name = "Knoten2";
            treeNode4.Tag = "SharedBufferServerClDualMO";
            treeNode4.Text = "SBClDualMO";
            treeNode5.Name = "Knoten3";
            treeNode5.Tag = "SharedBufferServerClDts";
            treeNode5.Text = "SBClDts";
            treeNode6.Name = "Knoten4";
            treeNode6.Tag = "SharedBufferServerClParamName";
            treeNode6.Text = "SBClParamName";
            treeNode7.Name = "Knoten6";
            treeNode7.Tag = "SharedBufferServerClMappingValue";
            treeNode7.Text = "SBClMappingValue";
            treeNode8.Name = "Knoten7";
            treeNode8.Tag = "SharedBufferServerClProperty";
            treeNode8.Text = "SBClProperty";
            treeNode9.Name = "Knoten8";
            treeNode9.Tag = "SharedBufferServerClSequence";
            treeNode9.Text = "SBClSequence";
            treeNode10.Name = "Knoten9";
            treeNode10.Tag = "SharedBufferServerClRelation";
            treeNode10.Text = "SBClRelation";
            treeNode11.Name = "Knoten0";
            treeNode11.Text = "SBClRelationType";
            treeNode12.Name = "Knoten10";
            treeNode12.Tag = "SharedBufferServerClMacro";
            treeNode12.Text = "SBClMacro";
            treeNode13.Name = "Knoten11";
            treeNode13.Tag = "SharedBufferServerClGlobal";
            treeNode13.Text = "SBClGlobal";
            treeNode14.Name = "Knoten12";
            treeNode14.Tag = "SharedBufferServerClDataset";
            treeNode14.Text = "SBClDataset";
            treeNode15.Name = "Knoten13";
            treeNode15.Tag = "SharedBufferServerClProvisioning";
            treeNode15.Text = "SBClProvisioning";
            treeNode16.Name = "Knoten14";
            treeNode16.Tag = "SharedBufferServerClMacroSubtypeConfig";
            treeNode16.Text = "SBClMacroSubtypeConfig";
            treeNode17.Name = "Knoten10";
            treeNode17.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode17.Text = "nmsClass ";
            treeNode18.Name = "Knoten14";
            treeNode18.Text = "SBUserData";
            treeNode19.Name = "Knoten15";
            treeNode19.Text = "SBUser";
            treeNode20.Name = "Knoten16";
            treeNode20.Text = "SBErmGroup";
            treeNode21.Name = "Knoten17";
            treeNode21.Text = "SBErmCompany";
            treeNode22.Name = "SBErmCustomergroup";
            treeNode22.Text = "SBErmCustomergroup";
            treeNode23.Name = "Knoten18";
            treeNode23.Text = "SBErmProduct";
            treeNode24.Name = "Knoten19";
            treeNode24.Text = "SBErmUserpar";
            treeNode25.Name = "Knoten20";
            treeNode25.Text = "SBErmContactgroup";
            treeNode26.Name = "Knoten21";
            treeNode26.Text = "SBErmPrivilege";
            treeNode27.Name = "Knoten22";
            treeNode27.Text = "SBErmSelect";
            treeNode28.Name = "Knoten0";
            treeNode28.Text = "SBErmText";
            treeNode29.Name = "Knoten1";
            treeNode29.Text = "SBErmTDescription";
            treeNode30.Name = "SBLicense";
            treeNode30.Text = "SBLicense";
            treeNode31.Name = "Knoten0";
            treeNode31.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode31.Text = "nmsErm ";
            treeNode32.Name = "Knoten25";
            treeNode32.Text = "SBEventLog";
            treeNode33.Name = "Knoten26";
            treeNode33.Text = "SBEventAlarm";
            treeNode34.Name = "Knoten23";
            treeNode34.Text = "SBEvent";
            treeNode35.Name = "Knoten24";
            treeNode35.Text = "SBExtEntity";
            treeNode36.Name = "KnotenMSEvForwarder";
            treeNode36.Tag = "SBMSEventForwarderServer";
            treeNode36.Text = "MultiSite EventForwarder";
            treeNode37.Name = "Node0";
            treeNode37.Tag = "SBMSEventForwarderServerEx";
            treeNode37.Text = "MultiSite EventForwarder Ex";
            treeNode38.Name = "Knoten1";
            treeNode38.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode38.Text = "nmsEvent ";
            treeNode39.Name = "Knoten29";
            treeNode39.Tag = "SharedBufferServerEventFilter";
            treeNode39.Text = "SBEventFilter";
            treeNode40.Name = "Knoten28";
            treeNode40.Tag = "";
            treeNode40.Text = "SBFltFilter";
            treeNode41.Name = "Knoten0";
            treeNode41.Text = "SBSmartphone";
            treeNode42.Name = "Knoten2";
            treeNode42.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode42.Text = "nmsFlt ";
            treeNode43.Name = "Knoten10";
            treeNode43.Text = "SBGroup";
            treeNode44.Name = "Knoten11";
            treeNode44.Text = "SBGlobalInt";
            treeNode45.Name = "Knoten12";
            treeNode45.Text = "SBGlobalStr";
            treeNode46.Name = "Knoten13";
            treeNode46.Text = "SBGlobalBin";
            treeNode47.Name = "Knoten14";
            treeNode47.Text = "SBGlobalDbl";
            treeNode48.Name = "Knoten15";
            treeNode48.Text = "SBGlobalBool";
            treeNode49.Name = "Knoten16";
            treeNode49.Text = "SBGlobalDate";
            treeNode50.Name = "Knoten17";
            treeNode50.Text = "SBGlobalUUID";
            treeNode51.Name = "Knoten3";
            treeNode51.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode51.Text = "nmsGroup ";
            treeNode52.Name = "Knoten31";
            treeNode52.Text = "SBMapHierarchy";
            treeNode53.Name = "Knoten32";
            treeNode53.Text = "SBMapImage";
            treeNode54.Name = "Knoten30";
            treeNode54.Text = "SBMap";
            treeNode55.Name = "Knoten4";
            treeNode55.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode55.Text = "nmsMap ";
            treeNode56.Name = "Knoten23";
            treeNode56.Text = "SBThreshold";
            treeNode57.Name = "Knoten1";
            treeNode57.Text = "SBDBSystem";
            treeNode58.Name = "Knoten9";
            treeNode58.Text = "SBAddress";
            treeNode59.Name = "Node1";
            treeNode59.Tag = "DynMOProps";
            treeNode59.Text = "Dynamic MO Props";
            treeNode60.Name = "Knoten21";
            treeNode60.Text = "SBSubtype";
            treeNode61.Name = "Knoten18";
            treeNode61.Text = "SBSubtypeProp";
            treeNode62.Name = "Knoten22";
            treeNode62.Text = "SBPoll";
            treeNode63.Name = "Knoten10";
            treeNode63.Tag = "";
            treeNode63.Text = "SBNMGroupNode";
            treeNode64.Name = "Knoten3";
            treeNode64.Text = "SBNMGroupSubtype";
            treeNode65.Name = "Knoten2";
            treeNode65.Text = "SBNMGroupPoll";
            treeNode66.Name = "Knoten11";
            treeNode66.Text = "SBCorrelation";
            treeNode67.Name = "Knoten13";
            treeNode67.Text = "SBGEElements";
            treeNode68.Name = "Knoten12";
            treeNode68.Text = "SBProvisioningConfig";
            treeNode69.Name = "KnotenProvisioningLog";
            treeNode69.Text = "SBProvisioningLog";
            treeNode70.Name = "Knoten14";
            treeNode70.Text = "SBClassTree";
            treeNode71.Name = "Knoten21";
            treeNode71.Text = "SBGroupTree";
            treeNode72.Name = "Knoten1";
            treeNode72.Text = "SBMOGroupTree";
            treeNode73.Name = "Knoten0";
            treeNode73.Text = "SBPollGroupTree";
            treeNode74.Name = "Knoten15";
            treeNode74.Text = "SBNetwork";
            treeNode75.Name = "Knoten16";
            treeNode75.Text = "SBRouter";
            treeNode76.Name = "Knoten20";
            treeNode76.Text = "SBVendor";
            treeNode77.Name = "Knoten19";
            treeNode77.Text = "SBDomain";
            treeNode78.Name = "Knoten0";
            treeNode78.Text = "SBSubagent";
            treeNode79.Name = "Knoten20";
            treeNode79.Text = "SBNode";
            treeNode80.Name = "Knoten5";
            treeNode80.Text = "SBMibAccess";
            treeNode81.Name = "Knoten0";
            treeNode81.Text = "SBAuthentication";
            treeNode82.Name = "Knoten6";
            treeNode82.Text = "SBAddressReservation";
            treeNode83.Name = "Knoten7";
            treeNode83.Text = "SBAddressAddress";
            treeNode84.Name = "Knoten8";
            treeNode84.Text = "SBAddressNatting";
            treeNode85.Name = "Knoten4";
            treeNode85.Text = "SBAddressNet";
            treeNode86.Name = "Knoten0";
            treeNode86.Text = "SBCorrTemplate";
            treeNode87.Name = "Knoten0";
            treeNode87.Text = "SBNodeTemplate";
            treeNode88.Name = "Knoten1";
            treeNode88.Text = "SBMOTemplate";
            treeNode89.Name = "Knoten0";
            treeNode89.Text = "SBPollTemplate";
            treeNode90.Name = "Knoten1";
            treeNode90.Text = "SBProvisioningScript";
            treeNode91.Name = "Knoten0";
            treeNode91.Text = "SBProvisioningNode";
            treeNode92.Name = "Knoten3";
            treeNode92.Text = "SBProvisioningTaskitem";
            treeNode93.Name = "Knoten4";
            treeNode93.Text = "SBProvisioningTaskitemObject";
            treeNode94.Name = "Knoten2";
            treeNode94.Text = "SBProvisioningTask";
            treeNode95.Name = "Knoten0";
            treeNode95.Text = "SBStateHistory";
            treeNode96.Name = "Knoten0";
            treeNode96.Text = "SBGroupAddress";
            treeNode97.Name = "Knoten0";
            treeNode97.Text = "SBMOProp";
            treeNode98.Name = "Knoten6";
            treeNode98.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode98.Text = "nmsNode ";
            treeNode99.Name = "Knoten22";
            treeNode99.Text = "SBProfile";
            treeNode100.Name = "Knoten7";
            treeNode100.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode100.Text = "nmsPrf ";
            treeNode101.Name = "Knoten23";
            treeNode101.Tag = "SharedBufferServerSCSchedule";
            treeNode101.Text = "SBSchedule";
            treeNode102.Name = "Knoten24";
            treeNode102.Tag = "SharedBufferServerSCTask";
            treeNode102.Text = "SBTask";
            treeNode103.Name = "Knoten25";
            treeNode103.Tag = "SharedBufferServerSCApplication";
            treeNode103.Text = "SBAppl";
            treeNode104.Name = "Knoten8";
            treeNode104.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode104.Text = "nmsSched ";
            treeNode105.Name = "Knoten29";
            treeNode105.Text = "SBTopRelation";
            treeNode106.Name = "Knoten30";
            treeNode106.Text = "SBTopAddressRelation";
            treeNode107.Name = "Knoten26";
            treeNode107.Text = "SBTopTreeNode";
            treeNode108.Name = "Knoten27";
            treeNode108.Text = "SBTopTree";
            treeNode109.Name = "Knoten28";
            treeNode109.Text = "SBTopScan";
            treeNode110.Name = "Knoten9";
            treeNode110.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode110.Text = "nmsTop ";
            this.tvSB.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode17,
            treeNode31,
            treeNode38,
            treeNode42,
            treeNode51,
            treeNode55,
            treeNode98,
            treeNode100,
            treeNode104,
            treeNode110});
            this.tvSB.Size = new System.Drawing.Size(231, 616);
            this.tvSB.TabIndex = 7;
            this.tvSB.Tag = "";
            this.tvSB.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSB_AfterSelect);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel2);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(735, 616);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(735, 641);
            this.toolStripContainer1.TabIndex = 10;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 665);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Display SharedBuffer Properties";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tbcMain.ResumeLayout(false);
            this.tbGrid.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGrid)).EndInit();
            this.tbcXml.ResumeLayout(false);
            this.tbAsStringXml.ResumeLayout(false);
            this.tbXml.ResumeLayout(false);
            this.tbAsString.ResumeLayout(false);
            this.tbAsString.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tbAction.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage tbGrid;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dGrid;
        private System.Windows.Forms.TabControl tbcXml;
        private System.Windows.Forms.TabPage tbXml;
        private System.Windows.Forms.WebBrowser tbXmlBrows;
        private System.Windows.Forms.TabPage tbAsString;
        private System.Windows.Forms.TextBox tbString;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox tbDbg;
        private System.Windows.Forms.TreeView tvSB;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslNMDBVer;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel tsslSBName;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslSBCount;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripStatusLabel tsslSortMode;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem standardSortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem caseInsensetiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem capitalFirstToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem capitalLastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forceIntToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forceInt64ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forceDoubleToolStripMenuItem;
        private System.Windows.Forms.TabPage tbAsStringXml;
        private System.Windows.Forms.WebBrowser tbXmlBrows2;
        private System.Windows.Forms.ToolStripMenuItem caseInsensetiveStringintMixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem capitalFirstStringintMixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem capitalLastStringintMixToolStripMenuItem;
        private System.Windows.Forms.TabPage tbAction;
        private System.Windows.Forms.TabControl tbcMain;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btLoadThrough;
        private System.Windows.Forms.ProgressBar pbLoadTrough;
        private System.Windows.Forms.Button btLoadThroughSB;
        private System.Windows.Forms.Button btStopLoad;
    }
}
