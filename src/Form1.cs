/*
 * Drives a turntable device over a TCP socket or a serial port. Button handlers build text
 * commands of the form NAME(p1,p2,...); and hand them to vCommandSend, which picks the transport
 * from rdbIpV4. Connecting through cbxConnect sets bIsConnected and starts thdRx and the heartbeat
 * timer, and bCheckConnect gates every sender. thdRx passes each read to the UI thread, which
 * turns "#"/"###" link marks into the uiCurFsmLinkDetect state shown through saLinkDetect, then
 * splits the rest at ";" and matches saReturnInfo prefixes to fill counters and query boxes. thdTx
 * replays rtbTx lines and can hold START lines until an end event sets bFlagReceivedEventEnd.
 */
using System;
using System.Text;
using System.Drawing;
using System.Timers;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Globalization;

using Microsoft.Win32;
using System.IO.Ports;

namespace SocketClient
{
    public partial class Form1 : Form
    {
        #region ---- Define Variable ----

        #region ---- Link Console Config Set ----

        /// <summary>
        /// One reply form the receive parser knows. A ";"-terminated chunk matches when its first
        /// iNameLength characters equal sName. The prefix is then cut off and the remainder split
        /// at ",". A non-zero iReturnParaLength requires exactly that many fields, while zero skips
        /// the count check.
        /// </summary>
        private struct stReturnInfo
        {
            public string sName;                                // Return info name, that is CR+...
            /// <summary>
            /// Must equal sName.Length, since the parser both compares and strips exactly this many
            /// characters: "CR+ERR=" is 7, so "CR+ERR=42" leaves "42".
            /// </summary>
            public int iNameLength;                             // Name length
            /// <summary>
            /// Example: "TBSPEED=3,5" leaves "3,5", which splits into the required 2 fields, while
            /// "TBSPEED=3" gives only 1 and is dropped. Zero means the count is never checked.
            /// </summary>
            public int iReturnParaLength;                       // Return para length(num), that is "CR+NAME=Para1,Para2", Para num = 2
            public stReturnInfo(string sName, int iNameLength, int iReturnParaLength)
            {
                this.sName = sName;
                this.iNameLength = iNameLength;
                this.iReturnParaLength = iReturnParaLength;
            }
        }

        #endregion

        #region ---- Link Detect Config and Variable Set ----

        /// <summary>
        /// Loop bound for the prefix search. It must equal the number of saReturnInfo entries,
        /// which is nine here.
        /// </summary>
        private const int CONST_INT_RETURN_INFO_NUM_TOTAL = 9;                  // Return info totle number
        private const int CONST_INT_RETURN_INFO_NUM_NULL = -1;                  // No return info number

        // Rtc return info name number define
        private const int CONST_INT_RETURN_INFO_NUM_OK = 0;                      // CR+OK
        /// <summary>
        /// These numbers are positions in saReturnInfo, and the parser's switch uses the matched
        /// position directly. Each constant must therefore stay equal to its entry's index.
        /// </summary>
        private const int CONST_INT_RETURN_INFO_NUM_ERR = 1;                     // CR+ERR=*
        private const int CONST_INT_RETURN_INFO_NUM_EVENT_PAUSE = 2;             // CR+EVENT=TB_PAUSE
        private const int CONST_INT_RETURN_INFO_NUM_EVENT_END = 3;               // CR+EVENT=TB_END
        private const int CONST_INT_RETURN_INFO_NUM_PN = 4;                      // PN=*
        private const int CONST_INT_RETURN_INFO_NUM_EBC = 5;                     // EBC=*
        private const int CONST_INT_RETURN_INFO_NUM_FWV = 6;                     // FWV=*
        private const int CONST_INT_RETURN_INFO_NUM_TBSPEED = 7;                 // TBSPEED=*
        private const int CONST_INT_RETURN_INFO_NUM_TBCONFIG = 8;                // TBCONFIG=*

        /// <summary>
        /// Entries are tried in this order and the first matching prefix wins. No name here is a
        /// prefix of another, so order matters only through the index constants above, which must
        /// move with any entry. Each iNameLength equals the length of its string.
        /// </summary>
        private readonly stReturnInfo[] saReturnInfo =                         // Return info name length (no rule return !)
        { 
            // rtc return info name number == CONST_INT_RETURN_INFO_NUM_OK
            new stReturnInfo("CR+OK", 5, 0),
            // rtc return info name number == CONST_INT_RETURN_INFO_NUM_ERR
            new stReturnInfo("CR+ERR=", 7, 1),
            // rtc return info name number == CONST_INT_RETURN_INFO_NUM_EVENT_PAUSE
            new stReturnInfo("CR+EVENT=TB_PAUSE", 17, 0),
            // rtc return info name number == CONST_INT_RETURN_INFO_NUM_EVENT_END
            new stReturnInfo("CR+EVENT=TB_END", 15, 0),
            // rtc return info name number == CONST_INT_RETURN_INFO_NUM_PN
            new stReturnInfo("PN=", 3, 1),
            // rtc return info name number == CONST_INT_RETURN_INFO_NUM_EBC
            new stReturnInfo("EBC=", 4, 1),
            // rtc return info name number == CONST_INT_RETURN_INFO_NUM_FWV
            new stReturnInfo("FWV=", 4, 1),
            // rtc return info name number == CONST_INT_RETURN_INFO_NUM_TBSPEED
            new stReturnInfo("TBSPEED=", 8, 2),
            // rtc return info name number == CONST_INT_RETURN_INFO_NUM_TBCONFIG
            new stReturnInfo("TBCONFIG=", 9, 6)
        };


        /// <summary>
        /// Heartbeat period. The timer ticks every 1000 ms, and a link mark must arrive within 1000
        /// × 5 = 5000 ms or the next tick falls back to LOCAL_FAIL.
        /// </summary>
        private const uint CONST_UINT_MS_HART_BEAT_COUNT = 1000;                 // ms
        /// <summary>
        /// Number of silent periods tolerated before the local side treats the device as unheard.
        /// </summary>
        private const uint CONST_UINT_NUM_TO_HART_BEAT_LOST = 5;
        private const string CONST_STR_LINK_DETECT_NO = "";
        /// <summary>
        /// A side sends "#" while it still hears the other and "###" when it does not. The receive
        /// path removes "###" before counting "#", because otherwise each "###" would also count as
        /// three normal marks.
        /// </summary>
        private const string CONST_STR_LINK_DETECT_NOMAL = "#";
        private const string CONST_STR_LINK_DETECT_LOST = "###";
        /// <summary>
        /// Raised on the UI thread through SynchronizingObject. StartOrStopTimer runs it only while
        /// connected with link detection on.
        /// </summary>
        private System.Timers.Timer timerHeartBeat;
        /// <summary>
        /// Written when a read is handled and read by the heartbeat tick, both on the UI thread.
        /// </summary>
        private int iReceiveLinkStrMs = 0;                                      // Each Rx #/### and update the timestamp, max suspend 5s.

        /// <summary>
        /// Default for nudTimeInterval, which paces the camera buttons and the Auto replay in
        /// rtbTxSendData.
        /// </summary>
        private readonly uint RO_UINT_CMD_MIN_INTERVAL_MS = 300;                // Command interval (ms)
        /// <summary>
        /// Index into saLinkDetect, 0 to 4 as the constants below name. It starts at 0 (no
        /// connection) by field default. The connect paths, the heartbeat tick, the receive
        /// delegate and cbxStopLinkDetect change it, all on the UI thread.
        /// </summary>
        private uint uiCurFsmLinkDetect;                                        // current state FSM of link detect
        /// <summary>
        /// These five values double as saLinkDetect indexes, so their order must match that array.
        /// </summary>
        private const uint CONST_UINT_LINK_DETECT_NO_CONNECT = 0;
        private const uint CONST_UINT_LINK_DETECT_CONNECT_NO_DETECT = 1;
        private const uint CONST_UINT_LINK_DETECT_CONNECT_DETECT_LOCAL_FAIL = 2;
        private const uint CONST_UINT_LINK_DETECT_CONNECT_DETECT_NOMAL = 3;
        private const uint CONST_UINT_LINK_DETECT_CONNECT_DETECT_REMOTE_FAIL = 4;

        // save struct linker detect sign
        private struct stLinkDetect
        {
            /// <summary>
            /// Arrow text for lblLocal2Remote; "X" marks loss and "?" an unknown state.
            /// </summary>
            public string strL2R;                                               // local to remote link detect sign
            public string strR2L;                                               // remote to local link detect sign
            /// <summary>
            /// Applied together with the texts by vsetLinkState. Red marks the failing direction,
            /// blue a healthy one, and black an unknown or unconnected one.
            /// </summary>
            public Color colorL2R;                                              // local to remote link detect sign color
            public Color colorR2L;                                              // remote to local link detect sign color

            public string strLSend;                                             // loacl send byte to remote
            public stLinkDetect(String sL2R, String sR2L, Color cL2R, Color cR2L, string sLSend)
            {
                this.strL2R = sL2R;
                this.strR2L = sR2L;
                this.colorL2R = cL2R;
                this.colorR2L = cR2L;
                this.strLSend = sLSend;
            }
        }

        // link detect sign define need changed in designer.cs
        private readonly stLinkDetect[] saLinkDetect = { 
            // CONST_UINT_LINK_DETECT_NO_CONNECT
            new stLinkDetect("- - - X - - >", "< - - X - - -", Color.Black, Color.Black, CONST_STR_LINK_DETECT_NO),
            // CONST_UINT_LINK_DETECT_CONNECT_NO_DETECT
            new stLinkDetect("- - - ? - - >", "< - - ? - - -", Color.Black, Color.Black, CONST_STR_LINK_DETECT_NO),
            // CONST_UINT_LINK_DETECT_CONNECT_DETECT_LOCAL_FAIL
            new stLinkDetect("- - - ? - - >", "< - - X - - -", Color.Black, Color.Red, CONST_STR_LINK_DETECT_LOST),
            // CONST_UINT_LINK_DETECT_CONNECT_DETECT_NOMAL
            new stLinkDetect("- - - - - - >", "< - - - - - -", Color.Blue, Color.Blue, CONST_STR_LINK_DETECT_NOMAL),
            // CONST_UINT_LINK_DETECT_CONNECT_DETECT_REMOTE_FAIL
            new stLinkDetect("- - - X - - >", "< - - - - - -", Color.Red, Color.Blue, CONST_STR_LINK_DETECT_NOMAL)
        };

        // connect state
        private bool bIsConnected;                                              // device is connected?

        // is stop link detect
        private bool bIsStopLinkDetect;

        // Receive the last PauseState MS
        private int iReceivedEventEndMs = 0;

        // Mouse Down the last TickCount
        private int iCameraMouseDownMs = 0;

        // command need send info string
        private string sCommandTx;
        // Note: Despite the string save all send info, we don't know the length it save the bytes that is "ASCII code byte count"
        // Need use the UTF-8 encoding or Unicode encoding (which increase the cost of workload)

        private byte[] baCommandTx = new byte[1024];                            // command byte save array

        /// <summary>
        /// Pause in seconds that fvShortKey writes into cbxSecond for every shortcut start.
        /// </summary>
        private const uint CONST_UINT_SHORTCUT_PAUSETIME_SEC = 4;               // Pause Time (sec) for shortcut

        #endregion

        #region ---- Communication Object ----

        /// <summary>
        /// Replaced at each net connect when both tbxIp and tbxPort parse. Otherwise the previous
        /// endpoint, first built by InitializeSocket, is used again.
        /// </summary>
        private System.Net.IPAddress serIP;                                     //服务器的IP
        private System.Net.IPEndPoint server;                                   //服务器的IP和端口号

        /// <summary>
        /// A new socket is made for each net connection. It also serves as the lock object in
        /// vCommandSendNetPort, so sends from thdTx and the UI thread do not interleave.
        /// </summary>
        private System.Net.Sockets.Socket client;                               //客户端
        /// <summary>
        /// Built on the connected socket after thdRx has started. The receive loop reads from
        /// client directly rather than through this stream.
        /// </summary>
        private System.Net.Sockets.NetworkStream stream;                        //网络流

        private TextWriter writer;                                              //文本写入器
        private TextReader reader;                                              //文本读取器

        /// <summary>
        /// Constructed in InitializeComponent inside components. pvConnectSerialPort sets its line
        /// settings before each open.
        /// </summary>
        private SerialPort serialPort1;                                         // 声明 SerialPort 类变量

        /// <summary>
        /// Created and started on each successful connect to run rtbRxReceiveData, and aborted on
        /// disconnect and on closing. It is a foreground thread, which is why Main ends the process
        /// explicitly.
        /// </summary>
        private Thread thdRx;                  //定义线程对象thdRx
        /// <summary>
        /// Created each time Send is checked to run rtbTxSendData, and aborted when Send is
        /// unchecked.
        /// </summary>
        private Thread thdTx;                  //定义线程对象thdTx

        #endregion

        #region ---- CrtlTurntalbe Config Set ----

        // Parameter set string define

        private readonly string RO_STR_CT_COMP_BRACKET_LEFT = "(";                 // left bracket
        /// <summary>
        /// Commands are built as name, "(", fields joined by ",", ")", ";". For example, speed-up
        /// becomes "CT+CHANGESPEED(1);". The receive parser uses the same "," and ";" to split
        /// replies.
        /// </summary>
        private readonly string RO_STR_CT_COMP_BRACKET_RIGHT = ")";                // right bracket
        private readonly string RO_STR_CT_COMP_PARA_DIV = ",";                   // paramater dividing character
        private readonly string RO_STR_CT_COMP_TAIL = ";";                       // command tail
        /// <summary>
        /// Booleans travel as "0"/"1". Some handlers invert their check box: checking Stop Feedback
        /// sends "0".
        /// </summary>
        private readonly string RO_STR_CT_PARA_BOOL_FALSE = "0";                   // bool false
        private readonly string RO_STR_CT_PARA_BOOL_TRUE = "1";                    // bool true

        private readonly string RO_STR_CT_PARA_SPEED_DOWN = "0";                   // SpeedDown
        private readonly string RO_STR_CT_PARA_SPEED_UP = "1";                   // SpeedUp

