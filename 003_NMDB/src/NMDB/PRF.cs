using System;

namespace NMDB
{
    /// <summary>
    /// Holds the lookup codes for stored profiles. PT tag codes and OT object codes are separate
    /// code spaces, and their numbers overlap (PT.MAXPOLLS and OT.POLLSETTINGS are both 20512). A
    /// code only has meaning together with the set it came from.
    /// </summary>
    public class PRF
    {
        /// <summary>
        /// This class defines the Profile Tag Types for Profile Lookups
        /// </summary>
        public class PT
        {
            /// <summary>
            /// Maximum number of concurrent polls
            /// </summary>
            public const int MAXPOLLS = 20512;
            /// <summary>
            /// Number of polls to issue in a group before pausing, by poll speed
            /// </summary>
            public const int MAXSEQ = 20513;

            /// <summary>
            /// ICMP polling is handled outside group polls, limit number of concurrent ICMP polls
            /// </summary>
            public const int MAXPING = 20514;
            /// <summary>
            /// Timeout period for HTTP polls
            /// </summary>
            public const int HTTPTIMEOUT = 20515;
            /// <summary>
            /// Timeout period for TCP polls for a TCP Service
            /// </summary>
            public const int TCPTIMEOUT = 20516;
            /// <summary>
            /// Timeout period for the Windows Netserver service polls
            /// </summary>
            public const int WINNETTIMEOUT = 20517;
            /// <summary>
            /// Number of retries for HTTP polls
            /// </summary>
            public const int HTTPRETRIES = 20518;
            /// <summary>
            /// Number of retries for a TCP Service polls
            /// </summary>
            public const int TCPRETRIES = 20519;
            /// <summary>
            /// Number of retries for the Windows Netserver service polls
            /// </summary>
            public const int WINNETRETRIES = 20520;
            /// <summary>
            /// Activate nodes on discovery
            /// </summary>
            public const int INITACT = 20521;
            /// <summary>
            /// Shorten the display of Traps to reduce the amount of data in the Trap log
            /// </summary>
            public const int SHORTTRAP = 20528;
            /// <summary>
            /// Show tool tips for Nodes
            /// </summary>
            public const int NODEHINT = 20529;
            /// <summary>
            /// Show tool tips for Networks
            /// </summary>
            public const int NETHINT = 20530;
            /// <summary>
            /// Show Tool Tips for Attachments (Tables)
            /// </summary>
            public const int ATTACHHINT = 20531;
            /// <summary>
            /// Show Tool Tips for Links
            /// </summary>
            public const int GOTOHINT = 20532;
            /// <summary>
            /// Set Network line color
            /// </summary>
            public const int NETCOLOR = 20533;
            /// <summary>
            /// Set network line width
            /// </summary>
            public const int NETWIDTH = 20534;
            /// <summary>
            /// Set attachment line width
            /// </summary>
            public const int ATTACHWIDTH = 20535;
            /// <summary>
            /// Activate LED for Nodes
            /// </summary>
            public const int LEDSET = 20536;
            /// <summary>
            /// Activate Alarm animation in the Topology View
            /// </summary>
            public const int ANIMATEALARM = 20537;
            /// <summary>
            /// save the database when closing the report
            /// </summary>
            public const int SAVEONCLOSE = 20538;
            /// <summary>
            /// Set the number of columns to arrange nodes when no x,y is set
            /// </summary>
            public const int ARRANGECOLS = 20539;
            /// <summary>
            /// set the number of rows to arrange nodes when no x,y is set
            /// </summary>
            public const int ARRANGEROWS = 20540;
            /// <summary>
            /// th number of spaces between columns when arranging nodes
            /// </summary>
            public const int ARRANGEHSPACE = 20541;
            /// <summary>
            /// the number of spaces between rows when arranging nodes
            /// </summary>
            public const int ARRANGEVSPACE = 20542;
            /// <summary>
            /// whether to use columns or rows in the layout
            /// </summary>
            public const int ARRANGEUSECOL = 20543;
            /// <summary>
            /// size of grid on X axis for laying layout
            /// </summary>
            public const int GRIDX = 20544;
            /// <summary>
            /// size of the grid on the Y axis when laying out nodes
            /// </summary>
            public const int GRIDY = 20545;
            /// <summary>
            /// boolean to align mouse cursor to nearest grid intersection
            /// </summary>
            public const int GRIDALIGN = 20546;
            /// <summary>
            /// boolean to show the grid
            /// </summary>
            public const int GRIDSHOW = 20547;
            /// <summary>
            /// the visiblity of the various panels of the main window
            /// </summary>
            public const int PANELS = 20548;
            /// <summary>
            /// width of the hierarchy tree panel of the main window
            /// </summary>
            public const int HIERARCHYWIDTH = 20549;
            /// <summary>
            /// height of the topology view panel of the main window
            /// </summary>
            public const int TOPOLOGYHEIGHT = 20550;
            /// <summary>
            /// map window configuration
            /// </summary>
            public const int MAPWINDOW = 20551;
            /// <summary>
            /// width of the common panel
            /// </summary>
            public const int COMMONPNLWIDTH = 20552;
            /// <summary>
            /// width of the alert panel
            /// </summary>
            public const int ALERTPNLWIDTH = 20553;
            /// <summary>
            /// boolean to enable polling or not
            /// </summary>
            public const int DISABLEPOLL = 20554;
            /// <summary>
            /// threshold for alerts
            /// </summary>
            public const int ALERTTHRES = 20555;
            /// <summary>
            /// Icon filter - match
            /// </summary>
            public const int ICONMATCH = 20556;
            /// <summary>
            /// Node filter class filter match
            /// </summary>
            public const int CLASSMATCH = 20557;
            /// <summary>
            /// node filter class match inverse
            /// </summary>
            public const int CLASSMATCHINV = 20558;
            /// <summary>
            /// node filter class type match
            /// </summary>
            public const int TYPEMATCH = 20559;
            /// <summary>
            /// node filter poll type match
            /// </summary>
            public const int NODEPOLLTYPE = 20560;
            /// <summary>
            /// node filter match poll parameters op
            /// </summary>
            public const int POLLINTOP = 20561;
            /// <summary>
            /// poll interval for node filter
            /// </summary>
            public const int POLLINT = 20562;
            /// <summary>
            /// node filter variable match
            /// </summary>
            public const int VARMATCH = 20563;
            /// <summary>
            /// node filter get community match
            /// </summary>
            public const int GETCOMMMATCH = 20564;
            /// <summary>
            /// node filter set community match
            /// </summary>
            public const int SETCOMMMATCH = 20565;
            /// <summary>
            /// node filter trap community match
            /// </summary>
            public const int TRAPCOMMMATCH = 20566;
            /// <summary>
            /// node filter node address match
            /// </summary>
            public const int NODEADDRMATCH = 20567;
            /// <summary>
            /// node filter active boolean
            /// </summary>
            public const int NODEFILTERACTIVE = 20568;
            /// <summary>
            /// Address Filter Address Match
            /// </summary>
            public const int ADDRADDRMATCH = 20569;
            /// <summary>
            /// Address Filter Node Match
            /// </summary>
            public const int ADDRNODEMATCH = 20570;
            /// <summary>
            /// Address Filter type
            /// </summary>
            public const int ADDRTYPE = 20571;
            /// <summary>
            /// The address filter keeps its settings in consecutive codes, 20569 through 20573.
            /// Stored profiles hold these numbers, so renumbering an existing tag would orphan
            /// saved values.
            /// </summary>
            public const int ADDRPOLL = 20572;
            public const int ADDRFILTERACTIVE = 20573;
            public const int POLLADDRMATCH = 20574;
            public const int POLLNODEMATCH = 20575;
            /// <summary>
            /// The codes jump from 20575 to 20577, so 20576 has no PT tag. A new tag can take a
            /// free number like this, but must not reuse one that is already assigned.
            /// </summary>
            public const int POLLPOLLTYPE = 20577;
            public const int POLLPOLL = 20578;
            public const int POLLFILTERACTIVE = 20579;
            public const int NODEWINDOW = 20580;