        private readonly string RO_STR_CT_PARA_DIR_LEFT = "0";                   // Turntable turn left
        private readonly string RO_STR_CT_PARA_DIR_RIGHT = "1";                   // Turntable turn right

        /// <summary>
        /// Mode codes for START's second field. The TBCONFIG reply uses the same codes, which the
        /// parser labels "(Con)", "(UnCon)" and "(Swing)".
        /// </summary>
        private readonly string RO_STR_CT_PARA_TURN_MODE_CONTINUE       = "0";    // Turn mode: Continue 
        private readonly string RO_STR_CT_PARA_TURN_MODE_INTERMITTENT   = "1";    // Turn mode: Intermittent 
        private readonly string RO_STR_CT_PARA_TURN_MODE_SWING          = "2";    // Turn mode: Swing 

        // command name
        private readonly string RO_STR_CT_NAME_TEST = "CT";                   // Turntable config name: Test connect
        /// <summary>
        /// Command names. Each button handler pairs one of them with its fields.
        /// </summary>
        private readonly string RO_STR_CT_NAME_ACK = "CT+ACK";                // Turntable config name: Feedback
        private readonly string RO_STR_CT_NAME_EVENT = "CT+EVENT";              // Turntable config name: Event
        private readonly string RO_STR_CT_NAME_HEARTBEAT = "CT+HEARTBEAT";          // Turntable config name: Link detect
        private readonly string RO_STR_CT_NAME_IRDISABLE = "CT+IRDISABLE";           // Turntable config name: IR control
        private readonly string RO_STR_CT_NAME_SPKMUTE = "CT+SPKMUTE";             // Turntable config name: Speaker control
        private readonly string RO_STR_CT_NAME_SAVECONF = "CT+SAVECONF";            // Turntable config name: Save
        private readonly string RO_STR_CT_NAME_SETSTOP = "CT+SETSTOP";             // Turntable config name: Setcurrentstop as zero
        private readonly string RO_STR_CT_NAME_CHANGESPEED = "CT+CHANGESPEED";         // Turntable config name: Change speed
        private readonly string RO_STR_CT_NAME_SETZERO = "CT+SETZERO";             // Turntable config name: Setcurrentpos as zero
        private readonly string RO_STR_CT_NAME_TOZERO = "CT+TOZERO";              // Turntable config name: Backtozero
        private readonly string RO_STR_CT_NAME_START = "CT+START";               // Turntable config name: Start
        private readonly string RO_STR_CT_NAME_CAMERACTRL = "CT+CAMERACTRL";          // Turntable config name: Camera control
        private readonly string RO_STR_CT_NAME_GETPN = "CT+GETPN";                // Turntable config name: Get PCB name
        private readonly string RO_STR_CT_NAME_GETEBC = "CT+GETEBC";               // Turntable config name: Get EBC(enter a bar code)
        private readonly string RO_STR_CT_NAME_GETFWV = "CT+GETFWV";               // Turntable config name: Get SoftwareVersion
        private readonly string RO_STR_CT_NAME_GETTBCONFIG = "CT+GETTBCONFIG";         // Turntable config name: Get Config
        private readonly string RO_STR_CT_NAME_GETTBSPEED = "CT+GETTBSPEED";          // Turntable config name: Get Speed

        // Turntable config name
        private readonly string RO_STR_CT_TURN = "CT+START(";

        // if auto resend Cmd, need critical wait here
        private bool bFlagReceivedEventEnd = true;                                  // RX thread receive fixed info will lift the flags, TX thread receive info and set flag

        // current direction
        private string sCurDirection = "";

        #endregion

        #endregion

        #region ---- Main Define Function : Form1,Init,Timer,Main,Connect ----

        /// <summary>
        /// Order matters. InitializeComponent creates every control the later steps touch, and
        /// InitializeSocket parses the IP and port text that InitializeForm writes, so it must run
        /// after it.
        /// </summary>
        public Form1()
        {
            this.InitializeComponent();
            this.InitializeButton();

            this.InitializeForm();
            this.InitializeSocket();
        }

        #region ---- Init ----