            // Wnd Log Filter Window
            public const int LOGTYPE = 20581;
            /// <summary>
            /// These tags belong to the log filter window and continue the same numbering, 20581
            /// through 20586.
            /// </summary>
            public const int PRIORITYOP = 20582;
            public const int BEGINTIME = 20583;
            public const int ENDTIME = 20584;
            public const int FILTERACTIVE = 20585;
            public const int LOGWINDOW = 20586;

            // Wnd Table View Window
            public const int ACTIVEPAGE = 20587;
            public const int VIEWSTYLE = 20588;
            public const int STARTNODE = 20589;
            public const int ENDNODE = 20590;
            public const int SORTCOL = 20591;
            public const int SORTASCENDING = 20592;
            public const int EXPANDED = 20593;
            public const int CUSTOMFILTER = 20594;
            public const int OBJECTFILTER = 20595;
            public const int FORMATTING = 20596;
            public const int ITEM = 20597;
            public const int POLLING = 20598;
            public const int PREFERENCES = 20599;
            public const int MAINWINDOW = 20600;
            public const int DISVIEWWINDOW = 20601;
            public const int FINDCONNWINDOW = 20602;
            public const int DISLOGMANAGERWINDOW = 20603;
            public const int DISLOGWINDOW = 20604;
            public const int TOPTREEPARENT = 20605;
            public const int HIERARCHYSTATE = 20606;
            public const int COLUMNS = 20607;