        /// <summary>
        /// Puts a 16×16 image from the project resources at the left of each control button. The
        /// designer already aligns most of their text right, leaving room for it.
        /// </summary>
        private void InitializeButton()
        {
            // Add shortcut key to buttons
            btnSetZero.Image = LanleLioTurntable.Properties.Resources.SetZero_16x16;
            btnSetZero.ImageAlign = ContentAlignment.MiddleLeft;
            btnToZero.Image = LanleLioTurntable.Properties.Resources.toZero_16x16;
            btnToZero.ImageAlign = ContentAlignment.MiddleLeft;

            btnSave.Image = LanleLioTurntable.Properties.Resources.save_16x16;
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;

            btnTurnLeft.Image = LanleLioTurntable.Properties.Resources.arrowLeft_16x16;
            btnTurnLeft.ImageAlign = ContentAlignment.MiddleLeft;
            btnTurnRight.Image = LanleLioTurntable.Properties.Resources.arrowRight_16x16;
            btnTurnRight.ImageAlign = ContentAlignment.MiddleLeft;

            btnSpeedUp.Image = LanleLioTurntable.Properties.Resources.arrowUp_16x16;
            btnSpeedUp.ImageAlign = ContentAlignment.MiddleLeft;
            btnSpeedDown.Image = LanleLioTurntable.Properties.Resources.arrowDown_16x16;
            btnSpeedDown.ImageAlign = ContentAlignment.MiddleLeft;
            btnStop.Image = LanleLioTurntable.Properties.Resources.Stop_16x16;
            btnStop.ImageAlign = ContentAlignment.MiddleLeft;

            btnFocus.Image = LanleLioTurntable.Properties.Resources.Focus_16x16;
            btnFocus.ImageAlign = ContentAlignment.MiddleLeft;
            btnShutter.Image = LanleLioTurntable.Properties.Resources.Shutter_16x16;
            btnShutter.ImageAlign = ContentAlignment.MiddleLeft;
            btnFocusShutter.Image = LanleLioTurntable.Properties.Resources.Focus_Shutter_16x16;
            btnFocusShutter.ImageAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Initialize the form
        /// </summary>
        private void InitializeForm()
        {
            // Lets thdTx set control properties directly; with the check on, its writes throw
            // InvalidOperationException. thdRx and the heartbeat timer run their work on the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;

            // Device connect
            rdbCom.Checked = true;                                          // Com button check on as default
            tbxIp.MaxLength = 15;
            tbxPort.MaxLength = 4;
            tbxIp.Text = "192.168.181.181";                                 // Initialize IP
            // Setting the text raises tbPort_TextChanged, which keeps it because it parses as an
            // unsigned integer.
            tbxPort.Text = "8181";

            // Model Select
            rdbIntermittent.Checked = true;

            // Every angle listed divides 360, and cbxCircles lists the matching step counts in the
            // same order, for example 22.5 with 16 and 5.625 with 64.
            cbxDegree.Items.Add("180.0");
            cbxDegree.Items.Add("90.0");
            cbxDegree.Items.Add("45.0");
            cbxDegree.Items.Add("30.0");
            cbxDegree.Items.Add("22.5");
            cbxDegree.Items.Add("20.0");
            cbxDegree.Items.Add("15.0");
            cbxDegree.Items.Add("12.0");
            cbxDegree.Items.Add("11.25");
            cbxDegree.Items.Add("10.0");
            cbxDegree.Items.Add("7.5");
            cbxDegree.Items.Add("6.0");
            cbxDegree.Items.Add("5.625");
            cbxDegree.Items.Add("4.0");
            // Selecting an item raises cbxDegree_TextChanged, which writes the derived step count,
            // here 360 / 45 = 8, into cbxCircles.
            cbxDegree.SelectedIndex = 2;                                            // indrement 45.0 start

            cbxCircles.Items.Add("2.0");
            cbxCircles.Items.Add("4.0");
            cbxCircles.Items.Add("8.0");
            cbxCircles.Items.Add("12.0");
            cbxCircles.Items.Add("16.0");
            cbxCircles.Items.Add("18.0");
            cbxCircles.Items.Add("24.0");
            cbxCircles.Items.Add("30.0");
            cbxCircles.Items.Add("32.0");
            cbxCircles.Items.Add("36.0");
            cbxCircles.Items.Add("48.0");
            cbxCircles.Items.Add("60.0");
            cbxCircles.Items.Add("64.0");
            cbxCircles.Items.Add("90.0");
            // Selecting "8.0" raises cbxCircles_TextChanged, which writes 360 / 8 = 45 back into
            // cbxDegree in invariant format.
            cbxCircles.SelectedIndex = 2;                                    // indrement 8.0 start

            cbxSecond.Items.Add("2");
            cbxSecond.Items.Add("3");
            cbxSecond.Items.Add("4");
            cbxSecond.Items.Add("5");
            cbxSecond.Items.Add("6");
            cbxSecond.Items.Add("7");
            cbxSecond.Items.Add("8");
            cbxSecond.Items.Add("9");
            cbxSecond.Items.Add("10");
            cbxSecond.Items.Add("11");
            cbxSecond.Items.Add("12");
            cbxSecond.Items.Add("13");
            cbxSecond.Items.Add("14");
            cbxSecond.Items.Add("15");
            // Pause in whole seconds. cbxSecond_TextChanged rejects any text that is not an
            // unsigned integer.
            cbxSecond.SelectedIndex = 2;                                // indrement 4 start

            cbxTimes.Items.Add("2");
            cbxTimes.Items.Add("4");
            cbxTimes.Items.Add("8");
            cbxTimes.Items.Add("12");
            cbxTimes.Items.Add("16");
            cbxTimes.Items.Add("18");
            cbxTimes.Items.Add("24");
            cbxTimes.Items.Add("30");
            cbxTimes.Items.Add("32");
            cbxTimes.Items.Add("36");
            cbxTimes.Items.Add("48");
            cbxTimes.Items.Add("60");
            cbxTimes.Items.Add("64");
            cbxTimes.Items.Add("90");
            // Repeat count, under the same unsigned-integer rule through cbxTimes_TextChanged.
            cbxTimes.SelectedIndex = 2;                                   // indrement 8 start

            // 300 ms at start. The designer sets steps of 50 ms.
            nudTimeInterval.Value = RO_UINT_CMD_MIN_INTERVAL_MS;
            chbAutoShutter.Checked = true;

            // Paints the box red to match its checked state. chbAutoShutter_CheckedChanged keeps
            // the colour in step afterwards.
            CheckBox_SetColor(chbAutoShutter);

            // CmdSendButton set is invalid
            cbxTxSend.Enabled = false;

            // ClearButton set is invalid
            btnTxClear.Enabled = false;
            // RlatEventEnd only has an effect together with Auto, and cbxAuto_CheckedChanged
            // enables it when Auto is ticked.
            cbxRelationEventEnd.Enabled = false;

            btnRxClear.Enabled = false;

            // Init direction
            sCurDirection = RO_STR_CT_PARA_DIR_LEFT;

            // Counters start at "0". vCntAccumulation parses them and adds one.
            tbxCmdCnt.Text = (0).ToString();

            tbxCurErr.Text = (0).ToString();

            tbxCmdOkCnt.Text = (0).ToString();
            tbxCmdErrCnt.Text = (0).ToString();

            tbxEventPauseCnt.Text = (0).ToString();
            tbxEventEndCnt.Text = (0).ToString();

            // Every device group stays disabled until a connect succeeds. The connect group itself
            // is not touched, so Connect stays clickable.
            ctrlConnectRelevantEnable(false);

            // uiCurFsmLinkDetect is still 0 here, so the arrows show the no-connection "X" marks.
            vsetLinkState(uiCurFsmLinkDetect);

            // Init Timer to Link Detect heart beat
            InitializeTimer();
            // bIsConnected is false at this point, so the timer stays stopped until a connect.
            StartOrStopTimer();

            // Inilize tootip
            InitializeToolTip();
        }


        private void InitializeToolTip()
        {

            // Tooltips stay up for 100 s. They appear 100 ms after hovering and 300 ms after
            // moving between controls.
            toolTip1.AutoPopDelay = 100000;        // Show time
            toolTip1.InitialDelay = 100;           // Delay when mouse activate
            toolTip1.ReshowDelay = 300;            // Delay when mouse leave
            toolTip1.ShowAlways = true;            // Alway show

            #region ---- Connect Config ----

            toolTip1.SetToolTip(rdbIpV4, String.Concat(
                "For WiFi version device, it's name similar to MTxxxWxxx." +
                "\r\nNote:" +
                "\r\nBefore press the Connect Button, please connect the device" +
                "\r\nthrough the lower right corner of the computer WLAN," +
                "\r\ndevice name is similar to \"MT380WSL120H\", password is 8899."
                ));
            // The settings listed are the ones pvConnectSerialPort applies before opening the
            // port.
            toolTip1.SetToolTip(rdbCom, String.Concat(
                "For Serial port(COM) version device, it's name similar to MTxxxCxxx." +
                "\r\nNote:" +
                "\r\nSerial port config is:" +
                "\r\n   BaudRate = 115200" +
                "\r\n   DataBits = 8" +
                "\r\n   Parity = None" +
                "\r\n   StopBits = 1" +
                "\r\n   ReadTimeout = 1000 (ms)"
                ));

            // Describes the arrow symbols that saLinkDetect assigns to each link state.
            toolTip1.SetToolTip(lblLocal2Remote, String.Concat(
                "Link Sates:" +
                "\r\n          ?: Unknown Sate(usually Link detection is stopped)" +
                "\r\n          X: LOS (Loss Of Signal) Sate" +
                "\r\n     other: Normal Sate"
                ));

            toolTip1.SetToolTip(cbxStopLinkDetect, String.Concat(
                "If keep key down then Local and Remote does not" +
                "\r\nsend link byte (# or ###) to each other," +
                "\r\nand did not detect link byte." +
                "\r\nFor each end:" +
                "\r\n   1. Normal State send #, and LOS (Loss Of Signal) State send ###." +
                "\r\n   2. Continuous 5s does not receive link byte or command then into Los State," +
                "\r\n      and receive link byte or command immediately exit Los State into Normal State"
                ));

            toolTip1.SetToolTip(nudTimeInterval, String.Concat(
                "Used for:" +
                "\r\n 1)Focus/Capture/Focus+Capture Button's min time interval." +
                "\r\n 2)Tx Auto Send Button's time interval."
                ));

            #endregion

            #region ---- Device Control ----

            // Degree and Circles are kept reciprocal over 360 by their TextChanged handlers.
            toolTip1.SetToolTip(cbxDegree, String.Concat(
                ">0.0 valid;  =0.0 ignore;  <0.0 err" +
                "\r\n=360.0/Circles"
                ));

            toolTip1.SetToolTip(cbxCircles, String.Concat(
                ">0.0 valid;" +
                "\r\n=360.0/Degree"
                ));

            toolTip1.SetToolTip(cbxSecond, String.Concat(
                ">0 valid;  =0 ignore;  <0 err"
                ));

            // The text is sent unchanged as START's sixth field.
            toolTip1.SetToolTip(cbxTimes, String.Concat(
                ">0 valid;  =0 escape to infinite times;  <0 err"
                ));

            toolTip1.SetToolTip(chbAutoShutter, String.Concat(
                "If checked, at the EVENT PAUSE the device send out" +
                "\r\nshutter signal for camera to take a picture."
                ));

            toolTip1.SetToolTip(cbxStopFeedback, String.Concat(
                "If keep key down then the Remote does not feedback command response information," +
                "\r\nwhich like \"CR+OK\", \"CR+ERR=errCode\"."
                ));

            toolTip1.SetToolTip(cbxStopEvent, String.Concat(
                "If keep key down then the Remote does not send the event," +
                "\r\nwhich like \"CR+EVENT=PAUSE\", \"CR+EVENT=END\"."
                ));


            toolTip1.SetToolTip(cbxDisableIR, String.Concat(
                "If keep key down then the Infrared Remote Controller is invalid," +
                "\r\nwhich can effectively prevent the Remote Control error operating the device."
                ));

            toolTip1.SetToolTip(cbxStopEvent, String.Concat(
                "If keep key down then the Remote does not send the event," +
                "\r\nwhich like \"CR+EVENT=PAUSE\", \"CR+EVENT=END\"."
                ));

            toolTip1.SetToolTip(btnSave, String.Concat(
                "When press then save the config value to device's flash for next power on." +
                "\r\nThe config value include:" +
                "\r\n 1. SpeedGrade: " +
                "\r\n 2. Direction: 0:Left, 1:Right" +
                "\r\n 3. Model: 0:Continue, 1:Intermittent, 2:Swing" +
                "\r\n 4. AutoShutter: 0:No, 1:Yes" +
                "\r\n 5. Degree" +
                "\r\n 6. PauseTime" +
                "\r\n 7. RepeatTimes"
                ));

            toolTip1.SetToolTip(btnSetZero, String.Concat(
                "When press the key set the current position(angle) as zero(Starting Point )."
                ));


            toolTip1.SetToolTip(btnToZero, String.Concat(
                "When press the key the device turn back to the zero(Starting Point) that previously set."
                ));

            toolTip1.SetToolTip(btnSpeedUp, String.Concat(
                "When press the key the device speed up(fast) 1 grade," +
                "\r\nif the speaker/buzzer sound 2 times means has been reached the fastest speed."
                ));

            toolTip1.SetToolTip(btnSpeedDown, String.Concat(
                "When press the key the device speed down(slow) 1 grade," +
                "\r\nif the speaker/buzzer sound 2 times means has been reached the lowest speed."
                ));

            // The example follows the field order fvStartCmd builds: direction, mode, auto
            // shutter, degree, pause, repeats.
            toolTip1.SetToolTip(btnTurnLeft, String.Concat(
                "Send the parameters of \"Model Select\" to the device and make it turn left(Direction=0)." +
                "\r\nFor example:" +
                "\r\nCT + START(0,             1,                    1,                  45,         4,              8);" +
                "\r\n                   |               |                     |                    |            |                |" +
                "\r\n                   Direction:  Model:           Auto Shutter:  Degree  PauseTime  RepeatTimes" +
                "\r\n                   0:Left        0:Continue      0:No" +
                "\r\n                   1:Right      1:Intermittent  1:Yes" +
                "\r\n                                   2:Swing"
                ));

            toolTip1.SetToolTip(btnTurnRight, String.Concat(
                "Send the parameters of \"Model Select\" to the device and make it turn right(Direction=1)." +
                "\r\nFor example:" +
                "\r\nCT + START(1,             1,                    1,                  45,         4,              8);" +
                "\r\n                   |               |                     |                    |            |                |" +
                "\r\n                   Direction:  Model:           Auto Shutter:  Degree  PauseTime  RepeatTimes" +
                "\r\n                   0:Left        0:Continue      0:No" +
                "\r\n                   1:Right      1:Intermittent  1:Yes" +
                "\r\n                                   2:Swing"
                ));

            toolTip1.SetToolTip(btnFocus, String.Concat(
                "When key down focus on and key up focus off." +
                "\r\nIf the min time interval is less than \"Cmd Min Time Interval\"" +
                "\r\nthen software auto delay to \"Cmd Min Time Interval\"."
                ));
            toolTip1.SetToolTip(btnShutter, String.Concat(
                "Similar to button focus"
                ));
            toolTip1.SetToolTip(btnFocusShutter, String.Concat(
                "Similar to button focus"
                ));

            #endregion

            #region ---- Tx ----

            toolTip1.SetToolTip(rtbTx, String.Concat(
                "Complete command format:" +
                "\r\nCT+XXX (para1, para2, ..., paraN);" +
                "\r\nThat begins with \"CT+\", and end with \";\"." +
                "\r\nAt the end of the command, no need return and linefeed character." +
                "\r\nDifferent commands, there may be no parameter, or 1 or more parameters." +
                "\r\nThe parameters is surrounded by \"()\" and separated by \";\"."
                ));

            toolTip1.SetToolTip(cbxLoop, String.Concat(
                "If checked, then when the last command is sent, " +
                "\r\nthen return/loop to the first command."
                ));

            toolTip1.SetToolTip(cbxAuto, String.Concat(
                "If checked, then at each interval \"Cmd Min Time Interval\"," +
                "\r\nsoftware automatically send the next command."
                ));

            toolTip1.SetToolTip(cbxTxSend, String.Concat(
                "When send the current line command, " +
                "\r\nautomatically jump to the next line."
                ));

            toolTip1.SetToolTip(lblCurErr, String.Concat(
                "Current error's code, that is the last error's code."
                ));
            // tbxCurErr shows the raw field of the latest "CR+ERR=" reply, written by the receive
            // path.
            toolTip1.SetToolTip(tbxCurErr, String.Concat(
                "Error code:\r\n        0: no error (OK). " +
                "\r\n       31: Command receive serial port timeout" +
                "\r\n       40: The device does not support the function\r\n             (such as MT380WL120H does not support shutter)" +
                "\r\n       41: CT command ultra short, less than 5 characters\r\n             (that is the length of the shortest command \"CT();\") " +
                "\r\n       42: CT command header error (not \"CT\") " +
                "\r\n       43: CT command connector error (not \"+\") " +
                "\r\n       45: CT command parameter start error (not \"(\") " +
                "\r\n       46: CT command parameter terminator error (not \")\") " +
                "\r\n       48: CT command tail error (not \";\") " +
                "\r\n       51: CT command name ultra long than 20 bytes" +
                "\r\n       52: CT command name illegal" +
                "\r\n       61: CT command parameter is empty character" +
                "\r\n       62: CT command parameter character ultra long than 20 bytes" +
                "\r\n       63: CT command parameter number more than 6" +
                "\r\n       64: CT command parameter number mismatch" +
                "\r\n 71~79: CT command parameter non numeric (71~79 corresponding to 1~9 parameter's error)" +
                "\r\n 81~89: CT command parameter is numeric but the numeric value exceeds the valid range\r\n            (81~89 corresponding to 1~9 parameter's error)"
                ));
            #endregion

        }

        /// <summary>
        /// Initialize the IP address
        /// </summary>
        private void InitializeSocket()
        {
            // The defaults set in InitializeForm parse, so these calls do not throw here. Later
            // endpoints come from pvConnectNetPort.
            serIP = IPAddress.Parse(tbxIp.Text);
            server = new IPEndPoint(serIP, Int32.Parse(tbxPort.Text));
        }

        private void InitializeTimer()
        {
            // Interval of 1000 ms.
            timerHeartBeat = new System.Timers.Timer(CONST_UINT_MS_HART_BEAT_COUNT);

            // define timer response function
            timerHeartBeat.Elapsed += new ElapsedEventHandler(pvfTimeOut);
            // Raised on the form's thread, since Mono's text controls are not safe to write from two.
            timerHeartBeat.SynchronizingObject = this;
            // Keeps firing each period until StartOrStopTimer stops it.
            timerHeartBeat.AutoReset = true;     // repeat
        }

        /// <summary>
        /// Runs the timer only when connected with link detection on. Callers invoke it after each
        /// change to bIsConnected or bIsStopLinkDetect.
        /// </summary>
        private void StartOrStopTimer()
        {
            if (!bIsConnected)
            {
                timerHeartBeat.Stop();
            }
            else
            {
                if (bIsStopLinkDetect)
                {
                    timerHeartBeat.Stop();
                }
                else
                {
                    timerHeartBeat.Start();
                }
            }
        }

        /// <summary>
        /// Heartbeat tick, every 1000 ms on the UI thread while connected with link
        /// detection on. Silence of more than 1000 × 5 = 5000 ms since the last "#"/"###" forces
        /// LOCAL_FAIL. In that state "###" goes out; in the two normal-side states "#" goes out, so
        /// each side tells the other whether it still hears it.
        /// </summary>
        private void pvfTimeOut(object source, ElapsedEventArgs e)
        {
            // if overhead 5 second not receive the Remote Device send the link detect byte, 
            //  then Local is not sure Remote link state is NoMal or Local Fail,
            //  it's better to set new state **_DETECT_LOCAL_FAIL** and give a warning
            if (Math.Abs(Environment.TickCount - iReceiveLinkStrMs) > CONST_UINT_MS_HART_BEAT_COUNT * (CONST_UINT_NUM_TO_HART_BEAT_LOST))
            {
                // Example: last mark at TickCount 20000 and a tick at 25001 gives 5001 > 5000, so
                // the state becomes LOCAL_FAIL. Only a received "#" or "###" moves it out again.
                uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_DETECT_LOCAL_FAIL;
                vsetLinkState(uiCurFsmLinkDetect);
            }

            // The no-connection and no-detect states send nothing.
            switch (uiCurFsmLinkDetect)
            {
                case CONST_UINT_LINK_DETECT_NO_CONNECT:
                case CONST_UINT_LINK_DETECT_CONNECT_NO_DETECT:
                    break;

                // Sends "###" each tick. It is echoed into rtbTx only when chbTxShowLinkStr is
                // checked, and it is never counted.
                case CONST_UINT_LINK_DETECT_CONNECT_DETECT_LOCAL_FAIL:
                    // warning: if there is no supplementary detecte, the two model will be forever cannot back to normal.
                    vCommandSend(CONST_STR_LINK_DETECT_LOST);
                    vRefreshDebugWindow(CONST_STR_LINK_DETECT_LOST, chbTxShowLinkStr.Checked, false);
                    break;

                // Both states in which the device is heard send "#".
                case CONST_UINT_LINK_DETECT_CONNECT_DETECT_NOMAL:
                case CONST_UINT_LINK_DETECT_CONNECT_DETECT_REMOTE_FAIL:
                    vCommandSend(CONST_STR_LINK_DETECT_NOMAL);
                    vRefreshDebugWindow(CONST_STR_LINK_DETECT_NOMAL, chbTxShowLinkStr.Checked, false);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Main
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Blocks until the form closes.
            Application.Run(new Form1());

            // thdRx and thdTx are foreground threads and may still be running. Without this call
            // they would keep the process alive after the form has gone.
            Environment.Exit(0); // shutdown parent thread main as well as satellisd thread
        }

        #region ---- Event Response Function: Event----

        /// <summary>
        /// Processing the connect setting
        /// </summary>
        private void pvConnectNetPort()
        {
            // Checked means connect and unchecked means disconnect. On failure the box is turned
            // back off, which re-enters this method.
            if (cbxConnect.Checked)
            {
                // connect
                try
                {
                    IPAddress ipInput;
                    int iPortInput;
                    // If either text fails to parse, the earlier endpoint stays in use without any
                    // message.
                    if (IPAddress.TryParse(tbxIp.Text, out ipInput) && Int32.TryParse(tbxPort.Text, out iPortInput))
                    {
                        serIP = ipInput;
                        server = new IPEndPoint(serIP, iPortInput);
                    }

                    // IPv4 TCP stream in blocking mode, so Connect waits until the connection
                    // succeeds or fails.
                    client = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    client.Blocking = true;
                    client.Connect(server);

                }
                catch (SocketException ex)
                {
                    // Connect failed
                    client.Close();
                    // Unchecking cbxConnect re-enters cbxConnect_CheckedChanged. That call runs
                    // the disconnect branch, which resets the controls and the link state.
                    MessageBox.Show("Connect Error: " + ex.Message);
                    cbxConnect.Checked = false;
                }

                // True only when Connect returned normally.
                if (client.Connected)
                {
                    // connect
                    thdRx = new Thread(new ThreadStart(rtbRxReceiveData));
                    // Started before bIsConnected is set. Its first decoded read waits in Invoke,
                    // which the UI thread serves only after this handler returns.
                    thdRx.Start();                    // begin threading

                    // Wraps the connected socket.
                    stream = new NetworkStream(client);         //实例化网络流
                    writer = new StreamWriter(stream);          //实例化写数据流
                    reader = new StreamReader(stream);          //实例化读数据流

                    // From here on, every sender passes bCheckConnect.
                    bIsConnected = true;
                    // Locks the transport choice, so the receive loop and vCommandSend read the
                    // same radio state for the whole connection.
                    ctrlConnectRelevantReadonly(true);
                    ctrlConnectRelevantEnable(true);

                    if (!bIsStopLinkDetect)
                    {
                        // Starts as not hearing the device, so the first ticks send "###" until a
                        // mark arrives.
                        uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_DETECT_LOCAL_FAIL;
                    }
                    else
                    {
                        // Link detection was turned off before connecting, so no marks are sent or
                        // expected.
                        uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_NO_DETECT;
                    }
                    // Shows the arrows of the chosen state.
                    vsetLinkState(uiCurFsmLinkDetect);

                    // Starts the heartbeat unless detection is stopped.
                    StartOrStopTimer();
                }
                else
                {
                    // Connect failed
                    cbxConnect.Checked = false;
                }
            }
            else
            {
                // Disconnect
                if (client.Connected)
                {
                    // abort thread
                    thdRx.Abort();
                    // Shuts down both directions before closing the socket.
                    client.Shutdown(SocketShutdown.Both);           // dishalf connect
                    client.Close();
                }
                else if (thdRx != null)
                {
                    // The device dropped the link: the receive thread still polls the socket.
                    thdRx.Abort();
                    client.Close();
                }

                // The timer stops because bIsConnected is now false.
                bIsConnected = false;
                StartOrStopTimer();

                // if timeArrived and Tx thread send, finish the task test
                cbxTxSend.Checked = false;

                // Unlocks the transport radios and address boxes.
                ctrlConnectRelevantReadonly(false);
                // Disables the device groups again.
                ctrlConnectRelevantEnable(false);

                // Back to the no-connection arrows.
                uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_NO_CONNECT;
                vsetLinkState(uiCurFsmLinkDetect);
            }
        }

        /// <summary>
        /// Processing the connect setting
        /// </summary>
        private void pvConnectSerialPort()
        {
            // Same flow as the net path, on the serial port named in cbxCom.
            if (cbxConnect.Checked)
            {
                try
                {
                    //设置串口号
                    serialPort1.PortName = cbxCom.Text;  //设置的端口号
                    // Line settings are 115200 baud, 8 data bits, no parity and 1 stop bit,
                    // matching the rdbCom tooltip.
                    serialPort1.BaudRate = 115200;
                    serialPort1.DataBits = 8;
                    serialPort1.Parity = Parity.None;
                    serialPort1.StopBits = StopBits.One;
                    // Read timeout of 1000 ms.
                    serialPort1.ReadTimeout = 1000;

                    //检查串口是否开启，如果开启则先关闭
                    if (serialPort1.IsOpen)
                    {
                        // SerialPort.Open throws if the port is already open, so an open port is
                        // closed first.
                        serialPort1.Close();    //关键串口
                    }

                    // Open can throw, for example when the name is not a port or another process
                    // holds it. The catch below reports this and unchecks Connect.
                    serialPort1.Open();
                    if (serialPort1.IsOpen)
                    {
                        // As on the net path, the receive thread starts before bIsConnected is
                        // set.
                        thdRx = new Thread(new ThreadStart(rtbRxReceiveData));
                        thdRx.Start();                    // begin threading

                        // From here on, senders pass bCheckConnect.
                        bIsConnected = true;
                        ctrlConnectRelevantReadonly(true);
                        ctrlConnectRelevantEnable(true);

                        if (!bIsStopLinkDetect)
                        {
                            // Starts as not hearing the device until the first mark arrives.
                            uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_DETECT_LOCAL_FAIL;
                        }
                        else
                        {
                            uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_NO_DETECT;
                        }
                        vsetLinkState(uiCurFsmLinkDetect);

                        // Starts the heartbeat unless detection is stopped.
                        StartOrStopTimer();
                    }
                    else
                    {
                        //打开串口失败，即windows用于找到指定串口或串口被其他进程占用
                        cbxConnect.Checked = false;
                    }
                }
                catch (Exception ex)
                {
                    // Shows the exception text. Unchecking Connect then re-enters this method and
                    // runs the close branch.
                    MessageBox.Show("错误：" + ex.Message);
                    cbxConnect.Checked = false;
                }
            }
            else
            {
                //设置为关闭串口
                if (serialPort1.IsOpen)
                {
                    // abort thread
                    thdRx.Abort();
                    // Closes the port after the receive thread has been aborted.
                    serialPort1.Close();
                }

                // Follows the same order as the net path: stop the timer, uncheck Send, unlock the
                // transport, disable the groups, reset the arrows.
                bIsConnected = false;
                StartOrStopTimer();

                // Unchecking Send aborts a running replay thread.
                cbxTxSend.Checked = false;

                ctrlConnectRelevantReadonly(false);
                ctrlConnectRelevantEnable(false);

                uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_NO_CONNECT;
                vsetLinkState(uiCurFsmLinkDetect);
            }
        }

        /// <summary>
        /// CheckButton ConnectCheckedChanged event processing
        /// </summary>
        private void cbxConnect_CheckedChanged(object sender, EventArgs e)
        {
            // Picks the transport from the radios. They are disabled while connected, so a
            // disconnect goes to the same transport as its connect.
            if (rdbIpV4.Checked == true)
            {
                pvConnectNetPort();
            }
            else
            {
                pvConnectSerialPort();
            }

            // Return are clear
            if (true == bIsConnected)
            {
                // Runs after the transport call, so only after a successful connect. Clears the
                // query boxes so values from an earlier device are not shown.
                vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_PN);
                vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_EBC);
                vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_FWV);

                vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_TBSPEED);
                vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_TBCONFIG);
            }
        }

        #endregion

        #region ---- Event Response Function: TextBox ----
        /// <summary>
        /// TextBox rtbRx: control btnRxClear
        /// </summary>
        private void rtbRx_TextChanged(object sender, EventArgs e)
        {
            // Clear is enabled only while the box holds non-blank text.
            if (rtbRx.Text.Trim() == "")
            {
                btnRxClear.Enabled = false;
            }
            else
            {
                btnRxClear.Enabled = true;
            }
        }

        /// <summary>
        /// rtbTx behavior
        /// </summary>
        private void rtbTx_TextChanged(object sender, EventArgs e)
        {
            // Send and Clear need at least one non-blank command line.
            if (rtbTx.Text.Trim() == "")
            {
                cbxTxSend.Enabled = false;
                btnTxClear.Enabled = false;
            }
            else
            {
                cbxTxSend.Enabled = true;
                btnTxClear.Enabled = true;
            }
        }
        #endregion

        #region ---- Event Response Function: Button ----
        /// <summary>
        /// Clear button operation
        /// </summary>
        private void btnTxClear_Click(object sender, EventArgs e)
        {
            // Asks before clearing, since this box holds the command list to replay.
            if (MessageBox.Show("Are you sure clear the TX box?", "Confirm Message",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Emptying the text raises rtbTx_TextChanged, which disables Send and Clear.
                rtbTx.Text = "";
                // Resets the sent-command counter along with the list.
                tbxCmdCnt.Text = 0.ToString();
            }
        }

        /// <summary>
        /// Clear button operation
        /// </summary>
        private void btnRxClear_Click(object sender, EventArgs e)
        {
            // Clears without asking and resets every receive counter and the last error code.
            rtbRx.Text = "";

            tbxCurErr.Text = (0).ToString();

            tbxCmdOkCnt.Text = (0).ToString();
            tbxCmdErrCnt.Text = (0).ToString();

            tbxEventPauseCnt.Text = (0).ToString();
            tbxEventEndCnt.Text = (0).ToString();
        }
        #endregion

        #region ---- Other Event ----
        /// <summary>
        /// Runs on thdRx for the whole connection. On each pass it picks the socket or the serial
        /// port from rdbIpV4, then hands each read to the UI thread, which updates the link state
        /// from "#"/"###", echoes text to rtbRx, and decodes replies and events into the form's boxes.
        /// </summary>
        private void rtbRxReceiveData()
        {
            // Each read takes at most 1024 bytes. Any further pending bytes wait for the next
            // pass.
            Byte[] baCommandRx = new Byte[1024];   // 存放命令的字节数组
            int iCommandLength;                       // 接收到的命令字节数
            string strRx;                             // 接收到的整串命令
            string strAfterLinkDetect;                // 接收到的整串命令去除链路心跳符后的字符串接收缓存区

            // filter the link byte return String
            string strRxLinkDetectString;
            int iLinkDetectStrNumber;

            string strRxLinkDetectNomal;
            int iLinkDetectNomalNumber;

            // receive CmdAck, EVENT
            string strRxCmdEvent = "";
            // strRxCmdEvent, declared just above, is captured by the Invoke delegate, so it keeps
            // the text after the last ";" from one read to the next. For example, "CR+O" followed
            // by "K;" joins to "CR+OK;".
            string strRxCmdData = "";

            // A SocketException from Receive shows a message and ends the thread, and nothing
            // restarts it.
            try
            {
                // When nothing is pending, the loop returns to the top at once.
                while (true)
                {
                    // Read from this worker thread, which works because InitializeForm turns off
                    // the cross-thread check.
                    if (rdbIpV4.Checked == true)
                    {
                        //从网络流中读取数据并将其存储到字节数组中
                        iCommandLength = Math.Min(client.Available, baCommandRx.Length);
                        // Reads only the bytes already pending, at most a buffer's worth, so the
                        // call does not wait for more; the loop polls instead.
                        client.Receive(baCommandRx, 0, iCommandLength, SocketFlags.None);
                    }
                    else
                    {
                        //从串口中读取数据并未其存储到字节数组中
                        iCommandLength = Math.Min(serialPort1.BytesToRead, baCommandRx.Length);
                        // Reads only what BytesToRead reports, so like the socket branch it does
                        // not wait for more data.
                        serialPort1.Read(baCommandRx, 0, iCommandLength);
                    }

                    if (iCommandLength == 0)
                    {
                        continue;           // nothing received, back to while continue.
                    }

                    // Mono's text controls are not safe to write from two threads at once, so
                    // the UI thread handles each read.
                    this.Invoke((MethodInvoker)delegate
                    {
                        //将接收到的字节数组解析为字符串
                        strRx = Encoding.ASCII.GetString(baCommandRx);
                        // Invoke is synchronous, so thdRx waits while the UI thread decodes and
                        // baCommandRx and iCommandLength cannot change meanwhile. The whole buffer
                        // is decoded and then cut to this read's length, because the tail still
                        // holds older bytes. ASCII decoding maps bytes above 0x7F to "?".
                        strRx = strRx.Substring(0, iCommandLength);

                        // deal with the display of the return string: link detect string
                        if (false == cbxStopLinkDetect.Checked)
                        {
                            // 1. CONST_STR_LINK_DETECT_LOST = "###"
                            strRxLinkDetectString = strRx.Replace(CONST_STR_LINK_DETECT_LOST, CONST_STR_LINK_DETECT_NO);
                            // Number of "###" marks is the count of removed characters divided by
                            // 3. Example: "###CR+OK;" (9 chars) becomes "CR+OK;" (6), giving 1
                            // mark and so REMOTE_FAIL.
                            iLinkDetectStrNumber = (strRx.Length - strRxLinkDetectString.Length) / CONST_STR_LINK_DETECT_LOST.Length;
                            if (iLinkDetectStrNumber > 0)
                            {
                                // Set on every lost mark, even when the state is already
                                // REMOTE_FAIL.
                                uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_DETECT_REMOTE_FAIL;
                                vsetLinkState(uiCurFsmLinkDetect);
                                // Any mark proves the device is still sending, which resets the
                                // 5000 ms silence window.
                                iReceiveLinkStrMs = Environment.TickCount;                                          // react Link to refresh TickCount;
                            }

                            // 2. CONST_STR_LINK_DETECT_NOMAL = "#"
                            strRxLinkDetectNomal = strRxLinkDetectString.Replace(CONST_STR_LINK_DETECT_NOMAL, CONST_STR_LINK_DETECT_NO);
                            // Counted only after "###" is removed, so triples are not counted
                            // again. If one read holds both kinds, such as "###CR+OK;#", this
                            // check runs last and the state ends as NOMAL.
                            iLinkDetectNomalNumber = (strRxLinkDetectString.Length - strRxLinkDetectNomal.Length) / CONST_STR_LINK_DETECT_NOMAL.Length;
                            if (iLinkDetectNomalNumber > 0)
                            {
                                // Repaints only when the state changes.
                                if (uiCurFsmLinkDetect != CONST_UINT_LINK_DETECT_CONNECT_DETECT_NOMAL)
                                {
                                    uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_DETECT_NOMAL;
                                    vsetLinkState(uiCurFsmLinkDetect);
                                }
                                // Resets the silence window as above.
                                iReceiveLinkStrMs = Environment.TickCount;                                         // react Link to refresh TickCount;
                            }
                        }
                        else
                        {
                            // With detection stopped, "#" characters are not removed and go on
                            // into display and parsing.
                            strRxLinkDetectNomal = strRx;
                        }

                        // 3. other string
                        if (false == chbRxShowLinkStr.Checked)
                        {
                            // Without Show Link Str only the filtered text is echoed, so a read
                            // holding nothing but marks adds nothing.
                            if (strRxLinkDetectNomal != "")
                            {
                                // Appending raises rtbRx_TextChanged, which enables the Rx Clear
                                // button.
                                rtbRx.Text += strRxLinkDetectNomal;
                                rtbRx.Focus();                                                  //设备关注
                                // Moves the caret to the end and scrolls, so the newest text stays
                                // visible.
                                rtbRx.SelectionStart = rtbRx.Text.Length;                       //设置光标的位置到文本尾
                                rtbRx.ScrollToCaret();                                          //滚动到光标处
                            }
                        }
                        else
                        {
                            // With Show Link Str checked, the raw text including marks is echoed.
                            if (strRx != "")
                            {
                                rtbRx.Text += strRx;
                                rtbRx.Focus();                                                  //设备关注
                                rtbRx.SelectionStart = rtbRx.Text.Length;                       //设置光标的位置到文本尾
                                rtbRx.ScrollToCaret();                                          //滚动到光标处
                            }
                        }

                        // only copy other string
                        strAfterLinkDetect = strRxLinkDetectNomal;

                        // 过滤非法字符
                        strAfterLinkDetect = Regex.Replace(strAfterLinkDetect, @"[^\x21-\x7E]", "");

                        // 完成新数据连接
                        strRxCmdEvent += strAfterLinkDetect;

                        // Text reaching here has had every character outside 0x21–0x7E removed, so
                        // spaces, CR and LF vanish: "CR+ERR=42;\r\n" becomes "CR+ERR=42;". This
                        // loop takes each ";"-terminated chunk in turn.
                        while (true)
                        {
                            int iCtTailLoc = strRxCmdEvent.IndexOf(RO_STR_CT_COMP_TAIL);    // ";"
                            if (iCtTailLoc < 0)
                            {
                                // No complete reply yet. The partial text waits in strRxCmdEvent
                                // for the next read.
                                break;           // RxCmdEvent not as a command return to while continue.
                            }

                            // get command
                            strRxCmdData = strRxCmdEvent.Substring(0, iCtTailLoc);
                            // Drops the chunk and its ";". Example: "CR+OK;PN=" gives the chunk
                            // "CR+OK" and leaves "PN=".
                            strRxCmdEvent = strRxCmdEvent.Remove(0, iCtTailLoc + 1);        // remove the "len.chars" to avoid add next time


                            int i = 0;
                            for (; i < CONST_INT_RETURN_INFO_NUM_TOTAL; i++)
                            {
                                // Case-sensitive compare of the first iNameLength characters. A
                                // chunk shorter than the prefix, such as "PN", does not match
                                // "PN=".
                                if (0 == String.Compare(strRxCmdData, 0, saReturnInfo[i].sName, 0, saReturnInfo[i].iNameLength, false))
                                {
                                    // remove return info name length
                                    strRxCmdData = strRxCmdData.Remove(0, saReturnInfo[i].iNameLength);
                                    break;
                                }
                            }

                            if (i >= CONST_INT_RETURN_INFO_NUM_TOTAL)
                            {
                                // A chunk that matches no prefix is dropped silently, and the loop
                                // moves on to the next ";".
                                continue;                   // unknown return info, back to while continue.
                            }

                            // deal with the command of fixed number of return parameter
                            // save return parameter
                            string[] sapReturnPara = strRxCmdData.Split(new string[] { RO_STR_CT_COMP_PARA_DIV }, StringSplitOptions.None);

                            // Split yields at least one element, so "CR+OK" gives one empty field.
                            // The fields stay in sapReturnPara.
                            strRxCmdData = "";                                                  // remove used

                            // 1. Any length return info
                            if (0 == saReturnInfo[i].iReturnParaLength)
                            {
                                // Only OK, TB_PAUSE and TB_END have a count of zero, and their
                                // fields are ignored.
                                switch (i)
                                {
                                    case CONST_INT_RETURN_INFO_NUM_OK:                              // "CR+OK" -------- OK
                                        // Each "CR+OK" adds one.
                                        vCntAccumulation(tbxCmdOkCnt);
                                        break;
                                    case CONST_INT_RETURN_INFO_NUM_EVENT_PAUSE:                     // "CR+EVENT=PAUSE" ---EVENT
                                        // Each pause event adds one.
                                        vCntAccumulation(tbxEventPauseCnt);
                                        break;
                                    case CONST_INT_RETURN_INFO_NUM_EVENT_END:                       // "CR+EVENT=END"
                                        vCntAccumulation(tbxEventEndCnt);

                                        // if auto resend Cmd, need critical wait here
                                        if (cbxTxSend.Checked)
                                        {                     // Auto test is running

                                            if (cbxAuto.Checked)
                                            {                 // Cmd physically send    
                                                if (cbxRelationEventEnd.Checked)
                                                {             // RelationEvenetEnd
                                                    // Stamps the arrival time first, so the delay thdTx
                                                    // then applies is measured from this event.
                                                    iReceivedEventEndMs = Environment.TickCount;      // RX Thread operate   
                                                    // thdTx polls this flag, then sends the next START
                                                    // and clears it.
                                                    bFlagReceivedEventEnd = true;                     // RX thread lift flag
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                            // 2. fixed return info
                            else
                            {
                                // A reply with the wrong number of fields is dropped without a
                                // message.
                                if (sapReturnPara.Length == saReturnInfo[i].iReturnParaLength)
                                {
                                    switch (i)
                                    {
                                        case CONST_INT_RETURN_INFO_NUM_ERR:             // "CR+ERR=Para1" --ERR
                                            vCntAccumulation(tbxCmdErrCnt);
                                            // Keeps only the latest error code, while the counter
                                            // tracks all of them.
                                            tbxCurErr.Text = sapReturnPara[0];
                                            break;
                                        case CONST_INT_RETURN_INFO_NUM_PN:              // "PN=PN"            ---PN
                                            // The single field is shown as sent.
                                            tbxDeviceName.Text = sapReturnPara[0];
                                            break;
                                        case CONST_INT_RETURN_INFO_NUM_EBC:             // "EBC=EBC"          ---EBC
                                            tbxDeviceID.Text = sapReturnPara[0];
                                            break;
                                        case CONST_INT_RETURN_INFO_NUM_FWV:             // "FWV=FWV"          ---FWV
                                            tbxFWVersion.Text = sapReturnPara[0];
                                            break;
                                        case CONST_INT_RETURN_INFO_NUM_TBSPEED:         // "TBSPEED=Para1,Para2"  --TBSPEED
                                            // The first field is shown as total and the second as
                                            // current.
                                            tbxSpeedTotal.Text = sapReturnPara[0];
                                            tbxSpeedCurrent.Text = sapReturnPara[1];
                                            break;
                                        case CONST_INT_RETURN_INFO_NUM_TBCONFIG:        // "TBCONFIG=P1,P2,P3,P4,P5,P6"  ---TBCONFIG
                                            // Six fields: direction, mode, auto shutter, degree,
                                            // pause, repeats. Example: "TBCONFIG=1,2,0,45,4,8"
                                            // shows "1(Right)", "2(Swing)", "0(Disable)", then 45,
                                            // 4 and 8 unchanged. Unknown codes get "(?)".
                                            if (string.Equals(sapReturnPara[0], RO_STR_CT_PARA_DIR_LEFT))
                                            {
                                                tbxDirection.Text = sapReturnPara[0] + "(Left)";
                                            }
                                            else if (string.Equals(sapReturnPara[0], RO_STR_CT_PARA_DIR_RIGHT))
                                            {
                                                tbxDirection.Text = sapReturnPara[0] + "(Right)";
                                            }
                                            else
                                            {
                                                tbxDirection.Text = sapReturnPara[0] + "(?)";
                                            }

                                            // Same codes as START's mode field.
                                            if (string.Equals(sapReturnPara[1], RO_STR_CT_PARA_TURN_MODE_CONTINUE))
                                            {
                                                tbxModel.Text = sapReturnPara[1] + "(Con)";
                                            }
                                            else if (string.Equals(sapReturnPara[1], RO_STR_CT_PARA_TURN_MODE_INTERMITTENT))
                                            {
                                                tbxModel.Text = sapReturnPara[1] + "(UnCon)";
                                            }
                                            else if (string.Equals(sapReturnPara[1], RO_STR_CT_PARA_TURN_MODE_SWING))
                                            {
                                                tbxModel.Text = sapReturnPara[1] + "(Swing)";
                                            }
                                            else
                                            {
                                                tbxModel.Text = sapReturnPara[1] + "(?)";
                                            }

                                            // "0"/"1" use the same boolean strings that commands
                                            // send.
                                            if (string.Equals(sapReturnPara[2], RO_STR_CT_PARA_BOOL_FALSE))
                                            {
                                                tbxShutter.Text = sapReturnPara[2] + "(Disable)";
                                            }
                                            else if (string.Equals(sapReturnPara[2], RO_STR_CT_PARA_BOOL_TRUE))
                                            {
                                                tbxShutter.Text = sapReturnPara[2] + "(Enable)";
                                            }
                                            else
                                            {
                                                tbxShutter.Text = sapReturnPara[2] + "(?)";
                                            }
                                            // Degree, pause and repeats are shown exactly as
                                            // received.
                                            tbDegree.Text = sapReturnPara[3];
                                            tbSeconds.Text = sapReturnPara[4];
                                            tbTimes.Text = sapReturnPara[5];
                                            break;
                                    }
                                }
                            }
                        }
                    });
                }
            }
            catch (SocketException soe)
            {
                // Shown from thdRx, after which the thread ends.
                MessageBox.Show("Receive Error: " + soe.Message);
            }
        }

        /// <summary>
        /// Runs on thdTx, started by cbxSend_CheckedChanged. It sends the rtbTx line holding the
        /// caret, then moves the caret to the next line. With Auto it repeats until the last line,
        /// or forever with Loop; without Auto it sends one line per press. It reads and writes
        /// controls from this thread, which InitializeForm permits.
        /// </summary>
        private void rtbTxSendData()
        {
            if (!bCheckConnect())
            {
                // Unchecking Send runs cbxSend_CheckedChanged on this same thread. That re-enables
                // the Tx controls and calls thdTx.Abort, which is this thread.
                cbxTxSend.Checked = false;
                return;
            }

            // Nothing to send.
            if (rtbTx.Text == "")                                       // null
            {
                cbxTxSend.Checked = false;
                return;
            }

            // Line count taken once at the start.
            int iLinesNumber = rtbTx.Lines.Length;                      //Line = end of the enter character

            // begin send, careful the brace in the structure of "do...while"          
            do
            {
                int iCmdIndex = rtbTx.GetFirstCharIndexOfCurrentLine();
                // Line of the caret. Each pass sends the line into which the previous pass moved
                // the caret.
                int iCurLineNumber = rtbTx.GetLineFromCharIndex(iCmdIndex);

                string TxText = rtbTx.Lines[iCurLineNumber];            // Get current command
                // Spaces are removed so "CT+START (…" still matches the START prefix, and the
                // stripped text is what gets sent.
                TxText = TxText.Replace(" ", "");                       //去掉空格

                // Only START lines wait for an end event. Other lines only keep the interval.
                if (cbxAuto.Checked && cbxRelationEventEnd.Checked && TxText.StartsWith(RO_STR_CT_TURN, StringComparison.Ordinal))
                {
                    // critical wait until the RX thread receives the end event
                    while (!bFlagReceivedEventEnd)
                    {
                        // bFlagReceivedEventEnd is set true when Send starts, so the first START
                        // goes without waiting. Later ones wait until the receive path sees
                        // "CR+EVENT=TB_END".
                        Thread.Sleep(1);                                // thdTx must not pump; see fvDelayNms
                    }
                    // Delay counted from the end event. Example: event at 50000 with 300 ms means
                    // sending at TickCount 50300 or later.
                    fvDelayNms(iReceivedEventEndMs, nudTimeInterval.Value);

                    // Sends the stripped line.
                    vCommandSend(TxText);
                    // Cleared after sending, so the next START waits for a new end event.
                    bFlagReceivedEventEnd = false;
                }
                else
                {
                    // Delay time: better delay first, because will increase user test time
                    fvDelayNms(Environment.TickCount, nudTimeInterval.Value);
                    // Other lines wait the interval counted from now before sending.
                    vCommandSend(TxText);
                }

                // refresh
                vRefreshDebugWindow(TxText, false, true);

                // if rtbTx is empty, rtbTx.Lines.Length = 1
                rtbTx.SelectionStart = iCmdIndex + rtbTx.Lines[iCurLineNumber].Length;    //把光标移动到当前命令的结尾

                // Not on the last line: advance by the next line's length plus one for its "\n",
                // landing at the end of that line. Example with lines "A;" and "B;": 0+2=2, then
                // 2+2+1=5, inside "B;".
                if (iCurLineNumber < (iLinesNumber - 1))
                {
                    rtbTx.SelectionStart += rtbTx.Lines[iCurLineNumber + 1].Length + 1;    // Peep next line
                }
                else    // reach last line
                {
                    if (true == cbxLoop.Checked)
                    {
                        // End of the first line, so the next pass sends it again.
                        rtbTx.SelectionStart = rtbTx.Lines[0].Length;   // turn back to first line
                    }
                    else
                    {
                        // Last line without Loop, so unchecking Send ends the run.
                        cbxTxSend.Checked = false;          // finish the task test
                        break;                              // jmp out of "do{}while" loop
                    }
                }
            } while (cbxAuto.Checked == true);       // determine whether the end or cycle

            // Reached when Auto is off after one line. Unchecking runs cbxSend_CheckedChanged as
            // above.
            cbxTxSend.Checked = false;                       // If test finish, return Check condition

        }
        #endregion

        #region ---- Control and Escape ----
        /// <summary>
        /// Control the connect settings of the UI.
        /// </summary>
        private void ctrlConnectRelevantReadonly(bool isEnable)
        {
            // Locked while connected so the transport and endpoint cannot change under an open
            // link.
            if (isEnable)
            {
                rdbIpV4.Enabled = false;
                rdbCom.Enabled = false;
                tbxIp.ReadOnly = true;
                tbxPort.ReadOnly = true;
            }
            else
            {
                rdbIpV4.Enabled = true;
                rdbCom.Enabled = true;

                tbxIp.ReadOnly = false;
                tbxPort.ReadOnly = false;
            }
        }

        /// <summary>
        /// Groups usable only while connected. grbDeviceConnect is not in this list, so Connect
        /// stays clickable.
        /// </summary>
        private void ctrlConnectRelevantEnable(bool isEnable)
        {
            if (isEnable)
            {
                grbDeviceInfo.Enabled = true;
                grbLinkState.Enabled = true;
                grbDeviceConfigQuery.Enabled = true;
                grbFeedbackAndEvent.Enabled = true;
                grbDeviceCtrl.Enabled = true;
                grbDebug.Enabled = true;
            }
            else
            {
                grbDeviceInfo.Enabled = false;
                grbLinkState.Enabled = false;
                grbDeviceConfigQuery.Enabled = false;
                grbFeedbackAndEvent.Enabled = false;
                grbDeviceCtrl.Enabled = false;
                grbDebug.Enabled = false;
            }
        }

        /// <summary>
        /// While a replay runs, the command box and device groups are locked so only thdTx sends.
        /// grbDebug stays enabled, so Send can be unchecked to stop the replay.
        /// </summary>
        private void ctrlTxRelevantEnable(bool isEnable)
        {
            if (isEnable)
            {
                rtbTx.ReadOnly = false;

                cbxLoop.Enabled = true;
                cbxAuto.Enabled = true;
                // RlatEventEnd follows Auto, as in cbxAuto_CheckedChanged.
                if (cbxAuto.Checked)
                {
                    cbxRelationEventEnd.Enabled = true;
                }
                else
                {
                    cbxRelationEventEnd.Enabled = false;
                }

                btnTxClear.Enabled = true;

                grbDeviceInfo.Enabled = true;
                grbDeviceConfigQuery.Enabled = true;
                grbFeedbackAndEvent.Enabled = true;
                grbDeviceCtrl.Enabled = true;
            }
            else
            {
                rtbTx.ReadOnly = true;

                cbxLoop.Enabled = false;
                cbxAuto.Enabled = false;
                cbxRelationEventEnd.Enabled = false;

                btnTxClear.Enabled = false;

                grbDeviceInfo.Enabled = false;
                grbDeviceConfigQuery.Enabled = false;
                grbFeedbackAndEvent.Enabled = false;
                grbDeviceCtrl.Enabled = false;
            }
        }

        /// <summary>
        /// Set the textbox only can input numbers and '.'
        /// </summary>
        private void tbIp_KeyPress(object sender, KeyPressEventArgs e)
        {
            //控制TextBox只允许输入数字和小数点
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)8)
            {
                // Keeps only digits, "." and Backspace (char 8) as typed into the IP box. Setting
                // Handled drops the key.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stop Link Detect button event processing
        /// </summary>
        private void cbxStopLinkDetect_CheckedChanged(object sender, EventArgs e)
        {
            //1. CT+HEARTBEAT(P1);
            // Paramater: P1[0, 1];  P1 = 0(Stop link detect), P1 = 1(Start link detect)
            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                // Remove(0) leaves an empty string, so the command is rebuilt from scratch.
                // Checked sends "CT+HEARTBEAT(0);" and unchecked sends "CT+HEARTBEAT(1);".
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_HEARTBEAT;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;

            if (cbxStopLinkDetect.Checked == true)
            {
                sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;
                bIsStopLinkDetect = true;
                // Stopping detection shows the "?" arrows. The timer is stopped further down.
                uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_NO_DETECT;
                vsetLinkState(uiCurFsmLinkDetect);
            }
            else
            {
                sCommandTx += RO_STR_CT_PARA_BOOL_TRUE;
                bIsStopLinkDetect = false;
                // Restarting begins in LOCAL_FAIL, as on connect, until a mark arrives.
                uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_DETECT_LOCAL_FAIL;
                vsetLinkState(uiCurFsmLinkDetect);
            }

            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            // Sent before the timer changes, then shown in rtbTx and counted.
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

            // Starts or stops the heartbeat to match bIsStopLinkDetect.
            StartOrStopTimer();
        }

        /// <summary>
        /// Device Name button event processing
        /// </summary>
        private void btnDeviceName_Click(object sender, EventArgs e)
        {
            //1. CT+GETPN();
            if (!bCheckConnect())
            {
                return;
            }

            // Empties the name box first, so any value that appears comes from the new reply.
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_PN);

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            // Sends "CT+GETPN();". The receive path writes the "PN=" reply into tbxDeviceName.
            sCommandTx += RO_STR_CT_NAME_GETPN;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Device EBC button event processing
        /// </summary>
        private void btnDeviceID_Click(object sender, EventArgs e)
        {
            //1. CT+GETEBC();
            if (!bCheckConnect())
            {
                return;
            }

            // Same pattern: "CT+GETEBC();" and its "EBC=" reply fill tbxDeviceID.
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_EBC);

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_GETEBC;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// FW Version button event processing
        /// </summary>
        private void tbnFirmwareVersion_Click(object sender, EventArgs e)
        {
            //1. CT+GETFWV();
            if (!bCheckConnect())
            {
                return;
            }

            // "CT+GETFWV();" and its "FWV=" reply fill tbxFWVersion.
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_FWV);

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_GETFWV;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Speed config refresh
        /// </summary>
        private void gbxSpeed_MouseCaptureChanged(object sender, EventArgs e)
        {
            //1. CT+GETTBSPEED();
            if (!bCheckConnect())
            {
                return;
            }

            // Raised when the group box loses mouse capture, which a click on it causes, as its
            // caption asks. Clears both speed boxes, then "CT+GETTBSPEED();" expects a two-field
            // "TBSPEED=" reply.
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_TBSPEED);

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_GETTBSPEED;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Other config refresh
        /// </summary>
        private void gbxOtherConfig_MouseCaptureChanged(object sender, EventArgs e)
        {
            //1. CT+GETTBCONFIG();
            if (!bCheckConnect())
            {
                return;
            }

            // Same for "CT+GETTBCONFIG();", whose reply must carry six fields.
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_TBCONFIG);

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_GETTBCONFIG;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Connect Test button event processing
        /// </summary>
        private void btnConnectTest_Click(object sender, EventArgs e)
        {
            //1. CT();
            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            // Sends "CT();", which names no action. Its "CR+OK" raises CmdOkCnt.
            sCommandTx += RO_STR_CT_NAME_TEST;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Send command， check connect state, if is connecting(have to check the Form window)
        /// </summary>
        private bool bCheckConnect()
        {
            // Every sender calls this first. With no connection it warns, and the caller returns
            // without sending.
            if (!bIsConnected)
            {
                MessageBox.Show("The device is not connected!\r\nPlease press the Connect button first.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);                             // 警告窗口
                return false;
            }
            return true;
        }

        private void vCommandSendNetPort(string str)
        {
            // ASCII encoding sends any non-ASCII character as '?'.
            // thdTx and the UI thread both send, and share baCommandTx.
            lock (client)
            {
                // Encodes the whole command into a fresh array that replaces the shared buffer.
                baCommandTx = Encoding.ASCII.GetBytes(str);
                // Blocking send of all bytes, done while holding the lock on client.
                client.Send(baCommandTx, baCommandTx.Length, SocketFlags.None);
            }
        }

        private void vCommandSendSerialPort(string str)
        {
            // SerialPort.Write(string) encodes with the port's Encoding, which is ASCII by
            // default.
            serialPort1.Write(str);
        }

        private void vCommandSend(string str)
        {
            // An empty command sends nothing.
            if(str == "")
                return;
            
            // Same radio test as the receive loop, and the radio is fixed while connected.
            if (rdbIpV4.Checked)
            {
                vCommandSendNetPort(str);
            }
            else
            {
                vCommandSendSerialPort(str);
            }
        }

        /// <summary>
        /// Increase the counter shown in the text box by one.
        /// </summary>
        private void vCntAccumulation(TextBox tbx)
        {
            uint uiCmdCnt;

            // Example: "7" becomes "8". Text that does not parse, including empty text, becomes
            // "0". 4294967295 wraps to 0 in unchecked arithmetic.
            if (UInt32.TryParse(tbx.Text, out uiCmdCnt))
            {                                           // Format the conversion string to UInt32
                tbx.Text = (uiCmdCnt + 1).ToString();   // Was send +1
            }
            else
            {
                tbx.Text = (0).ToString();              // illegitimate data
            }
        }

        /// <summary>
        /// TextBox show send and receive info
        /// </summary>
        private void vRefreshDebugWindow(string str, bool whetherShow, bool whetherCnt)
        {
            // Appends str as a new line in rtbTx when whetherShow is set, and bumps CmdSendCnt
            // when whetherCnt is set; an empty string does neither. Appending also enables Send
            // through rtbTx_TextChanged.
            if (str == "")
                return;
            
            if (whetherShow)
            {
                // Lines are joined with "\r\n". The first line goes in alone, so the box does not
                // start with a blank line.
                if (rtbTx.Text != "")
                {
                    rtbTx.Text = rtbTx.Text + "\r\n" + str;
                }
                else
                {
                    rtbTx.Text = str;
                }

                // Moves the caret to the end and scrolls to the new line.
                rtbTx.Focus();                                //设备关注
                rtbTx.SelectionStart = rtbTx.Text.Length;     //设置光标的位置到文本尾
                rtbTx.ScrollToCaret();                        //滚动到光标处
            }

            if (whetherCnt)
            {
                // Counted even when the text is not shown, as thdTx does for replayed lines.
                vCntAccumulation(tbxCmdCnt);                    //Tx count
            }
        }

        /// <summary>
        /// Clear Queried equipment arguments
        /// </summary>
        /// <param name="iCmdNum"> The order number. </param>
        ///
        private void vReturnInfoInit(int iCmdNum)
        {
            // Only the five query replies have boxes. Any other number leaves every box unchanged.
            switch (iCmdNum)
            {
                case CONST_INT_RETURN_INFO_NUM_PN:           // PN
                    tbxDeviceName.Text = "";
                    break;
                case CONST_INT_RETURN_INFO_NUM_EBC:          // EBC
                    tbxDeviceID.Text = "";
                    break;
                case CONST_INT_RETURN_INFO_NUM_FWV:          // FWV
                    tbxFWVersion.Text = "";
                    break;
                case CONST_INT_RETURN_INFO_NUM_TBSPEED:         // TBSPEED
                    tbxSpeedCurrent.Text = "";
                    tbxSpeedTotal.Text = "";
                    break;
                case CONST_INT_RETURN_INFO_NUM_TBCONFIG:        // TBCONFIG
                    tbxDirection.Text = "";
                    tbxModel.Text = "";
                    tbxShutter.Text = "";
                    tbDegree.Text = "";
                    tbSeconds.Text = "";
                    tbTimes.Text = "";
                    break;

            }
        }

        private void CheckBox_SetColor(CheckBox cbx)
        {
            // Red marks a checked toggle. Several check boxes share this.
            if (cbx.Checked)
            {
                cbx.ForeColor = Color.Red;
            }
            else
            {
                cbx.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// DisableIR button event processing
        /// </summary>
        private void cbxDisableIR_CheckedChanged(object sender, EventArgs e)
        {
            //1. CT+IRDISABLE(P1);
            //Description:
            // Whether to shield the infrared signal. If the device is shielded, the physical
            //  button on the body remote controller will fail when the user presses. Does not
            //  affect the serial port commands sent by the upper computer software.
            // note: When the device is restarted, the device Protects the infrared signal as
            //  default. If the user needs, you need to set him every time you start.
            // Parameter: P1[0, 1];  P1 = 0(Device  protects IR), P1 = 1(Device  not protects IR)
            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_IRDISABLE;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;

            if (cbxDisableIR.Checked == true)
            {
                // Checked sends "CT+IRDISABLE(1);" and unchecked sends "CT+IRDISABLE(0);".
                sCommandTx += RO_STR_CT_PARA_BOOL_TRUE;
            }
            else
            {
                sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;
            }

            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Mute button event processing
        /// </summary>
        private void cbxMuteSpeaker_CheckedChanged(object sender, EventArgs e)
        {
            //1. CT+SPKMUTE(P1);
            //Description:
            // Whether to mute. If mute, the device will not issue the PROMPTING TONE when
            //  executing any legal commands.
            // Paramater: P1[0, 1];   P1 = 0(Device  enable PROMPTING TONE), P1 = 1(Device  
            //  disable PROMPTING TONE (mute))
            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_SPKMUTE;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;

            if (cbxMute.Checked == true)
            {
                // Checked sends "CT+SPKMUTE(1);" and unchecked sends "CT+SPKMUTE(0);".
                sCommandTx += RO_STR_CT_PARA_BOOL_TRUE;
            }
            else
            {
                sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;
            }

            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Stop Feedback button event processing
        /// </summary>
        private void cbxStopFeedback_CheckedChanged(object sender, EventArgs e)
        {
            //1. CT+ACK(P1);
            //Description: 
            // Whether to send the command feedback.
            // Paramater: P1[0, 1];  P1 = 0(Don't send the feedback), P1=1(Send the feedback)
            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_ACK;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;

            if (cbxStopFeedback.Checked == true)
            {
                // Inverted: checking Stop Feedback sends "CT+ACK(0);". With feedback off no
                // "CR+OK" or "CR+ERR=" arrives, so those counters stop moving.
                sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;
            }
            else
            {
                sCommandTx += RO_STR_CT_PARA_BOOL_TRUE;
            }

            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }


        /// <summary>
        /// Stop Event button event processing
        /// </summary>
        private void cbxStopEvent_CheckedChanged(object sender, EventArgs e)
        {
            //1. CT+EVENT(P1);
            //Description: 
            //  Whether to send the event.
            //Paramater: P1[0, 1];  P1 = 0(Don't send the event), P1=1(Send the event)
            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_EVENT;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;

            if (cbxStopEvent.Checked == true)
            {
                // Inverted: checking sends "CT+EVENT(0);". With events off no TB_END arrives, so a
                // replay waiting under RlatEventEnd stays in its wait loop.
                sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;
            }
            else
            {
                sCommandTx += RO_STR_CT_PARA_BOOL_TRUE;
            }

            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Setcurrentpos as Zero button event processing
        /// </summary>
        private void btnSetZero_Click(object sender, EventArgs e)
        {
            //1. CT+SETZERO();
            //Description:
            //   Set the current position as zero. note: This parameter is valid only
            // when the device is powered on. Otherwise no matter execute successfully or
            // failed, the device will return as "CR+OK."
            // Paramater: None.
            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            // Sends "CT+SETZERO();".
            sCommandTx += RO_STR_CT_NAME_SETZERO;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Backtozero button event processing
        /// </summary>
        private void btnToZero_Click(object sender, EventArgs e)
        {
            //1. CT+TOZERO();
            //Description:
            // Come back to the position as same as the position(0) when power on or have executed
            // CT + SETZERO();
            // Paramater: None.
            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            // Sends "CT+TOZERO();".
            sCommandTx += RO_STR_CT_NAME_TOZERO;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Save button event processing
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //1. CT+SAVECONF();
            //Description:
            //  Save device configure in FLASH
            // note: save the the following parameters: RotateDirection , SpeedGrade ,
            //  MotorModel , Degree ,  PauseTime ,  RepeatTimes.
            //  After the restart the device, the parameter will be restored to a state that
            //  has been set before.
            // Parameter:  None.
            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            // Sends "CT+SAVECONF();".
            sCommandTx += RO_STR_CT_NAME_SAVECONF;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// SpeedUp button event processing
        /// </summary>
        private void btnSpeedUp_Click(object sender, EventArgs e)
        {
            //1. CT+CHANGESPEED(P1);
            //Description:
            //   Set the current speed, speed up or down.
            // Paramater: P1[0, 1];   P1 = 0(The motor speeds down), P1 = 1(The motor speeds up)
            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_CHANGESPEED;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            // Field "1" means faster, giving "CT+CHANGESPEED(1);".
            sCommandTx += RO_STR_CT_PARA_SPEED_UP;
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }


        /// <summary>
        /// SpeedDown button event processing
        /// </summary>
        private void btnSpeedDown_Click(object sender, EventArgs e)
        {
            //1. CT+CHANGESPEED(P1);
            //Description:
            //   Set the current speed, speed up or down.
            // Paramater: P1[0, 1];   P1 = 0(The motor speeds down), P1 = 1(The motor speeds up)
            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_CHANGESPEED;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            // Field "0" means slower, giving "CT+CHANGESPEED(0);".
            sCommandTx += RO_STR_CT_PARA_SPEED_DOWN;
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }


        /// <summary>
        /// Stop button event processing
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            //1. CT+SETSTOP();
            //Description: 
            // Stop turntable, device will stops at once.
            // Paramater: None.
            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            // Sends "CT+SETSTOP();".
            sCommandTx += RO_STR_CT_NAME_SETSTOP;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Waits in a loop until dcDelayNms ms have passed since iStartTime, calling
        /// Application.DoEvents meanwhile on the UI thread. Example: start 1000 with delay 300
        /// returns once TickCount reaches 1300. A delay of zero or less returns at once.
        /// </summary>
        private void fvDelayNms(int iStartTime, decimal dcDelayNms)
        {
            // Decimal comparison, so a zero interval from nudTimeInterval skips the wait.
            if (dcDelayNms <= 0)
            {
                return;
            }

            // TickCount is 49.7 days overflow cycle
            while (Math.Abs(Environment.TickCount - iStartTime) < dcDelayNms)
            {
                // Only the UI thread pumps: under Mono, DoEvents on thdTx takes the display's
                // events from the UI thread, which then hangs.
                if (InvokeRequired)
                {
                    // InvokeRequired is true off the UI thread, for example on thdTx.
                    Thread.Sleep(1);
                }
                else
                {
                    // The form keeps repainting and handling input during the wait, so other
                    // handlers can run before this one finishes.
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Focus button event processing
        /// </summary>
        private void btnFocus_MouseDown(object sender, MouseEventArgs e)
        {
            //1. CT+CAMERACTRL(Para1, Para2);
            //Description:
            // Control the device Focus and Capture signal。
            // Para1[0, 1], Device Focus signal:  1,  Focus  emit;  0,   don't  emit .
            // Para2[0, 1], Device Capture signal:  1,  Shutter  emit;  0,   don't  emit .
            // Note:
            // 1. The receipt of the command device will keep 100ms focus high level or
            // capture high level.
            // 2. If you want to keep a high level continuously, you can send this
            // command periodically.
            // 3. If sends a high level and then send the low level then the high level
            // becomes invalid, you can send each 200ms a low level to maintain a high level .
            if (!bCheckConnect())
            {
                return;
            }

            // Start of the minimum hold. The matching MouseUp waits until the interval has passed
            // from here.
            iCameraMouseDownMs = Environment.TickCount;        // TickCount is 49.7 days overflow cycle

            // Red while the button is held.
            btnFocus.ForeColor = Color.Red;

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_CAMERACTRL;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;

            // "CT+CAMERACTRL(1,0);" means focus on and shutter off.
            sCommandTx += RO_STR_CT_PARA_BOOL_TRUE;
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;

            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

        }

        private void btnFocus_MouseUp(object sender, MouseEventArgs e)
        {
            if (!bCheckConnect())
            {
                return;
            }

            // Keep the min time interval since mouse down
            fvDelayNms(iCameraMouseDownMs, nudTimeInterval.Value);

            // Example: down at 10000, up at 10100, interval 300. The handler waits until 10300,
            // then sends "CT+CAMERACTRL(0,0);".
            btnFocus.ForeColor = Color.Black;

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_CAMERACTRL;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;

            // Both signals off.
            sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;

            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

        }


        /// <summary>
        /// Shutter button event processing
        /// </summary>
        private void btnShutter_MouseDown(object sender, MouseEventArgs e)
        {
            if (!bCheckConnect())
            {
                return;
            }
            // Same timing as Focus, but this one sends "(0,1)", shutter only.
            iCameraMouseDownMs = Environment.TickCount;

            btnShutter.ForeColor = Color.Red;

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_CAMERACTRL;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;

            sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            sCommandTx += RO_STR_CT_PARA_BOOL_TRUE;

            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void btnShutter_MouseUp(object sender, MouseEventArgs e)
        {
            if (!bCheckConnect())
            {
                return;
            }

            // Keep the min time interval since mouse down
            fvDelayNms(iCameraMouseDownMs, nudTimeInterval.Value);

            // After the same minimum hold, "(0,0)" releases the shutter.
            btnShutter.ForeColor = Color.Black;

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_CAMERACTRL;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;

            sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;

            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Focus+Shutter button event processing
        /// </summary>
        private void btnFocusShutter_MouseDown(object sender, MouseEventArgs e)
        {
            if (!bCheckConnect())
            {
                return;
            }

            // "(1,1)" sends focus and shutter together.
            iCameraMouseDownMs = Environment.TickCount;

            btnFocusShutter.ForeColor = Color.Red;

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_CAMERACTRL;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;

            sCommandTx += RO_STR_CT_PARA_BOOL_TRUE;
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            sCommandTx += RO_STR_CT_PARA_BOOL_TRUE;

            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }


        private void btnFocusShutter_MouseUp(object sender, MouseEventArgs e)
        {
            if (!bCheckConnect())
            {
                return;
            }

            // Keep the min time interval since mouse down
            fvDelayNms(iCameraMouseDownMs, nudTimeInterval.Value);

            // Released with "(0,0)" after the hold.
            btnFocusShutter.ForeColor = Color.Black;

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            sCommandTx += RO_STR_CT_NAME_CAMERACTRL;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;

            sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;

            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// TurnLeft and TurnRight button event processing
        /// </summary>
        private void fvStartCmd()
        {
            //1. CT+START(Para1, Para2, Para3, Para4, Para5, Para6);
            //Description:
            //  The device according to the received command drive MOTOR motor rotation.
            //Parameter:
            // Para1[0, 1]:   0(Left),   1(Right)
            // Para2[0, 1, 2]:   0(Continuous turn),  1(Intermittent  turn) ,  2(Swing)
            // Para3[0, 1]:   0(Don't reboot the ring cycle auto shutter function),   
            //  1(Enable reboot the ring cycle auto shutter function)
            // Para4[0~360]:  [0(MIN) ~ 360(MAX)](integer Degree)
            // Para4[0.00~360.00]:  [0.00(MIN) ~ 360.00(MAX)](float  Degree)
            // Para5: pause time (second)
            // Para6: repeat times

            if (!bCheckConnect())
            {
                return;
            }

            if (null != sCommandTx)
            {
                sCommandTx = sCommandTx.Remove(0);
            }

            // Example with Left, Intermittent, Auto Shutter, 45, 4 and 8:
            // "CT+START(0,1,1,45,4,8);".
            sCommandTx += RO_STR_CT_NAME_START;
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;

            // Para1:Direction
            sCommandTx += sCurDirection;
            // Direction comes from sCurDirection, set by the Turn buttons and reused by the
            // shortcut keys.
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;

            // Para2:Model	
            if (rdbIntermittent.Checked == true)
            {
                // Mode comes from the radios. If neither Intermittent nor Swing is checked,
                // Continue is sent.
                sCommandTx += RO_STR_CT_PARA_TURN_MODE_INTERMITTENT;
            }
            else if (rdbSwing.Checked == true)
            {
                sCommandTx += RO_STR_CT_PARA_TURN_MODE_SWING;
            }
            else
            {
                sCommandTx += RO_STR_CT_PARA_TURN_MODE_CONTINUE;
            }
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;

            //Para3:AutoShutter Para4:Degree Para5:Second Para6:Times
            if (rdbContinue.Checked == true)
            {
                // Continue ignores the step fields and sends zeros: "CT+START(0,0,0,0,0,0);" for
                // Left.
                sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;        // para3
                sCommandTx += RO_STR_CT_COMP_PARA_DIV;
                
                sCommandTx += "0";                              // para4 degree indifferent
                sCommandTx += RO_STR_CT_COMP_PARA_DIV;
                
                sCommandTx += "0";                              // para5 seconds indifferent
                sCommandTx += RO_STR_CT_COMP_PARA_DIV;

                sCommandTx += "0";                              // para6 times indifferent
            }
            else
            {
                // cbxAutoShutter.Cheched  
                if (chbAutoShutter.Checked == true)
                {
                    // Auto shutter comes from its check box.
                    sCommandTx += RO_STR_CT_PARA_BOOL_TRUE;
                }
                else
                {
                    sCommandTx += RO_STR_CT_PARA_BOOL_FALSE;
                }
                sCommandTx += RO_STR_CT_COMP_PARA_DIV;

                // cbxDegree.Text;
                sCommandTx += cbxDegree.Text;
                // Box texts go in unchanged. The Degree handlers keep "," out of Degree, so the
                // field count holds.
                sCommandTx += RO_STR_CT_COMP_PARA_DIV;

                // cbxSecond.Text;
                sCommandTx += cbxSecond.Text;
                // Pause text, already limited to an unsigned integer.
                sCommandTx += RO_STR_CT_COMP_PARA_DIV;

                // cbxTimes.Text
                sCommandTx += cbxTimes.Text;
            }
            // Closes the field list and adds the tail.
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            // Shown in rtbTx and counted.
            vRefreshDebugWindow(sCommandTx, true, true);

        }
        private void btnTurnLeft_Click(object sender, EventArgs e)
        {
            // Stored before sending and kept for later shortcut keys.
            sCurDirection = RO_STR_CT_PARA_DIR_LEFT;
            fvStartCmd();
        }

        private void btnTurnRight_Click(object sender, EventArgs e)
        {
            // Same for the right direction.
            sCurDirection = RO_STR_CT_PARA_DIR_RIGHT;
            fvStartCmd();
        }

        /// <summary>
        /// Red while checked.
        /// </summary>
        private void chbAutoShutter_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_SetColor(chbAutoShutter);
        }

        /// <summary>
        /// Intermittent and Swing use the step fields. Continue sends zeros, so those controls are
        /// greyed out.
        /// </summary>
        private void rdbModelSelectCheckedChanged()
        {
            if (rdbIntermittent.Checked || rdbSwing.Checked)
            {
                lblTimes.Enabled = true;
                lblRepeat.Enabled = true;
                lblSecond.Enabled = true;
                lblPause.Enabled = true;
                lblCircles.Enabled = true;
                lblOr.Enabled = true;
                lblDegree.Enabled = true;
                lblRotate.Enabled = true;
                cbxTimes.Enabled = true;
                cbxSecond.Enabled = true;
                cbxCircles.Enabled = true;
                cbxDegree.Enabled = true;
                chbAutoShutter.Enabled = true;
            }
            else
            {
                lblTimes.Enabled = false;
                lblRepeat.Enabled = false;
                lblSecond.Enabled = false;
                lblPause.Enabled = false;
                lblCircles.Enabled = false;
                lblOr.Enabled = false;
                lblDegree.Enabled = false;
                lblRotate.Enabled = false;
                cbxTimes.Enabled = false;
                cbxSecond.Enabled = false;
                cbxCircles.Enabled = false;
                cbxDegree.Enabled = false;
                chbAutoShutter.Enabled = false;
            }
        }

        /// <summary>
        /// Each switch raises CheckedChanged on both the radio turned off and the one turned on.
        /// This reads the current state, so running twice does no harm.
        /// </summary>
        private void rdbIntermittent_CheckedChanged(object sender, EventArgs e)
        {
            rdbModelSelectCheckedChanged();
        }

        private void rdbContinue_CheckedChanged(object sender, EventArgs e)
        {
            rdbModelSelectCheckedChanged();
        }

        private void rdbSwing_CheckedChanged(object sender, EventArgs e)
        {
            rdbModelSelectCheckedChanged();
        }

        /// <summary>
        /// Keeps the port box an unsigned integer: "81a" becomes "81". Assigning Text raises this
        /// handler again until the text parses or is empty.
        /// </summary>
        private void tbPort_TextChanged(object sender, EventArgs e)
        {
            //控制TextBox只允许输入正整数 
            if (tbxPort.Text == "") return;

            uint temp;

            if (!UInt32.TryParse(tbxPort.Text, out temp))
            {
                tbxPort.Text = tbxPort.Text.Remove(tbxPort.Text.Length - 1);
            }
            else
            {
                // UInt32.TryParse accepts surrounding spaces, and Trim removes them.
                tbxPort.Text = tbxPort.Text.Trim();
            }

            // Replacing the text resets the caret, so it is put back at the end.
            tbxPort.SelectionStart = tbxPort.Text.Length;                       //设置光标的位置到文本尾/
        }

        private void cbxLoop_CheckedChanged(object sender, EventArgs e)
        {
            // Red while checked.
            CheckBox_SetColor(cbxLoop);
        }

        private void cbxAuto_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_SetColor(cbxAuto);

            // RlatEventEnd is usable only with Auto.
            if (cbxAuto.Checked)
            {
                cbxRelationEventEnd.Enabled = true;
            }
            else
            {
                cbxRelationEventEnd.Enabled = false;
            }
        }

        private void cbxRelationEventEnd_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_SetColor(cbxRelationEventEnd);
        }

        private void cbxSend_CheckedChanged(object sender, EventArgs e)
        {
            // Locks the inputs, sets bFlagReceivedEventEnd so the first START needs no end event,
            // then starts thdTx.
            if (cbxTxSend.Checked)
            {
                // Input area setting
                ctrlTxRelevantEnable(false);

                bFlagReceivedEventEnd = true;
                // Data transmission
                thdTx = new Thread(new ThreadStart(rtbTxSendData));     //创建一个线程thdTx，用于数据的发送
                thdTx.Start();                                          //开启线程
            }
            else
            {
                // Input area setting
                ctrlTxRelevantEnable(true);

                // Unlocks the inputs and aborts the replay thread. When rtbTxSendData itself
                // unchecks Send, this runs on that same thread.
                thdTx.Abort();                                          // 结束线程
            }

            // Returns focus to the command box.
            rtbTx.Focus();                    // The destination is rtbTx
        }

        private void cbxTimes_TextChanged(object sender, EventArgs e)
        {
            if (cbxTimes.Text == "") return;

            uint temp;
            // Same rule as the port box: "12x" becomes "12".
            if (!UInt32.TryParse(cbxTimes.Text, out temp))
            {
                cbxTimes.Text = cbxTimes.Text.Remove(cbxTimes.Text.Length - 1);
            }
            else
            {
                cbxTimes.Text = cbxTimes.Text.Trim();
            }
            cbxTimes.SelectionStart = cbxTimes.Text.Length;                       //设置光标的位置到文本尾/

        }

        private void cbxSecond_TextChanged(object sender, EventArgs e)
        {
            if (cbxSecond.Text == "") return;

            uint temp;
            // Same rule: only unsigned integers stay.
            if (!UInt32.TryParse(cbxSecond.Text, out temp))
            {
                cbxSecond.Text = cbxSecond.Text.Remove(cbxSecond.Text.Length - 1);
            }
            else
            {
                cbxSecond.Text = cbxSecond.Text.Trim();
            }
            cbxSecond.SelectionStart = cbxSecond.Text.Length;                       //设置光标的位置到文本尾/
        }

        private void cbxDegree_TextChanged(object sender, EventArgs e)
        {
            // Emptying Degree empties Circles. That raises cbxCircles_TextChanged, which empties
            // Degree again and stops there.
            if (cbxDegree.Text == "")
            {
                cbxCircles.Text = "";
                return;
            }

            float temp;
            // Read the same in every locale: a comma would split the START parameters.
            if (!float.TryParse(cbxDegree.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out temp))
            {
                // Invariant float parse. A failure drops the last character, so "45x" becomes
                // "45".
                cbxDegree.Text = cbxDegree.Text.Remove(cbxDegree.Text.Length - 1);
            }
            else
            {
                cbxDegree.Text = cbxDegree.Text.Trim();

                // Detached so that writing Circles does not write Degree back and bounce between
                // the two.
                cbxCircles.TextChanged -= this.cbxCircles_TextChanged;                // decoubling
                // Degree : 1 circle = Circles : 1
                if (temp > 0)
                {
                    // Example: 45 gives 8, 22.5 gives 16 and 7 gives about 51.43. Zero or a
                    // negative value leaves Circles empty.
                    cbxCircles.Text = (360f / temp).ToString();
                }
                else
                {
                    cbxCircles.Text = "";
                }
                // Reattached once Circles is written.
                cbxCircles.TextChanged += this.cbxCircles_TextChanged;

            }
            cbxDegree.SelectionStart = cbxDegree.Text.Length;                       //设置光标的位置到文本尾/
        }

        private void cbxCircles_TextChanged(object sender, EventArgs e)
        {
            if (cbxCircles.Text == "")
            {
                // Mirrors the Degree handler: empty Circles empties Degree.
                cbxDegree.Text = "";
                return;
            }

            float temp;
            if (!float.TryParse(cbxCircles.Text, out temp))
            {
                // A failure drops the last character.
                cbxCircles.Text = cbxCircles.Text.Remove(cbxCircles.Text.Length - 1);
            }
            else
            {
                cbxCircles.Text = cbxCircles.Text.Trim();

                // Detached for the same reason as in the Degree handler.
                cbxDegree.TextChanged -= this.cbxDegree_TextChanged;                // decoubling
                // Circles; 1 circle = 360 Degree
                if (temp > 0)
                {
                    // Float division written in invariant format: 16 gives "22.5" and 8 gives
                    // "45".
                    cbxDegree.Text =  (360 / temp).ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    cbxDegree.Text = "";
                }
                cbxDegree.TextChanged += this.cbxDegree_TextChanged;
            }
            cbxCircles.SelectionStart = cbxCircles.Text.Length;                       //设置光标的位置到文本尾/
        }

        private void vsetLinkState(uint uiCurFsm)
        {
            // uiCurFsm must be a state value from 0 to 4, since it indexes saLinkDetect directly.
            lblLocal2Remote.Text = saLinkDetect[uiCurFsm].strL2R;
            lblRemote2Local.Text = saLinkDetect[uiCurFsm].strR2L;
            lblLocal2Remote.ForeColor = saLinkDetect[uiCurFsm].colorL2R;
            lblRemote2Local.ForeColor = saLinkDetect[uiCurFsm].colorR2L;
        }

        private void chbTxShowLinkStr_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_SetColor(chbTxShowLinkStr);

            // Unchecking removes the marks already in rtbTx. Newline-joined forms go first and
            // "###" before "#", so "CT();\n###\n#" becomes "CT();" with no blank lines left.
            if (false == chbTxShowLinkStr.Checked)
            {
                rtbTx.Text = rtbTx.Text.Replace("\n" + CONST_STR_LINK_DETECT_LOST, "");
                rtbTx.Text = rtbTx.Text.Replace("\n" + CONST_STR_LINK_DETECT_NOMAL, "");

                rtbTx.Text = rtbTx.Text.Replace(CONST_STR_LINK_DETECT_LOST + "\n", "");
                rtbTx.Text = rtbTx.Text.Replace(CONST_STR_LINK_DETECT_NOMAL + "\n", "");

                rtbTx.Text = rtbTx.Text.Replace(CONST_STR_LINK_DETECT_LOST, "");
                rtbTx.Text = rtbTx.Text.Replace(CONST_STR_LINK_DETECT_NOMAL, "");

                rtbTx.Focus();                                                          //设备关注
                rtbTx.SelectionStart = rtbTx.Text.Length;                               //设置光标的位置到文本尾
                rtbTx.ScrollToCaret();                                                  //滚动到光标处
            }
        }

        private void chbRxShowLinkStr_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_SetColor(chbRxShowLinkStr);

            // Same cleanup for rtbRx.
            if (false == chbRxShowLinkStr.Checked)
            {
                rtbRx.Text = rtbRx.Text.Replace("\n" + CONST_STR_LINK_DETECT_LOST, "");
                rtbRx.Text = rtbRx.Text.Replace("\n" + CONST_STR_LINK_DETECT_NOMAL, "");

                rtbRx.Text = rtbRx.Text.Replace(CONST_STR_LINK_DETECT_LOST + "\n", "");
                rtbRx.Text = rtbRx.Text.Replace(CONST_STR_LINK_DETECT_NOMAL + "\n", "");

                rtbRx.Text = rtbRx.Text.Replace(CONST_STR_LINK_DETECT_LOST, "");
                rtbRx.Text = rtbRx.Text.Replace(CONST_STR_LINK_DETECT_NOMAL, "");

                rtbRx.Focus();                                                          //设备关注
                rtbRx.SelectionStart = rtbRx.Text.Length;                               //设置光标的位置到文本尾
                rtbRx.ScrollToCaret();                                                  //滚动到光标处
            }
        }

        /// <summary>
        /// IPv4 enables the address and port boxes, while COM enables the port list and refills it.
        /// </summary>
        private void DeviceConnectCheckedChanged()
        {
            if (rdbIpV4.Checked == true)
            {
                tbxIp.Enabled = true;
                tbxPort.Enabled = true;
                cbxCom.Enabled = false;
            }
            else
            {
                tbxIp.Enabled = false;
                tbxPort.Enabled = false;
                cbxCom.Enabled = true;
                cbxCom.Items.Clear();

                // Windows lists serial ports under this key. OpenSubKey returns null when the key
                // is absent, which leaves the list empty.
                RegistryKey RegKey = Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm");
                if (RegKey != null)
                {
                    String[] strValueNames = RegKey.GetValueNames(); //获取串口路径列表
                    // Value names are device paths and the values are port names such as "COM3",
                    // which replace them.
                    for (uint i = 0; i < strValueNames.Length; i++) strValueNames[i] = (string)RegKey.GetValue(strValueNames[i]); //获取串口域（Mapping）
                    // Array.Sort uses culture string order, so "COM10" comes before "COM2".
                    Array.Sort(strValueNames);      //排序   

                    for (uint i = 0; i < strValueNames.Length; i++)
                    {
                        cbxCom.Items.Add(strValueNames[i]);
                    }

                    // Selects the first port only when none is shown.
                    if ((cbxCom.Text == "") && (cbxCom.Items.Count > 0))
                    {
                        cbxCom.SelectedIndex = 0;
                    }
                    RegKey.Close();
                }

            }
        }
        /// <summary>
        /// Both radios call this, so a switch runs it twice, harmlessly.
        /// </summary>
        private void rdbIPv4_CheckedChanged(object sender, EventArgs e)
        {
            DeviceConnectCheckedChanged();

        }

        private void rdbCom_CheckedChanged(object sender, EventArgs e)
        {
            DeviceConnectCheckedChanged();
        }

        /// <summary>
        /// Builds an about text from the form title and asks whether to open the store link held in
        /// strDisplayUrl.
        /// </summary>
        private void Form1_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            String strDisplayUrl = @"https://store.example";
            String strAboutInfo = this.Text + @"

Example Devices Co.,Ltd.
http://www.vendor.example

Copyright(C) 2017 All Rights Reserved.

The global online store is " + strDisplayUrl + @"
Do you want to open it?";

            DialogResult dr = MessageBox.Show(strAboutInfo, "About Software",
                                              MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)
            {
                // Mono's shell execute does not hand an address on to xdg-open, so Unix starts it.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    // On Unix, xdg-open is started with the link as its argument.
                    System.Diagnostics.Process.Start("xdg-open", strDisplayUrl);
                }
                else
                {
                    // Elsewhere the link is handed to the shell.
                    System.Diagnostics.Process.Start(strDisplayUrl);
                }
            }
        }

        /// <summary>
        /// Stops the receive thread and closes whichever transport is open. Main then calls
        /// Environment.Exit.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (rdbIpV4.Checked == true)
            {
                // client is null when no connect was ever tried.
                if (client != null && client.Connected == true)
                {
                    thdRx.Abort();
                    client.Shutdown(SocketShutdown.Both);           // dishalf connect
                    client.Close();
                }
            }
            else
            {
                // Only an open port needs closing.
                if (serialPort1.IsOpen)
                {
                    thdRx.Abort();
                    serialPort1.Close();
                }
            }
        }

        private void fvShortKey(object sender, EventArgs e)
        {
            // Each shortcut button's text is its step count.
            Button btn = (Button)sender;

            uint uiCbxCirclesValue;
            
            // Text that is not a number is reset to "8" and used as 8.
            if (!UInt32.TryParse(btn.Text, out uiCbxCirclesValue))
            {
                btn.Text = "8";
                uiCbxCirclesValue = 8;
            }

            // Shortcuts always use Intermittent mode.
            rdbIntermittent.Checked = true;

            //Degree : 1 circle = Circles
            cbxDegree.Text = (360 / uiCbxCirclesValue).ToString();

            // The Degree line above divides in uint, so 16 gives 22, and Circles
            // briefly becomes 360 / 22 ≈ 16.36. Setting Circles afterwards runs
            // cbxCircles_TextChanged, which writes 360 / 16 = 22.5 back to Degree. This order is
            // what leaves the exact angle in place.
            cbxCircles.Text = uiCbxCirclesValue.ToString();

            // Pause of 4 s.
            cbxSecond.Text = CONST_UINT_SHORTCUT_PAUSETIME_SEC.ToString();

            // Repeat count equals the step count.
            cbxTimes.Text = uiCbxCirclesValue.ToString();

            // Auto shutter on; its change handler paints it red.
            chbAutoShutter.Checked = true;
        }

        /// <summary>
        /// Fills Model Select from this button's count, then sends START in the last-used
        /// direction, which is Left until a Turn button is pressed. For "100", Degree first becomes
        /// 3 through uint division, then Circles "100" sets it to 3.6.
        /// </summary>
        private void btnSKey1_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same as the first shortcut, with this button's count.
        /// </summary>
        private void btnSKey2_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow; for "10", Degree is 36 straight away.
        /// </summary>
        private void btnSKey3_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow with this button's count.
        /// </summary>
        private void btnSKey4_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow; "16" ends with Degree 22.5 after the Circles step.
        /// </summary>
        private void btnSKey5_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow with this button's count.
        /// </summary>
        private void btnSKey6_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow with this button's count.
        /// </summary>
        private void btnSKey7_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow; "32" ends with Degree 11.25.
        /// </summary>
        private void btnSKey8_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow with this button's count.
        /// </summary>
        private void btnSKey9_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow with this button's count.
        /// </summary>
        private void btnSKey10_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow; "48" ends with Degree 7.5.
        /// </summary>
        private void btnSKey11_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow with this button's count.
        /// </summary>
        private void btnSKey12_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow; "72" gives Degree 5 exactly.
        /// </summary>
        private void btnSKey13_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow; "100" ends with Degree 3.6.
        /// </summary>
        private void btnSKey14_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }

        /// <summary>
        /// Same flow; "120" gives Degree 3 exactly.
        /// </summary>
        private void btnSKey15_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            fvStartCmd();
        }
        #endregion 

        #endregion
    }
}