            /// <summary>
            /// New tags are added at the end of the range, after the highest existing code. This
            /// keeps every earlier value stable.
            /// </summary>
            public const int OVERVIEWHEIGHT = 20608;

            /// <summary>
            /// This is currently the highest PT code. The next new tag would take 20610, unless it
            /// fills a gap such as 20522 to 20527 or 20576.
            /// </summary>
            public const int CONFIGSHARE = 20609;

        }
        /// <summary>
        /// Define Profile Object Types for Profile Lookups
        /// </summary>
        public class OT
        {
            /// <summary>
            /// The object type codes start at 20480 and rise by 16, then by 8, then by 1. Each
            /// value is written out explicitly, so adding or removing an entry never shifts the
            /// others.
            /// </summary>
            public const int PROFILE = 20480;
            public const int PROFILEITEM = 20496;
            /// <summary>
            /// This has the same number as PT.MAXPOLLS but is an object type, not a tag. The same
            /// holds for FORMATTING and PT.WINNETRETRIES (20520), and for PREFERENCES and
            /// PT.SHORTTRAP (20528).
            /// </summary>
            public const int POLLSETTINGS = 20512;
            public const int FORMATTING = 20520;
            public const int PREFERENCES = 20528;
            public const int MAPWINDOW = 20536;
            public const int MAPHIERARCHYSTATE = 20544;
            public const int MAINWINDOW = 20552;
            public const int NODEWINDOW = 20560;
            public const int NODECOLUMNS = 20568;
            public const int LOGWINDOW = 20576;
            public const int LOGCOLUMNS = 20584;
            public const int DISVIEWWINDOW = 20592;
            public const int FINDCONNWINDOW = 20600;
            public const int DISLOGMANAGERWINDOW = 20608;
            public const int DISLOGWINDOW = 20616;
            /// <summary>
            /// This is the last code on the step-of-8 spacing. The entries that follow rise by 1,
            /// so nothing can be inserted between them without renumbering.
            /// </summary>
            public const int TOPTREEPARENT = 20624;
            /// <summary>
            /// These codes are consecutive: 20625, 20626, 20627 and 20628. The next free object
            /// type is 20629.
            /// </summary>
            public const int WEBNMCONFIG = 20625;
            public const int WEBNMPARAMETER = 20626;
            public const int VIEWFILTER = 20627;
            public const int WEBCFGSHARE = 20628;
        }
        /// <summary>
        /// Lookup Formatting Configuration Object Type
        /// </summary>
        public enum CFGT
        {
            /// <summary>
            /// Only this member has an explicit value. The rest count up from it, so DASHBOARD is 2
            /// and CC_DASHBOARD_COLLECTION is 6. Inserting a member in the middle would change the
            /// stored value of every member after it.
            /// </summary>
            NODE_MANGER = 1,
            DASHBOARD, 
            SERVICE_TREE,
            CC_DASHBOARD,
            CC_DASHBOARD_TEMPLATE,
            CC_DASHBOARD_COLLECTION
        };
        
        /// <summary>
        ///  Lookup Column Formatting Option
        /// </summary>
        public enum LCO
        {
            /// <summary>
            /// Values start at 1, so a default or zero-filled field matches none of these options.
            /// </summary>
            WINDOW = 1,
            GLOBAL = 2,
            PROFILE = 3,
            USER = 4
        };
        /// <summary>
        /// NMstudio column formatting options
        /// </summary>
        public enum NCO
        {
	        /// <summary>
	        /// These carry the same numbers as LCO. A value of one type converts to the other by
	        /// casting, with no mapping between them.
	        /// </summary>
	        WINDOW = 1,
	        GLOBAL = 2,
	        PROFILE = 3,
	        USER = 4
        };
        /// <summary>
        /// Log Window Filter Lookup Flags
        /// </summary>
        public enum LFA
        {
	        /// <summary>
	        /// These values are single bits and are meant to be ORed together. For example, CUSTOM
	        /// | SCROLL is 9. Test a flag with a bitwise AND, not with equality. Any new flag needs
	        /// the next unused bit, which is 16.
	        /// </summary>
	        CUSTOM = 1,
	        OBJECT = 2,
	        USER = 4,
	        SCROLL = 8
        };
        /// <summary>
        /// Log Filter Lookup Type
        /// </summary>
        public enum LTP
        {
	        /// <summary>
	        /// Unlike the other lookups here, this one starts at 0. A field left at its default
	        /// value therefore reads as CURRENT.
	        /// </summary>
	        CURRENT = 0,
	        HISTORY = 1,
	        ARCHIVE = 2
        };
    }
}
