namespace SocketClient
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.rtbTx = new System.Windows.Forms.RichTextBox();
            this.rtbRx = new System.Windows.Forms.RichTextBox();
            this.btnRxClear = new System.Windows.Forms.Button();
            this.grbDeviceConnect = new System.Windows.Forms.GroupBox();
            this.nudTimeInterval = new System.Windows.Forms.NumericUpDown();
            this.cbxCom = new System.Windows.Forms.ComboBox();
            this.tbxPort = new System.Windows.Forms.TextBox();
            this.tbxIp = new System.Windows.Forms.TextBox();
            this.rdbIpV4 = new System.Windows.Forms.RadioButton();
            this.rdbCom = new System.Windows.Forms.RadioButton();
            this.cbxConnect = new System.Windows.Forms.CheckBox();
            this.lblTimeInterval = new System.Windows.Forms.Label();
            this.lbPort = new System.Windows.Forms.Label();
            this.cbxStopLinkDetect = new System.Windows.Forms.CheckBox();
            this.btnConnectTest = new System.Windows.Forms.Button();
            this.grbDebug = new System.Windows.Forms.GroupBox();
            this.cbxAuto = new System.Windows.Forms.CheckBox();
            this.cbxLoop = new System.Windows.Forms.CheckBox();
            this.grbRx = new System.Windows.Forms.GroupBox();
            this.tbxCurErr = new System.Windows.Forms.TextBox();
            this.lblCurErr = new System.Windows.Forms.Label();
            this.tbxEventEndCnt = new System.Windows.Forms.TextBox();
            this.lblEventEnd = new System.Windows.Forms.Label();
            this.tbxEventPauseCnt = new System.Windows.Forms.TextBox();
            this.lblEventPause = new System.Windows.Forms.Label();
            this.tbxCmdErrCnt = new System.Windows.Forms.TextBox();
            this.lblCmdErr = new System.Windows.Forms.Label();
            this.tbxCmdOkCnt = new System.Windows.Forms.TextBox();
            this.lblCmdOK = new System.Windows.Forms.Label();
            this.chbRxShowLinkStr = new System.Windows.Forms.CheckBox();
            this.grbTx = new System.Windows.Forms.GroupBox();
            this.cbxRelationEventEnd = new System.Windows.Forms.CheckBox();
            this.btnTxClear = new System.Windows.Forms.Button();
            this.tbxCmdCnt = new System.Windows.Forms.TextBox();
            this.lblCmdSendCnt = new System.Windows.Forms.Label();
            this.cbxTxSend = new System.Windows.Forms.CheckBox();
            this.chbTxShowLinkStr = new System.Windows.Forms.CheckBox();
            this.grbDeviceCtrl = new System.Windows.Forms.GroupBox();
            this.grbShortcutKey = new System.Windows.Forms.GroupBox();
            this.btnSKey15 = new System.Windows.Forms.Button();
            this.btnSKey14 = new System.Windows.Forms.Button();
            this.btnSKey13 = new System.Windows.Forms.Button();
            this.btnSKey12 = new System.Windows.Forms.Button();
            this.btnSKey11 = new System.Windows.Forms.Button();
            this.btnSKey10 = new System.Windows.Forms.Button();
            this.btnSKey9 = new System.Windows.Forms.Button();
            this.btnSKey8 = new System.Windows.Forms.Button();
            this.btnSKey7 = new System.Windows.Forms.Button();
            this.btnSKey6 = new System.Windows.Forms.Button();
            this.btnSKey5 = new System.Windows.Forms.Button();
            this.btnSKey4 = new System.Windows.Forms.Button();
            this.btnSKey3 = new System.Windows.Forms.Button();
            this.btnSKey2 = new System.Windows.Forms.Button();
            this.btnSKey1 = new System.Windows.Forms.Button();
            this.grbCommonButton = new System.Windows.Forms.GroupBox();
            this.cbxMute = new System.Windows.Forms.CheckBox();
            this.btnTurnRight = new System.Windows.Forms.Button();
            this.btnFocusShutter = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSpeedDown = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnSpeedUp = new System.Windows.Forms.Button();
            this.btnShutter = new System.Windows.Forms.Button();
            this.btnToZero = new System.Windows.Forms.Button();
            this.btnTurnLeft = new System.Windows.Forms.Button();
            this.btnFocus = new System.Windows.Forms.Button();
            this.btnSetZero = new System.Windows.Forms.Button();
            this.cbxDisableIR = new System.Windows.Forms.CheckBox();
            this.grbModelSelect = new System.Windows.Forms.GroupBox();
            this.rdbSwing = new System.Windows.Forms.RadioButton();
            this.cbxTimes = new System.Windows.Forms.ComboBox();
            this.cbxSecond = new System.Windows.Forms.ComboBox();
            this.cbxCircles = new System.Windows.Forms.ComboBox();
            this.cbxDegree = new System.Windows.Forms.ComboBox();
            this.chbAutoShutter = new System.Windows.Forms.CheckBox();
            this.lblTimes = new System.Windows.Forms.Label();
            this.lblRepeat = new System.Windows.Forms.Label();
            this.lblSecond = new System.Windows.Forms.Label();
            this.lblPause = new System.Windows.Forms.Label();
            this.rdbIntermittent = new System.Windows.Forms.RadioButton();
            this.lblCircles = new System.Windows.Forms.Label();
            this.lblOr = new System.Windows.Forms.Label();
            this.lblDegree = new System.Windows.Forms.Label();
            this.rdbContinue = new System.Windows.Forms.RadioButton();
            this.lblRotate = new System.Windows.Forms.Label();
            this.cbxStopFeedback = new System.Windows.Forms.CheckBox();
            this.grbDeviceInfo = new System.Windows.Forms.GroupBox();
            this.tbnFirmwareVersion = new System.Windows.Forms.Button();
            this.tbxFWVersion = new System.Windows.Forms.TextBox();
            this.btnDeviceID = new System.Windows.Forms.Button();
            this.tbxDeviceID = new System.Windows.Forms.TextBox();
            this.btnDeviceName = new System.Windows.Forms.Button();
            this.tbxDeviceName = new System.Windows.Forms.TextBox();
            this.grbFeedbackAndEvent = new System.Windows.Forms.GroupBox();
            this.cbxStopEvent = new System.Windows.Forms.CheckBox();
            this.grbDeviceConfigQuery = new System.Windows.Forms.GroupBox();
            this.tbTimes = new System.Windows.Forms.TextBox();
            this.lbTimes = new System.Windows.Forms.Label();
            this.tbSeconds = new System.Windows.Forms.TextBox();
            this.lbSecond = new System.Windows.Forms.Label();
            this.tbDegree = new System.Windows.Forms.TextBox();
            this.lbDegree = new System.Windows.Forms.Label();
            this.tbxShutter = new System.Windows.Forms.TextBox();
            this.lbShutter = new System.Windows.Forms.Label();
            this.tbxModel = new System.Windows.Forms.TextBox();
            this.lbModel = new System.Windows.Forms.Label();
            this.tbxDirection = new System.Windows.Forms.TextBox();
            this.lbDirection = new System.Windows.Forms.Label();
            this.gbxSpeed = new System.Windows.Forms.GroupBox();
            this.tbxSpeedTotal = new System.Windows.Forms.TextBox();
            this.lbSpeedTotal = new System.Windows.Forms.Label();
            this.tbxSpeedCurrent = new System.Windows.Forms.TextBox();
            this.lbSpeedCurrent = new System.Windows.Forms.Label();
            this.gbxOtherConfig = new System.Windows.Forms.GroupBox();
            this.lblLocal = new System.Windows.Forms.Label();
            this.grbLinkState = new System.Windows.Forms.GroupBox();
            this.lblRemote2Local = new System.Windows.Forms.Label();
            this.lblLocal2Remote = new System.Windows.Forms.Label();
            this.lblRemote = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grbDeviceConnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeInterval)).BeginInit();
            this.grbDebug.SuspendLayout();
            this.grbRx.SuspendLayout();
            this.grbTx.SuspendLayout();
            this.grbDeviceCtrl.SuspendLayout();
            this.grbShortcutKey.SuspendLayout();
            this.grbCommonButton.SuspendLayout();
            this.grbModelSelect.SuspendLayout();
            this.grbDeviceInfo.SuspendLayout();
            this.grbFeedbackAndEvent.SuspendLayout();
            this.grbDeviceConfigQuery.SuspendLayout();
            this.gbxSpeed.SuspendLayout();
            this.grbLinkState.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtbTx
            // 
            this.rtbTx.Location = new System.Drawing.Point(16, 36);
            this.rtbTx.Name = "rtbTx";
            this.rtbTx.Size = new System.Drawing.Size(225, 78);
            this.rtbTx.TabIndex = 4;
            this.rtbTx.Text = "";
            this.rtbTx.TextChanged += new System.EventHandler(this.rtbTx_TextChanged);
            // 
            // rtbRx
            // 
            this.rtbRx.Location = new System.Drawing.Point(371, 36);
            this.rtbRx.Name = "rtbRx";
            this.rtbRx.ReadOnly = true;
            this.rtbRx.Size = new System.Drawing.Size(213, 78);
            this.rtbRx.TabIndex = 7;
            this.rtbRx.Text = "";
            this.rtbRx.TextChanged += new System.EventHandler(this.rtbRx_TextChanged);
            // 
            // btnRxClear
            // 
            this.btnRxClear.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRxClear.Location = new System.Drawing.Point(24, 101);
            this.btnRxClear.Name = "btnRxClear";
            this.btnRxClear.Size = new System.Drawing.Size(85, 25);
            this.btnRxClear.TabIndex = 8;
            this.btnRxClear.Text = "Clear";
            this.btnRxClear.Click += new System.EventHandler(this.btnRxClear_Click);
            // 
            // grbDeviceConnect
            // 
            this.grbDeviceConnect.Controls.Add(this.nudTimeInterval);
            this.grbDeviceConnect.Controls.Add(this.cbxCom);
            this.grbDeviceConnect.Controls.Add(this.tbxPort);
            this.grbDeviceConnect.Controls.Add(this.tbxIp);
            this.grbDeviceConnect.Controls.Add(this.rdbIpV4);
            this.grbDeviceConnect.Controls.Add(this.rdbCom);
            this.grbDeviceConnect.Controls.Add(this.cbxConnect);
            this.grbDeviceConnect.Controls.Add(this.lblTimeInterval);
            this.grbDeviceConnect.Controls.Add(this.lbPort);
            this.grbDeviceConnect.Location = new System.Drawing.Point(10, 3);
            this.grbDeviceConnect.Name = "grbDeviceConnect";
            this.grbDeviceConnect.Size = new System.Drawing.Size(710, 45);
            this.grbDeviceConnect.TabIndex = 0;
            this.grbDeviceConnect.TabStop = false;
            this.grbDeviceConnect.Text = "Device Connect";
            // 
            // nudTimeInterval
            // 
            this.nudTimeInterval.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudTimeInterval.Location = new System.Drawing.Point(645, 15);
            this.nudTimeInterval.Maximum = new decimal(new int[] {
            136216576,
            83819,
            0,
            0});
            this.nudTimeInterval.Name = "nudTimeInterval";
            this.nudTimeInterval.Size = new System.Drawing.Size(57, 21);
            this.nudTimeInterval.TabIndex = 12;
            this.nudTimeInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudTimeInterval.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // cbxCom
            // 
            this.cbxCom.DropDownHeight = 200;
            this.cbxCom.DropDownWidth = 100;
            this.cbxCom.FormattingEnabled = true;
            this.cbxCom.IntegralHeight = false;
            this.cbxCom.Location = new System.Drawing.Point(306, 15);
            this.cbxCom.Name = "cbxCom";
            this.cbxCom.Size = new System.Drawing.Size(62, 20);
            this.cbxCom.TabIndex = 15;
            // 
            // tbxPort
            // 
            this.tbxPort.Location = new System.Drawing.Point(194, 15);
            this.tbxPort.MaxLength = 100;
            this.tbxPort.Name = "tbxPort";
            this.tbxPort.Size = new System.Drawing.Size(46, 21);
            this.tbxPort.TabIndex = 2;
            this.tbxPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxPort.TextChanged += new System.EventHandler(this.tbPort_TextChanged);
            // 
            // tbxIp
            // 
            this.tbxIp.Location = new System.Drawing.Point(56, 15);
            this.tbxIp.MaxLength = 100;
            this.tbxIp.Name = "tbxIp";
            this.tbxIp.Size = new System.Drawing.Size(100, 21);
            this.tbxIp.TabIndex = 1;
            this.tbxIp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIp_KeyPress);
            // 
            // rdbIpV4
            // 
            this.rdbIpV4.AutoSize = true;
            this.rdbIpV4.Location = new System.Drawing.Point(5, 17);
            this.rdbIpV4.Name = "rdbIpV4";
            this.rdbIpV4.Size = new System.Drawing.Size(53, 16);
            this.rdbIpV4.TabIndex = 16;
            this.rdbIpV4.TabStop = true;
            this.rdbIpV4.Text = "IPv4:";
            this.rdbIpV4.UseVisualStyleBackColor = true;
            this.rdbIpV4.CheckedChanged += new System.EventHandler(this.rdbIPv4_CheckedChanged);
            // 
            // rdbCom
            // 
            this.rdbCom.AutoSize = true;
            this.rdbCom.Location = new System.Drawing.Point(260, 17);
            this.rdbCom.Name = "rdbCom";
            this.rdbCom.Size = new System.Drawing.Size(47, 16);
            this.rdbCom.TabIndex = 14;
            this.rdbCom.TabStop = true;
            this.rdbCom.Text = "Com:";
            this.rdbCom.UseVisualStyleBackColor = true;
            this.rdbCom.CheckedChanged += new System.EventHandler(this.rdbCom_CheckedChanged);
            // 
            // cbxConnect
            // 
            this.cbxConnect.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbxConnect.BackColor = System.Drawing.SystemColors.Control;
            this.cbxConnect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbxConnect.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxConnect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxConnect.Location = new System.Drawing.Point(386, 13);
            this.cbxConnect.Name = "cbxConnect";
            this.cbxConnect.Size = new System.Drawing.Size(76, 25);
            this.cbxConnect.TabIndex = 3;
            this.cbxConnect.Text = "Connect";
            this.cbxConnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxConnect.UseVisualStyleBackColor = false;
            this.cbxConnect.CheckedChanged += new System.EventHandler(this.cbxConnect_CheckedChanged);
            // 
            // lblTimeInterval
            // 
            this.lblTimeInterval.Location = new System.Drawing.Point(483, 15);
            this.lblTimeInterval.Name = "lblTimeInterval";
            this.lblTimeInterval.Size = new System.Drawing.Size(167, 20);
            this.lblTimeInterval.TabIndex = 13;
            this.lblTimeInterval.Text = "Cmd Min Time Interval(ms):";
            this.lblTimeInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Location = new System.Drawing.Point(159, 17);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(35, 12);
            this.lbPort.TabIndex = 0;
            this.lbPort.Text = "Port:";
            // 
            // cbxStopLinkDetect
            // 
            this.cbxStopLinkDetect.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbxStopLinkDetect.BackColor = System.Drawing.SystemColors.Control;
            this.cbxStopLinkDetect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbxStopLinkDetect.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxStopLinkDetect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxStopLinkDetect.Location = new System.Drawing.Point(413, 12);
            this.cbxStopLinkDetect.Name = "cbxStopLinkDetect";
            this.cbxStopLinkDetect.Size = new System.Drawing.Size(111, 25);
            this.cbxStopLinkDetect.TabIndex = 5;
            this.cbxStopLinkDetect.Text = "Stop Link Detect";
            this.cbxStopLinkDetect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxStopLinkDetect.UseVisualStyleBackColor = false;
            this.cbxStopLinkDetect.CheckedChanged += new System.EventHandler(this.cbxStopLinkDetect_CheckedChanged);
            // 
            // btnConnectTest
            // 
            this.btnConnectTest.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConnectTest.ForeColor = System.Drawing.Color.Black;
            this.btnConnectTest.Location = new System.Drawing.Point(9, 36);
            this.btnConnectTest.Name = "btnConnectTest";
            this.btnConnectTest.Size = new System.Drawing.Size(111, 25);
            this.btnConnectTest.TabIndex = 4;
            this.btnConnectTest.Text = "Connect Test";
            this.btnConnectTest.Click += new System.EventHandler(this.btnConnectTest_Click);
            // 
            // grbDebug
            // 
            this.grbDebug.Controls.Add(this.cbxAuto);
            this.grbDebug.Controls.Add(this.cbxLoop);
            this.grbDebug.Controls.Add(this.rtbRx);
            this.grbDebug.Controls.Add(this.grbRx);
            this.grbDebug.Controls.Add(this.rtbTx);
            this.grbDebug.Controls.Add(this.grbTx);
            this.grbDebug.Location = new System.Drawing.Point(10, 496);
            this.grbDebug.Name = "grbDebug";
            this.grbDebug.Size = new System.Drawing.Size(710, 156);
            this.grbDebug.TabIndex = 3;
            this.grbDebug.TabStop = false;
            this.grbDebug.Text = "Debug Window (Only for advanced or two development users and ordinary users pleas" +
                "e ignore)";
            // 
            // cbxAuto
            // 
            this.cbxAuto.AutoSize = true;
            this.cbxAuto.Location = new System.Drawing.Point(61, 123);
            this.cbxAuto.Name = "cbxAuto";
            this.cbxAuto.Size = new System.Drawing.Size(48, 16);
            this.cbxAuto.TabIndex = 12;
            this.cbxAuto.Text = "Auto";
            this.cbxAuto.UseVisualStyleBackColor = true;
            this.cbxAuto.CheckedChanged += new System.EventHandler(this.cbxAuto_CheckedChanged);
            // 
            // cbxLoop
            // 
            this.cbxLoop.AutoSize = true;
            this.cbxLoop.Location = new System.Drawing.Point(17, 123);
            this.cbxLoop.Name = "cbxLoop";
            this.cbxLoop.Size = new System.Drawing.Size(48, 16);
            this.cbxLoop.TabIndex = 11;
            this.cbxLoop.Text = "Loop";
            this.cbxLoop.UseVisualStyleBackColor = true;
            this.cbxLoop.CheckedChanged += new System.EventHandler(this.cbxLoop_CheckedChanged);
            // 
            // grbRx
            // 
            this.grbRx.Controls.Add(this.tbxCurErr);
            this.grbRx.Controls.Add(this.lblCurErr);
            this.grbRx.Controls.Add(this.tbxEventEndCnt);
            this.grbRx.Controls.Add(this.lblEventEnd);
            this.grbRx.Controls.Add(this.tbxEventPauseCnt);
            this.grbRx.Controls.Add(this.lblEventPause);
            this.grbRx.Controls.Add(this.tbxCmdErrCnt);
            this.grbRx.Controls.Add(this.lblCmdErr);
            this.grbRx.Controls.Add(this.tbxCmdOkCnt);
            this.grbRx.Controls.Add(this.lblCmdOK);
            this.grbRx.Controls.Add(this.chbRxShowLinkStr);
            this.grbRx.Controls.Add(this.btnRxClear);
            this.grbRx.Location = new System.Drawing.Point(362, 18);
            this.grbRx.Name = "grbRx";
            this.grbRx.Size = new System.Drawing.Size(342, 132);
            this.grbRx.TabIndex = 14;
            this.grbRx.TabStop = false;
            this.grbRx.Text = "RX (From device)";
            // 
            // tbxCurErr
            // 
            this.tbxCurErr.Location = new System.Drawing.Point(178, 104);
            this.tbxCurErr.Name = "tbxCurErr";
            this.tbxCurErr.Size = new System.Drawing.Size(32, 21);
            this.tbxCurErr.TabIndex = 24;
            this.tbxCurErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCurErr
            // 
            this.lblCurErr.AutoSize = true;
            this.lblCurErr.Location = new System.Drawing.Point(133, 108);
            this.lblCurErr.Name = "lblCurErr";
            this.lblCurErr.Size = new System.Drawing.Size(41, 12);
            this.lblCurErr.TabIndex = 23;
            this.lblCurErr.Text = "CurErr";
            this.lblCurErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxEventEndCnt
            // 
            this.tbxEventEndCnt.Location = new System.Drawing.Point(306, 104);
            this.tbxEventEndCnt.Name = "tbxEventEndCnt";
            this.tbxEventEndCnt.Size = new System.Drawing.Size(32, 21);
            this.tbxEventEndCnt.TabIndex = 22;
            this.tbxEventEndCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEventEnd
            // 
            this.lblEventEnd.AutoSize = true;
            this.lblEventEnd.Location = new System.Drawing.Point(232, 108);
            this.lblEventEnd.Name = "lblEventEnd";
            this.lblEventEnd.Size = new System.Drawing.Size(71, 12);
            this.lblEventEnd.TabIndex = 21;
            this.lblEventEnd.Text = "EventEndCnt";
            this.lblEventEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxEventPauseCnt
            // 
            this.tbxEventPauseCnt.Location = new System.Drawing.Point(306, 81);
            this.tbxEventPauseCnt.Name = "tbxEventPauseCnt";
            this.tbxEventPauseCnt.Size = new System.Drawing.Size(32, 21);
            this.tbxEventPauseCnt.TabIndex = 20;
            this.tbxEventPauseCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEventPause
            // 
            this.lblEventPause.AutoSize = true;
            this.lblEventPause.Location = new System.Drawing.Point(220, 85);
            this.lblEventPause.Name = "lblEventPause";
            this.lblEventPause.Size = new System.Drawing.Size(83, 12);
            this.lblEventPause.TabIndex = 19;
            this.lblEventPause.Text = "EventPauseCnt";
            this.lblEventPause.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxCmdErrCnt
            // 
            this.tbxCmdErrCnt.Location = new System.Drawing.Point(306, 58);
            this.tbxCmdErrCnt.Name = "tbxCmdErrCnt";
            this.tbxCmdErrCnt.Size = new System.Drawing.Size(32, 21);
            this.tbxCmdErrCnt.TabIndex = 18;
            this.tbxCmdErrCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCmdErr
            // 
            this.lblCmdErr.AutoSize = true;
            this.lblCmdErr.Location = new System.Drawing.Point(244, 62);
            this.lblCmdErr.Name = "lblCmdErr";
            this.lblCmdErr.Size = new System.Drawing.Size(59, 12);
            this.lblCmdErr.TabIndex = 17;
            this.lblCmdErr.Text = "CmdErrCnt";
            this.lblCmdErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxCmdOkCnt
            // 
            this.tbxCmdOkCnt.Location = new System.Drawing.Point(306, 35);
            this.tbxCmdOkCnt.Name = "tbxCmdOkCnt";
            this.tbxCmdOkCnt.Size = new System.Drawing.Size(32, 21);
            this.tbxCmdOkCnt.TabIndex = 16;
            this.tbxCmdOkCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCmdOK
            // 
            this.lblCmdOK.AutoSize = true;
            this.lblCmdOK.Location = new System.Drawing.Point(250, 39);
            this.lblCmdOK.Name = "lblCmdOK";
            this.lblCmdOK.Size = new System.Drawing.Size(53, 12);
            this.lblCmdOK.TabIndex = 15;
            this.lblCmdOK.Text = "CmdOkCnt";
            this.lblCmdOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbRxShowLinkStr
            // 
            this.chbRxShowLinkStr.AutoSize = true;
            this.chbRxShowLinkStr.Location = new System.Drawing.Point(237, 16);
            this.chbRxShowLinkStr.Name = "chbRxShowLinkStr";
            this.chbRxShowLinkStr.Size = new System.Drawing.Size(102, 16);
            this.chbRxShowLinkStr.TabIndex = 14;
            this.chbRxShowLinkStr.Text = "Show Link Str";
            this.chbRxShowLinkStr.UseVisualStyleBackColor = true;
            this.chbRxShowLinkStr.CheckedChanged += new System.EventHandler(this.chbRxShowLinkStr_CheckedChanged);
            // 
            // grbTx
            // 
            this.grbTx.Controls.Add(this.cbxRelationEventEnd);
            this.grbTx.Controls.Add(this.btnTxClear);
            this.grbTx.Controls.Add(this.tbxCmdCnt);
            this.grbTx.Controls.Add(this.lblCmdSendCnt);
            this.grbTx.Controls.Add(this.cbxTxSend);
            this.grbTx.Controls.Add(this.chbTxShowLinkStr);
            this.grbTx.Location = new System.Drawing.Point(9, 18);
            this.grbTx.Name = "grbTx";
            this.grbTx.Size = new System.Drawing.Size(347, 132);
            this.grbTx.TabIndex = 13;
            this.grbTx.TabStop = false;
            this.grbTx.Text = "TX (To device)";
            // 
            // cbxRelationEventEnd
            // 
            this.cbxRelationEventEnd.AutoSize = true;
            this.cbxRelationEventEnd.Location = new System.Drawing.Point(101, 106);
            this.cbxRelationEventEnd.Name = "cbxRelationEventEnd";
            this.cbxRelationEventEnd.Size = new System.Drawing.Size(96, 16);
            this.cbxRelationEventEnd.TabIndex = 15;
            this.cbxRelationEventEnd.Text = "RlatEventEnd";
            this.cbxRelationEventEnd.UseVisualStyleBackColor = true;
            this.cbxRelationEventEnd.CheckedChanged += new System.EventHandler(this.cbxRelationEventEnd_CheckedChanged);
            // 
            // btnTxClear
            // 
            this.btnTxClear.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTxClear.Location = new System.Drawing.Point(278, 100);
            this.btnTxClear.Name = "btnTxClear";
            this.btnTxClear.Size = new System.Drawing.Size(60, 25);
            this.btnTxClear.TabIndex = 14;
            this.btnTxClear.Text = "Clear";
            this.btnTxClear.Click += new System.EventHandler(this.btnTxClear_Click);
            // 
            // tbxCmdCnt
            // 
            this.tbxCmdCnt.Location = new System.Drawing.Point(305, 35);
            this.tbxCmdCnt.Name = "tbxCmdCnt";
            this.tbxCmdCnt.Size = new System.Drawing.Size(35, 21);
            this.tbxCmdCnt.TabIndex = 13;
            this.tbxCmdCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCmdSendCnt
            // 
            this.lblCmdSendCnt.AutoSize = true;
            this.lblCmdSendCnt.Location = new System.Drawing.Point(237, 39);
            this.lblCmdSendCnt.Name = "lblCmdSendCnt";
            this.lblCmdSendCnt.Size = new System.Drawing.Size(65, 12);
            this.lblCmdSendCnt.TabIndex = 12;
            this.lblCmdSendCnt.Text = "CmdSendCnt";
            this.lblCmdSendCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxTxSend
            // 
            this.cbxTxSend.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbxTxSend.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbxTxSend.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxTxSend.Location = new System.Drawing.Point(209, 100);
            this.cbxTxSend.Name = "cbxTxSend";
            this.cbxTxSend.Size = new System.Drawing.Size(60, 25);
            this.cbxTxSend.TabIndex = 9;
            this.cbxTxSend.Text = "Send";
            this.cbxTxSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxTxSend.UseVisualStyleBackColor = true;
            this.cbxTxSend.CheckedChanged += new System.EventHandler(this.cbxSend_CheckedChanged);
            // 
            // chbTxShowLinkStr
            // 
            this.chbTxShowLinkStr.AutoSize = true;
            this.chbTxShowLinkStr.Location = new System.Drawing.Point(239, 16);
            this.chbTxShowLinkStr.Name = "chbTxShowLinkStr";
            this.chbTxShowLinkStr.Size = new System.Drawing.Size(102, 16);
            this.chbTxShowLinkStr.TabIndex = 11;
            this.chbTxShowLinkStr.Text = "Show Link Str";
            this.chbTxShowLinkStr.UseVisualStyleBackColor = true;
            this.chbTxShowLinkStr.CheckedChanged += new System.EventHandler(this.chbTxShowLinkStr_CheckedChanged);
            // 
            // grbDeviceCtrl
            // 
            this.grbDeviceCtrl.Controls.Add(this.grbShortcutKey);
            this.grbDeviceCtrl.Controls.Add(this.grbCommonButton);
            this.grbDeviceCtrl.Controls.Add(this.grbModelSelect);
            this.grbDeviceCtrl.Location = new System.Drawing.Point(10, 275);
            this.grbDeviceCtrl.Name = "grbDeviceCtrl";
            this.grbDeviceCtrl.Size = new System.Drawing.Size(710, 217);
            this.grbDeviceCtrl.TabIndex = 0;
            this.grbDeviceCtrl.TabStop = false;
            this.grbDeviceCtrl.Text = "Device Control";
            // 
            // grbShortcutKey
            // 
            this.grbShortcutKey.Controls.Add(this.btnSKey15);
            this.grbShortcutKey.Controls.Add(this.btnSKey14);
            this.grbShortcutKey.Controls.Add(this.btnSKey13);
            this.grbShortcutKey.Controls.Add(this.btnSKey12);
            this.grbShortcutKey.Controls.Add(this.btnSKey11);
            this.grbShortcutKey.Controls.Add(this.btnSKey10);
            this.grbShortcutKey.Controls.Add(this.btnSKey9);
            this.grbShortcutKey.Controls.Add(this.btnSKey8);
            this.grbShortcutKey.Controls.Add(this.btnSKey7);
            this.grbShortcutKey.Controls.Add(this.btnSKey6);
            this.grbShortcutKey.Controls.Add(this.btnSKey5);
            this.grbShortcutKey.Controls.Add(this.btnSKey4);
            this.grbShortcutKey.Controls.Add(this.btnSKey3);
            this.grbShortcutKey.Controls.Add(this.btnSKey2);
            this.grbShortcutKey.Controls.Add(this.btnSKey1);
            this.grbShortcutKey.Location = new System.Drawing.Point(221, 17);
            this.grbShortcutKey.Name = "grbShortcutKey";
            this.grbShortcutKey.Size = new System.Drawing.Size(179, 190);
            this.grbShortcutKey.TabIndex = 1;
            this.grbShortcutKey.TabStop = false;
            this.grbShortcutKey.Text = "Shortcut Key ";
            // 
            // btnSKey15
            // 
            this.btnSKey15.Location = new System.Drawing.Point(122, 160);
            this.btnSKey15.Name = "btnSKey15";
            this.btnSKey15.Size = new System.Drawing.Size(50, 25);
            this.btnSKey15.TabIndex = 12;
            this.btnSKey15.Text = "120";
            this.btnSKey15.UseVisualStyleBackColor = true;
            this.btnSKey15.Click += new System.EventHandler(this.btnSKey15_Click);
            // 
            // btnSKey14
            // 
            this.btnSKey14.Location = new System.Drawing.Point(65, 160);
            this.btnSKey14.Name = "btnSKey14";
            this.btnSKey14.Size = new System.Drawing.Size(50, 25);
            this.btnSKey14.TabIndex = 11;
            this.btnSKey14.Text = "100";
            this.btnSKey14.UseVisualStyleBackColor = true;
            this.btnSKey14.Click += new System.EventHandler(this.btnSKey14_Click);
            // 
            // btnSKey13
            // 
            this.btnSKey13.Location = new System.Drawing.Point(7, 160);
            this.btnSKey13.Name = "btnSKey13";
            this.btnSKey13.Size = new System.Drawing.Size(50, 25);
            this.btnSKey13.TabIndex = 10;
            this.btnSKey13.Text = "72";
            this.btnSKey13.UseVisualStyleBackColor = true;
            this.btnSKey13.Click += new System.EventHandler(this.btnSKey13_Click);
            // 
            // btnSKey12
            // 
            this.btnSKey12.Location = new System.Drawing.Point(122, 125);
            this.btnSKey12.Name = "btnSKey12";
            this.btnSKey12.Size = new System.Drawing.Size(50, 25);
            this.btnSKey12.TabIndex = 9;
            this.btnSKey12.Text = "60";
            this.btnSKey12.UseVisualStyleBackColor = true;
            this.btnSKey12.Click += new System.EventHandler(this.btnSKey12_Click);
            // 
            // btnSKey11
            // 
            this.btnSKey11.Location = new System.Drawing.Point(65, 125);
            this.btnSKey11.Name = "btnSKey11";
            this.btnSKey11.Size = new System.Drawing.Size(50, 25);
            this.btnSKey11.TabIndex = 8;
            this.btnSKey11.Text = "48";
            this.btnSKey11.UseVisualStyleBackColor = true;
            this.btnSKey11.Click += new System.EventHandler(this.btnSKey11_Click);
            // 
            // btnSKey10
            // 
            this.btnSKey10.Location = new System.Drawing.Point(7, 125);
            this.btnSKey10.Name = "btnSKey10";
            this.btnSKey10.Size = new System.Drawing.Size(50, 25);
            this.btnSKey10.TabIndex = 7;
            this.btnSKey10.Text = "40";
            this.btnSKey10.UseVisualStyleBackColor = true;
            this.btnSKey10.Click += new System.EventHandler(this.btnSKey10_Click);
            // 
            // btnSKey9
            // 
            this.btnSKey9.Location = new System.Drawing.Point(122, 90);
            this.btnSKey9.Name = "btnSKey9";
            this.btnSKey9.Size = new System.Drawing.Size(50, 25);
            this.btnSKey9.TabIndex = 4;
            this.btnSKey9.Text = "36";
            this.btnSKey9.UseVisualStyleBackColor = true;
            this.btnSKey9.Click += new System.EventHandler(this.btnSKey9_Click);
            // 
            // btnSKey8
            // 
            this.btnSKey8.Location = new System.Drawing.Point(65, 90);
            this.btnSKey8.Name = "btnSKey8";
            this.btnSKey8.Size = new System.Drawing.Size(50, 25);
            this.btnSKey8.TabIndex = 5;
            this.btnSKey8.Text = "32";
            this.btnSKey8.UseVisualStyleBackColor = true;
            this.btnSKey8.Click += new System.EventHandler(this.btnSKey8_Click);
            // 
            // btnSKey7
            // 
            this.btnSKey7.Location = new System.Drawing.Point(7, 90);
            this.btnSKey7.Name = "btnSKey7";
            this.btnSKey7.Size = new System.Drawing.Size(50, 25);
            this.btnSKey7.TabIndex = 6;
            this.btnSKey7.Text = "24";
            this.btnSKey7.UseVisualStyleBackColor = true;
            this.btnSKey7.Click += new System.EventHandler(this.btnSKey7_Click);
            // 
            // btnSKey6
            // 
            this.btnSKey6.Location = new System.Drawing.Point(122, 55);
            this.btnSKey6.Name = "btnSKey6";
            this.btnSKey6.Size = new System.Drawing.Size(50, 25);
            this.btnSKey6.TabIndex = 3;
            this.btnSKey6.Text = "20";
            this.btnSKey6.UseVisualStyleBackColor = true;
            this.btnSKey6.Click += new System.EventHandler(this.btnSKey6_Click);
            // 
            // btnSKey5
            // 
            this.btnSKey5.Location = new System.Drawing.Point(65, 55);
            this.btnSKey5.Name = "btnSKey5";
            this.btnSKey5.Size = new System.Drawing.Size(50, 25);
            this.btnSKey5.TabIndex = 2;
            this.btnSKey5.Text = "16";
            this.btnSKey5.UseVisualStyleBackColor = true;
            this.btnSKey5.Click += new System.EventHandler(this.btnSKey5_Click);
            // 
            // btnSKey4
            // 
            this.btnSKey4.Location = new System.Drawing.Point(7, 55);
            this.btnSKey4.Name = "btnSKey4";
            this.btnSKey4.Size = new System.Drawing.Size(50, 25);
            this.btnSKey4.TabIndex = 1;
            this.btnSKey4.Text = "12";
            this.btnSKey4.UseVisualStyleBackColor = true;
            this.btnSKey4.Click += new System.EventHandler(this.btnSKey4_Click);
            // 
            // btnSKey3
            // 
            this.btnSKey3.Location = new System.Drawing.Point(122, 20);
            this.btnSKey3.Name = "btnSKey3";
            this.btnSKey3.Size = new System.Drawing.Size(50, 25);
            this.btnSKey3.TabIndex = 0;
            this.btnSKey3.Text = "10";
            this.btnSKey3.UseVisualStyleBackColor = true;
            this.btnSKey3.Click += new System.EventHandler(this.btnSKey3_Click);
            // 
            // btnSKey2
            // 
            this.btnSKey2.Location = new System.Drawing.Point(65, 20);
            this.btnSKey2.Name = "btnSKey2";
            this.btnSKey2.Size = new System.Drawing.Size(50, 25);
            this.btnSKey2.TabIndex = 0;
            this.btnSKey2.Text = "8";
            this.btnSKey2.UseVisualStyleBackColor = true;
            this.btnSKey2.Click += new System.EventHandler(this.btnSKey2_Click);
            // 
            // btnSKey1
            // 
            this.btnSKey1.Location = new System.Drawing.Point(7, 20);
            this.btnSKey1.Name = "btnSKey1";
            this.btnSKey1.Size = new System.Drawing.Size(50, 25);
            this.btnSKey1.TabIndex = 0;
            this.btnSKey1.Text = "4";
            this.btnSKey1.UseVisualStyleBackColor = true;
            this.btnSKey1.Click += new System.EventHandler(this.btnSKey1_Click);
            // 
            // grbCommonButton
            // 
            this.grbCommonButton.Controls.Add(this.cbxMute);
            this.grbCommonButton.Controls.Add(this.btnTurnRight);
            this.grbCommonButton.Controls.Add(this.btnFocusShutter);
            this.grbCommonButton.Controls.Add(this.btnSave);
            this.grbCommonButton.Controls.Add(this.btnSpeedDown);
            this.grbCommonButton.Controls.Add(this.btnStop);
            this.grbCommonButton.Controls.Add(this.btnSpeedUp);
            this.grbCommonButton.Controls.Add(this.btnShutter);
            this.grbCommonButton.Controls.Add(this.btnToZero);
            this.grbCommonButton.Controls.Add(this.btnTurnLeft);
            this.grbCommonButton.Controls.Add(this.btnFocus);
            this.grbCommonButton.Controls.Add(this.btnSetZero);
            this.grbCommonButton.Controls.Add(this.cbxDisableIR);
            this.grbCommonButton.Location = new System.Drawing.Point(406, 17);
            this.grbCommonButton.Name = "grbCommonButton";
            this.grbCommonButton.Size = new System.Drawing.Size(298, 190);
            this.grbCommonButton.TabIndex = 0;
            this.grbCommonButton.TabStop = false;
            this.grbCommonButton.Text = "Function Control";
            // 
            // cbxMute
            // 
            this.cbxMute.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbxMute.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbxMute.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxMute.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxMute.Location = new System.Drawing.Point(109, 20);
            this.cbxMute.Name = "cbxMute";
            this.cbxMute.Size = new System.Drawing.Size(84, 25);
            this.cbxMute.TabIndex = 12;
            this.cbxMute.Text = "Mute";
            this.cbxMute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxMute.UseVisualStyleBackColor = true;
            this.cbxMute.CheckedChanged += new System.EventHandler(this.cbxMuteSpeaker_CheckedChanged);
            // 
            // btnTurnRight
            // 
            this.btnTurnRight.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTurnRight.Location = new System.Drawing.Point(204, 97);
            this.btnTurnRight.Name = "btnTurnRight";
            this.btnTurnRight.Size = new System.Drawing.Size(84, 25);
            this.btnTurnRight.TabIndex = 19;
            this.btnTurnRight.Text = "TurnRight";
            this.btnTurnRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTurnRight.Click += new System.EventHandler(this.btnTurnRight_Click);
            // 
            // btnFocusShutter
            // 
            this.btnFocusShutter.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFocusShutter.Location = new System.Drawing.Point(204, 160);
            this.btnFocusShutter.Name = "btnFocusShutter";
            this.btnFocusShutter.Size = new System.Drawing.Size(84, 25);
            this.btnFocusShutter.TabIndex = 23;
            this.btnFocusShutter.Text = "FocShut.";
            this.btnFocusShutter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFocusShutter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFocusShutter_MouseDown);
            this.btnFocusShutter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFocusShutter_MouseUp);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(206, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 25);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSpeedDown
            // 
            this.btnSpeedDown.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSpeedDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSpeedDown.Location = new System.Drawing.Point(109, 128);
            this.btnSpeedDown.Name = "btnSpeedDown";
            this.btnSpeedDown.Size = new System.Drawing.Size(84, 25);
            this.btnSpeedDown.TabIndex = 20;
            this.btnSpeedDown.Text = "SpeedDown";
            this.btnSpeedDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSpeedDown.Click += new System.EventHandler(this.btnSpeedDown_Click);
            // 
            // btnStop
            // 
            this.btnStop.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStop.Location = new System.Drawing.Point(109, 97);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(84, 25);
            this.btnStop.TabIndex = 18;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnSpeedUp
            // 
            this.btnSpeedUp.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSpeedUp.Location = new System.Drawing.Point(108, 68);
            this.btnSpeedUp.Name = "btnSpeedUp";
            this.btnSpeedUp.Size = new System.Drawing.Size(84, 25);
            this.btnSpeedUp.TabIndex = 16;
            this.btnSpeedUp.Text = "SpeedUp";
            this.btnSpeedUp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSpeedUp.Click += new System.EventHandler(this.btnSpeedUp_Click);
            // 
            // btnShutter
            // 
            this.btnShutter.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnShutter.Location = new System.Drawing.Point(108, 160);
            this.btnShutter.Name = "btnShutter";
            this.btnShutter.Size = new System.Drawing.Size(84, 25);
            this.btnShutter.TabIndex = 22;
            this.btnShutter.Text = "Shutter";
            this.btnShutter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShutter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnShutter_MouseDown);
            this.btnShutter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnShutter_MouseUp);
            // 
            // btnToZero
            // 
            this.btnToZero.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnToZero.Location = new System.Drawing.Point(206, 51);
            this.btnToZero.Name = "btnToZero";
            this.btnToZero.Size = new System.Drawing.Size(84, 25);
            this.btnToZero.TabIndex = 15;
            this.btnToZero.Text = "ToZero";
            this.btnToZero.Click += new System.EventHandler(this.btnToZero_Click);
            // 
            // btnTurnLeft
            // 
            this.btnTurnLeft.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTurnLeft.Location = new System.Drawing.Point(11, 97);
            this.btnTurnLeft.Name = "btnTurnLeft";
            this.btnTurnLeft.Size = new System.Drawing.Size(84, 25);
            this.btnTurnLeft.TabIndex = 17;
            this.btnTurnLeft.Text = "TurnLeft";
            this.btnTurnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTurnLeft.Click += new System.EventHandler(this.btnTurnLeft_Click);
            // 
            // btnFocus
            // 
            this.btnFocus.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFocus.Location = new System.Drawing.Point(11, 160);
            this.btnFocus.Name = "btnFocus";
            this.btnFocus.Size = new System.Drawing.Size(84, 25);
            this.btnFocus.TabIndex = 21;
            this.btnFocus.Text = "Focus";
            this.btnFocus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFocus_MouseDown);
            this.btnFocus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFocus_MouseUp);
            // 
            // btnSetZero
            // 
            this.btnSetZero.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSetZero.Location = new System.Drawing.Point(11, 51);
            this.btnSetZero.Name = "btnSetZero";
            this.btnSetZero.Size = new System.Drawing.Size(84, 25);
            this.btnSetZero.TabIndex = 14;
            this.btnSetZero.Text = "SetZero";
            this.btnSetZero.Click += new System.EventHandler(this.btnSetZero_Click);
            // 
            // cbxDisableIR
            // 
            this.cbxDisableIR.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbxDisableIR.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbxDisableIR.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxDisableIR.Location = new System.Drawing.Point(11, 20);
            this.cbxDisableIR.Name = "cbxDisableIR";
            this.cbxDisableIR.Size = new System.Drawing.Size(84, 25);
            this.cbxDisableIR.TabIndex = 11;
            this.cbxDisableIR.Text = "DisableIR";
            this.cbxDisableIR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxDisableIR.UseVisualStyleBackColor = true;
            this.cbxDisableIR.CheckedChanged += new System.EventHandler(this.cbxDisableIR_CheckedChanged);
            // 
            // grbModelSelect
            // 
            this.grbModelSelect.Controls.Add(this.rdbSwing);
            this.grbModelSelect.Controls.Add(this.cbxTimes);
            this.grbModelSelect.Controls.Add(this.cbxSecond);
            this.grbModelSelect.Controls.Add(this.cbxCircles);
            this.grbModelSelect.Controls.Add(this.cbxDegree);
            this.grbModelSelect.Controls.Add(this.chbAutoShutter);
            this.grbModelSelect.Controls.Add(this.lblTimes);
            this.grbModelSelect.Controls.Add(this.lblRepeat);
            this.grbModelSelect.Controls.Add(this.lblSecond);
            this.grbModelSelect.Controls.Add(this.lblPause);
            this.grbModelSelect.Controls.Add(this.rdbIntermittent);
            this.grbModelSelect.Controls.Add(this.lblCircles);
            this.grbModelSelect.Controls.Add(this.lblOr);
            this.grbModelSelect.Controls.Add(this.lblDegree);
            this.grbModelSelect.Controls.Add(this.rdbContinue);
            this.grbModelSelect.Controls.Add(this.lblRotate);
            this.grbModelSelect.Location = new System.Drawing.Point(8, 18);
            this.grbModelSelect.Name = "grbModelSelect";
            this.grbModelSelect.Size = new System.Drawing.Size(207, 190);
            this.grbModelSelect.TabIndex = 0;
            this.grbModelSelect.TabStop = false;
            this.grbModelSelect.Text = "Model Select";
            // 
            // rdbSwing
            // 
            this.rdbSwing.AutoSize = true;
            this.rdbSwing.Checked = true;
            this.rdbSwing.Location = new System.Drawing.Point(9, 49);
            this.rdbSwing.Name = "rdbSwing";
            this.rdbSwing.Size = new System.Drawing.Size(107, 16);
            this.rdbSwing.TabIndex = 12;
            this.rdbSwing.TabStop = true;
            this.rdbSwing.Text = "Swing Rotation";
            this.rdbSwing.UseVisualStyleBackColor = true;
            this.rdbSwing.CheckedChanged += new System.EventHandler(this.rdbSwing_CheckedChanged);
            // 
            // cbxTimes
            // 
            this.cbxTimes.DropDownHeight = 200;
            this.cbxTimes.DropDownWidth = 100;
            this.cbxTimes.FormattingEnabled = true;
            this.cbxTimes.IntegralHeight = false;
            this.cbxTimes.Location = new System.Drawing.Point(71, 145);
            this.cbxTimes.Name = "cbxTimes";
            this.cbxTimes.Size = new System.Drawing.Size(78, 20);
            this.cbxTimes.TabIndex = 11;
            this.cbxTimes.TextChanged += new System.EventHandler(this.cbxTimes_TextChanged);
            // 
            // cbxSecond
            // 
            this.cbxSecond.DropDownHeight = 200;
            this.cbxSecond.DropDownWidth = 100;
            this.cbxSecond.FormattingEnabled = true;
            this.cbxSecond.IntegralHeight = false;
            this.cbxSecond.Location = new System.Drawing.Point(71, 119);
            this.cbxSecond.Name = "cbxSecond";
            this.cbxSecond.Size = new System.Drawing.Size(78, 20);
            this.cbxSecond.TabIndex = 11;
            this.cbxSecond.TextChanged += new System.EventHandler(this.cbxSecond_TextChanged);
            // 
            // cbxCircles
            // 
            this.cbxCircles.DropDownHeight = 200;
            this.cbxCircles.DropDownWidth = 100;
            this.cbxCircles.FormattingEnabled = true;
            this.cbxCircles.IntegralHeight = false;
            this.cbxCircles.Location = new System.Drawing.Point(71, 92);
            this.cbxCircles.Name = "cbxCircles";
            this.cbxCircles.Size = new System.Drawing.Size(78, 20);
            this.cbxCircles.TabIndex = 11;
            this.cbxCircles.TextChanged += new System.EventHandler(this.cbxCircles_TextChanged);
            // 
            // cbxDegree
            // 
            this.cbxDegree.DropDownHeight = 200;
            this.cbxDegree.DropDownWidth = 100;
            this.cbxDegree.FormattingEnabled = true;
            this.cbxDegree.IntegralHeight = false;
            this.cbxDegree.Location = new System.Drawing.Point(71, 70);
            this.cbxDegree.Name = "cbxDegree";
            this.cbxDegree.Size = new System.Drawing.Size(78, 20);
            this.cbxDegree.TabIndex = 11;
            this.cbxDegree.TextChanged += new System.EventHandler(this.cbxDegree_TextChanged);
            // 
            // chbAutoShutter
            // 
            this.chbAutoShutter.AutoSize = true;
            this.chbAutoShutter.Location = new System.Drawing.Point(55, 168);
            this.chbAutoShutter.Name = "chbAutoShutter";
            this.chbAutoShutter.Size = new System.Drawing.Size(96, 16);
            this.chbAutoShutter.TabIndex = 10;
            this.chbAutoShutter.Text = "Auto Shutter";
            this.chbAutoShutter.UseVisualStyleBackColor = true;
            this.chbAutoShutter.CheckedChanged += new System.EventHandler(this.chbAutoShutter_CheckedChanged);
            // 
            // lblTimes
            // 
            this.lblTimes.AutoSize = true;
            this.lblTimes.Location = new System.Drawing.Point(156, 149);
            this.lblTimes.Name = "lblTimes";
            this.lblTimes.Size = new System.Drawing.Size(35, 12);
            this.lblTimes.TabIndex = 0;
            this.lblTimes.Text = "Times";
            this.lblTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRepeat
            // 
            this.lblRepeat.AutoSize = true;
            this.lblRepeat.Location = new System.Drawing.Point(26, 149);
            this.lblRepeat.Name = "lblRepeat";
            this.lblRepeat.Size = new System.Drawing.Size(41, 12);
            this.lblRepeat.TabIndex = 0;
            this.lblRepeat.Text = "Repeat";
            this.lblRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(156, 122);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(41, 12);
            this.lblSecond.TabIndex = 0;
            this.lblSecond.Text = "Second";
            this.lblSecond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPause
            // 
            this.lblPause.AutoSize = true;
            this.lblPause.Location = new System.Drawing.Point(32, 122);
            this.lblPause.Name = "lblPause";
            this.lblPause.Size = new System.Drawing.Size(35, 12);
            this.lblPause.TabIndex = 0;
            this.lblPause.Text = "Pause";
            this.lblPause.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdbIntermittent
            // 
            this.rdbIntermittent.AutoSize = true;
            this.rdbIntermittent.Checked = true;
            this.rdbIntermittent.Location = new System.Drawing.Point(9, 32);
            this.rdbIntermittent.Name = "rdbIntermittent";
            this.rdbIntermittent.Size = new System.Drawing.Size(149, 16);
            this.rdbIntermittent.TabIndex = 10;
            this.rdbIntermittent.TabStop = true;
            this.rdbIntermittent.Text = "Intermittent Rotation";
            this.rdbIntermittent.UseVisualStyleBackColor = true;
            this.rdbIntermittent.CheckedChanged += new System.EventHandler(this.rdbIntermittent_CheckedChanged);
            // 
            // lblCircles
            // 
            this.lblCircles.AutoSize = true;
            this.lblCircles.Location = new System.Drawing.Point(156, 95);
            this.lblCircles.Name = "lblCircles";
            this.lblCircles.Size = new System.Drawing.Size(47, 12);
            this.lblCircles.TabIndex = 0;
            this.lblCircles.Text = "Circles";
            this.lblCircles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOr
            // 
            this.lblOr.AutoSize = true;
            this.lblOr.Location = new System.Drawing.Point(32, 92);
            this.lblOr.Name = "lblOr";
            this.lblOr.Size = new System.Drawing.Size(35, 12);
            this.lblOr.TabIndex = 0;
            this.lblOr.Text = "OR 1/";
            this.lblOr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDegree
            // 
            this.lblDegree.AutoSize = true;
            this.lblDegree.Location = new System.Drawing.Point(156, 74);
            this.lblDegree.Name = "lblDegree";
            this.lblDegree.Size = new System.Drawing.Size(41, 12);
            this.lblDegree.TabIndex = 0;
            this.lblDegree.Text = "Degree";
            this.lblDegree.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbContinue
            // 
            this.rdbContinue.AutoSize = true;
            this.rdbContinue.Location = new System.Drawing.Point(9, 15);
            this.rdbContinue.Name = "rdbContinue";
            this.rdbContinue.Size = new System.Drawing.Size(125, 16);
            this.rdbContinue.TabIndex = 9;
            this.rdbContinue.Text = "Continue Rotation";
            this.rdbContinue.UseVisualStyleBackColor = true;
            this.rdbContinue.CheckedChanged += new System.EventHandler(this.rdbContinue_CheckedChanged);
            // 
            // lblRotate
            // 
            this.lblRotate.AutoSize = true;
            this.lblRotate.Location = new System.Drawing.Point(26, 74);
            this.lblRotate.Name = "lblRotate";
            this.lblRotate.Size = new System.Drawing.Size(41, 12);
            this.lblRotate.TabIndex = 0;
            this.lblRotate.Text = "Rotate";
            this.lblRotate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxStopFeedback
            // 
            this.cbxStopFeedback.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbxStopFeedback.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbxStopFeedback.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxStopFeedback.Location = new System.Drawing.Point(9, 87);
            this.cbxStopFeedback.Name = "cbxStopFeedback";
            this.cbxStopFeedback.Size = new System.Drawing.Size(111, 22);
            this.cbxStopFeedback.TabIndex = 15;
            this.cbxStopFeedback.Text = "Stop Feedback";
            this.cbxStopFeedback.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxStopFeedback.UseVisualStyleBackColor = true;
            this.cbxStopFeedback.CheckedChanged += new System.EventHandler(this.cbxStopFeedback_CheckedChanged);
            // 
            // grbDeviceInfo
            // 
            this.grbDeviceInfo.Controls.Add(this.tbnFirmwareVersion);
            this.grbDeviceInfo.Controls.Add(this.tbxFWVersion);
            this.grbDeviceInfo.Controls.Add(this.btnDeviceID);
            this.grbDeviceInfo.Controls.Add(this.tbxDeviceID);
            this.grbDeviceInfo.Controls.Add(this.btnDeviceName);
            this.grbDeviceInfo.Controls.Add(this.tbxDeviceName);
            this.grbDeviceInfo.Location = new System.Drawing.Point(10, 101);
            this.grbDeviceInfo.Name = "grbDeviceInfo";
            this.grbDeviceInfo.Size = new System.Drawing.Size(241, 169);
            this.grbDeviceInfo.TabIndex = 5;
            this.grbDeviceInfo.TabStop = false;
            this.grbDeviceInfo.Text = "Device Infomation Query";
            // 
            // tbnFirmwareVersion
            // 
            this.tbnFirmwareVersion.Location = new System.Drawing.Point(9, 122);
            this.tbnFirmwareVersion.Name = "tbnFirmwareVersion";
            this.tbnFirmwareVersion.Size = new System.Drawing.Size(85, 23);
            this.tbnFirmwareVersion.TabIndex = 8;
            this.tbnFirmwareVersion.Text = "FW Version";
            this.tbnFirmwareVersion.UseVisualStyleBackColor = true;
            this.tbnFirmwareVersion.Click += new System.EventHandler(this.tbnFirmwareVersion_Click);
            // 
            // tbxFWVersion
            // 
            this.tbxFWVersion.Location = new System.Drawing.Point(102, 123);
            this.tbxFWVersion.Name = "tbxFWVersion";
            this.tbxFWVersion.ReadOnly = true;
            this.tbxFWVersion.Size = new System.Drawing.Size(130, 21);
            this.tbxFWVersion.TabIndex = 7;
            this.tbxFWVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDeviceID
            // 
            this.btnDeviceID.Location = new System.Drawing.Point(9, 77);
            this.btnDeviceID.Name = "btnDeviceID";
            this.btnDeviceID.Size = new System.Drawing.Size(85, 23);
            this.btnDeviceID.TabIndex = 4;
            this.btnDeviceID.Text = "Device EBC";
            this.btnDeviceID.UseVisualStyleBackColor = true;
            this.btnDeviceID.Click += new System.EventHandler(this.btnDeviceID_Click);
            // 
            // tbxDeviceID
            // 
            this.tbxDeviceID.Location = new System.Drawing.Point(102, 78);
            this.tbxDeviceID.Name = "tbxDeviceID";
            this.tbxDeviceID.ReadOnly = true;
            this.tbxDeviceID.Size = new System.Drawing.Size(130, 21);
            this.tbxDeviceID.TabIndex = 3;
            this.tbxDeviceID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDeviceName
            // 
            this.btnDeviceName.Location = new System.Drawing.Point(9, 34);
            this.btnDeviceName.Name = "btnDeviceName";
            this.btnDeviceName.Size = new System.Drawing.Size(85, 23);
            this.btnDeviceName.TabIndex = 2;
            this.btnDeviceName.Text = "Device Name";
            this.btnDeviceName.UseVisualStyleBackColor = true;
            this.btnDeviceName.Click += new System.EventHandler(this.btnDeviceName_Click);
            // 
            // tbxDeviceName
            // 
            this.tbxDeviceName.Location = new System.Drawing.Point(102, 35);
            this.tbxDeviceName.Name = "tbxDeviceName";
            this.tbxDeviceName.ReadOnly = true;
            this.tbxDeviceName.Size = new System.Drawing.Size(130, 21);
            this.tbxDeviceName.TabIndex = 1;
            this.tbxDeviceName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grbFeedbackAndEvent
            // 
            this.grbFeedbackAndEvent.Controls.Add(this.cbxStopEvent);
            this.grbFeedbackAndEvent.Controls.Add(this.btnConnectTest);
            this.grbFeedbackAndEvent.Controls.Add(this.cbxStopFeedback);
            this.grbFeedbackAndEvent.Location = new System.Drawing.Point(593, 101);
            this.grbFeedbackAndEvent.Name = "grbFeedbackAndEvent";
            this.grbFeedbackAndEvent.Size = new System.Drawing.Size(127, 169);
            this.grbFeedbackAndEvent.TabIndex = 6;
            this.grbFeedbackAndEvent.TabStop = false;
            this.grbFeedbackAndEvent.Text = "Feedback And Event";
            // 
            // cbxStopEvent
            // 
            this.cbxStopEvent.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbxStopEvent.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbxStopEvent.Location = new System.Drawing.Point(9, 135);
            this.cbxStopEvent.Name = "cbxStopEvent";
            this.cbxStopEvent.Size = new System.Drawing.Size(111, 24);
            this.cbxStopEvent.TabIndex = 16;
            this.cbxStopEvent.Text = "Stop Event";
            this.cbxStopEvent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxStopEvent.UseVisualStyleBackColor = true;
            this.cbxStopEvent.CheckedChanged += new System.EventHandler(this.cbxStopEvent_CheckedChanged);
            // 
            // grbDeviceConfigQuery
            // 
            this.grbDeviceConfigQuery.Controls.Add(this.tbTimes);
            this.grbDeviceConfigQuery.Controls.Add(this.lbTimes);
            this.grbDeviceConfigQuery.Controls.Add(this.tbSeconds);
            this.grbDeviceConfigQuery.Controls.Add(this.lbSecond);
            this.grbDeviceConfigQuery.Controls.Add(this.tbDegree);
            this.grbDeviceConfigQuery.Controls.Add(this.lbDegree);
            this.grbDeviceConfigQuery.Controls.Add(this.tbxShutter);
            this.grbDeviceConfigQuery.Controls.Add(this.lbShutter);
            this.grbDeviceConfigQuery.Controls.Add(this.tbxModel);
            this.grbDeviceConfigQuery.Controls.Add(this.lbModel);
            this.grbDeviceConfigQuery.Controls.Add(this.tbxDirection);
            this.grbDeviceConfigQuery.Controls.Add(this.lbDirection);
            this.grbDeviceConfigQuery.Controls.Add(this.gbxSpeed);
            this.grbDeviceConfigQuery.Controls.Add(this.gbxOtherConfig);
            this.grbDeviceConfigQuery.Location = new System.Drawing.Point(259, 101);
            this.grbDeviceConfigQuery.Name = "grbDeviceConfigQuery";
            this.grbDeviceConfigQuery.Size = new System.Drawing.Size(328, 169);
            this.grbDeviceConfigQuery.TabIndex = 7;
            this.grbDeviceConfigQuery.TabStop = false;
            this.grbDeviceConfigQuery.Text = "Device Config  Query";
            // 
            // tbTimes
            // 
            this.tbTimes.Location = new System.Drawing.Point(222, 137);
            this.tbTimes.Name = "tbTimes";
            this.tbTimes.ReadOnly = true;
            this.tbTimes.Size = new System.Drawing.Size(97, 21);
            this.tbTimes.TabIndex = 15;
            this.tbTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbTimes
            // 
            this.lbTimes.AutoSize = true;
            this.lbTimes.Location = new System.Drawing.Point(174, 141);
            this.lbTimes.Name = "lbTimes";
            this.lbTimes.Size = new System.Drawing.Size(41, 12);
            this.lbTimes.TabIndex = 14;
            this.lbTimes.Text = "Times:";
            // 
            // tbSeconds
            // 
            this.tbSeconds.Location = new System.Drawing.Point(222, 112);
            this.tbSeconds.Name = "tbSeconds";
            this.tbSeconds.ReadOnly = true;
            this.tbSeconds.Size = new System.Drawing.Size(97, 21);
            this.tbSeconds.TabIndex = 13;
            this.tbSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbSecond
            // 
            this.lbSecond.AutoSize = true;
            this.lbSecond.Location = new System.Drawing.Point(174, 116);
            this.lbSecond.Name = "lbSecond";
            this.lbSecond.Size = new System.Drawing.Size(47, 12);
            this.lbSecond.TabIndex = 12;
            this.lbSecond.Text = "Second:";
            // 
            // tbDegree
            // 
            this.tbDegree.Location = new System.Drawing.Point(222, 87);
            this.tbDegree.Name = "tbDegree";
            this.tbDegree.ReadOnly = true;
            this.tbDegree.Size = new System.Drawing.Size(97, 21);
            this.tbDegree.TabIndex = 11;
            this.tbDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbDegree
            // 
            this.lbDegree.AutoSize = true;
            this.lbDegree.Location = new System.Drawing.Point(174, 91);
            this.lbDegree.Name = "lbDegree";
            this.lbDegree.Size = new System.Drawing.Size(47, 12);
            this.lbDegree.TabIndex = 10;
            this.lbDegree.Text = "Degree:";
            // 
            // tbxShutter
            // 
            this.tbxShutter.Location = new System.Drawing.Point(95, 137);
            this.tbxShutter.Name = "tbxShutter";
            this.tbxShutter.ReadOnly = true;
            this.tbxShutter.Size = new System.Drawing.Size(73, 21);
            this.tbxShutter.TabIndex = 9;
            this.tbxShutter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbShutter
            // 
            this.lbShutter.AutoSize = true;
            this.lbShutter.Location = new System.Drawing.Point(32, 141);
            this.lbShutter.Name = "lbShutter";
            this.lbShutter.Size = new System.Drawing.Size(53, 12);
            this.lbShutter.TabIndex = 8;
            this.lbShutter.Text = "Shutter:";
            // 
            // tbxModel
            // 
            this.tbxModel.Location = new System.Drawing.Point(95, 112);
            this.tbxModel.Name = "tbxModel";
            this.tbxModel.ReadOnly = true;
            this.tbxModel.Size = new System.Drawing.Size(73, 21);
            this.tbxModel.TabIndex = 5;
            this.tbxModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbModel
            // 
            this.lbModel.AutoSize = true;
            this.lbModel.Location = new System.Drawing.Point(32, 116);
            this.lbModel.Name = "lbModel";
            this.lbModel.Size = new System.Drawing.Size(41, 12);
            this.lbModel.TabIndex = 4;
            this.lbModel.Text = "Model:";
            // 
            // tbxDirection
            // 
            this.tbxDirection.Location = new System.Drawing.Point(95, 87);
            this.tbxDirection.Name = "tbxDirection";
            this.tbxDirection.ReadOnly = true;
            this.tbxDirection.Size = new System.Drawing.Size(73, 21);
            this.tbxDirection.TabIndex = 3;
            this.tbxDirection.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbDirection
            // 
            this.lbDirection.AutoSize = true;
            this.lbDirection.Location = new System.Drawing.Point(32, 91);
            this.lbDirection.Name = "lbDirection";
            this.lbDirection.Size = new System.Drawing.Size(65, 12);
            this.lbDirection.TabIndex = 2;
            this.lbDirection.Text = "Direction:";
            // 
            // gbxSpeed
            // 
            this.gbxSpeed.Controls.Add(this.tbxSpeedTotal);
            this.gbxSpeed.Controls.Add(this.lbSpeedTotal);
            this.gbxSpeed.Controls.Add(this.tbxSpeedCurrent);
            this.gbxSpeed.Controls.Add(this.lbSpeedCurrent);
            this.gbxSpeed.Location = new System.Drawing.Point(6, 19);
            this.gbxSpeed.Name = "gbxSpeed";
            this.gbxSpeed.Size = new System.Drawing.Size(316, 41);
            this.gbxSpeed.TabIndex = 16;
            this.gbxSpeed.TabStop = false;
            this.gbxSpeed.Text = "Speed Config（Click Here Refresh）";
            this.gbxSpeed.MouseCaptureChanged += new System.EventHandler(this.gbxSpeed_MouseCaptureChanged);
            // 
            // tbxSpeedTotal
            // 
            this.tbxSpeedTotal.Location = new System.Drawing.Point(216, 17);
            this.tbxSpeedTotal.Name = "tbxSpeedTotal";
            this.tbxSpeedTotal.ReadOnly = true;
            this.tbxSpeedTotal.Size = new System.Drawing.Size(94, 21);
            this.tbxSpeedTotal.TabIndex = 3;
            this.tbxSpeedTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbSpeedTotal
            // 
            this.lbSpeedTotal.AutoSize = true;
            this.lbSpeedTotal.Location = new System.Drawing.Point(168, 21);
            this.lbSpeedTotal.Name = "lbSpeedTotal";
            this.lbSpeedTotal.Size = new System.Drawing.Size(41, 12);
            this.lbSpeedTotal.TabIndex = 2;
            this.lbSpeedTotal.Text = "Total:";
            // 
            // tbxSpeedCurrent
            // 
            this.tbxSpeedCurrent.Location = new System.Drawing.Point(89, 17);
            this.tbxSpeedCurrent.Name = "tbxSpeedCurrent";
            this.tbxSpeedCurrent.ReadOnly = true;
            this.tbxSpeedCurrent.Size = new System.Drawing.Size(73, 21);
            this.tbxSpeedCurrent.TabIndex = 1;
            this.tbxSpeedCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbSpeedCurrent
            // 
            this.lbSpeedCurrent.AutoSize = true;
            this.lbSpeedCurrent.Location = new System.Drawing.Point(26, 21);
            this.lbSpeedCurrent.Name = "lbSpeedCurrent";
            this.lbSpeedCurrent.Size = new System.Drawing.Size(53, 12);
            this.lbSpeedCurrent.TabIndex = 0;
            this.lbSpeedCurrent.Text = "Current:";
            // 
            // gbxOtherConfig
            // 
            this.gbxOtherConfig.Location = new System.Drawing.Point(6, 64);
            this.gbxOtherConfig.Name = "gbxOtherConfig";
            this.gbxOtherConfig.Size = new System.Drawing.Size(316, 100);
            this.gbxOtherConfig.TabIndex = 17;
            this.gbxOtherConfig.TabStop = false;
            this.gbxOtherConfig.Text = "Other Config（Click Here Refresh）";
            this.gbxOtherConfig.MouseCaptureChanged += new System.EventHandler(this.gbxOtherConfig_MouseCaptureChanged);
            // 
            // lblLocal
            // 
            this.lblLocal.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLocal.Location = new System.Drawing.Point(49, 10);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Size = new System.Drawing.Size(94, 28);
            this.lblLocal.TabIndex = 12;
            this.lblLocal.Text = "Local/PC";
            this.lblLocal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grbLinkState
            // 
            this.grbLinkState.Controls.Add(this.lblRemote2Local);
            this.grbLinkState.Controls.Add(this.lblLocal2Remote);
            this.grbLinkState.Controls.Add(this.lblRemote);
            this.grbLinkState.Controls.Add(this.lblLocal);
            this.grbLinkState.Controls.Add(this.cbxStopLinkDetect);
            this.grbLinkState.Location = new System.Drawing.Point(10, 49);
            this.grbLinkState.Name = "grbLinkState";
            this.grbLinkState.Size = new System.Drawing.Size(710, 46);
            this.grbLinkState.TabIndex = 8;
            this.grbLinkState.TabStop = false;
            this.grbLinkState.Text = "Link State";
            // 
            // lblRemote2Local
            // 
            this.lblRemote2Local.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemote2Local.Location = new System.Drawing.Point(148, 27);
            this.lblRemote2Local.Name = "lblRemote2Local";
            this.lblRemote2Local.Size = new System.Drawing.Size(92, 15);
            this.lblRemote2Local.TabIndex = 14;
            this.lblRemote2Local.Text = "< - - X - - -";
            this.lblRemote2Local.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLocal2Remote
            // 
            this.lblLocal2Remote.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLocal2Remote.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLocal2Remote.Location = new System.Drawing.Point(148, 13);
            this.lblLocal2Remote.Name = "lblLocal2Remote";
            this.lblLocal2Remote.Size = new System.Drawing.Size(92, 15);
            this.lblLocal2Remote.TabIndex = 14;
            this.lblLocal2Remote.Text = "- - - X - - >";
            this.lblLocal2Remote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRemote
            // 
            this.lblRemote.BackColor = System.Drawing.SystemColors.Control;
            this.lblRemote.Location = new System.Drawing.Point(242, 10);
            this.lblRemote.Name = "lblRemote";
            this.lblRemote.Size = new System.Drawing.Size(92, 28);
            this.lblRemote.TabIndex = 14;
            this.lblRemote.Text = "Remote/Device";
            this.lblRemote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(733, 652);
            this.Controls.Add(this.grbLinkState);
            this.Controls.Add(this.grbDeviceConfigQuery);
            this.Controls.Add(this.grbFeedbackAndEvent);
            this.Controls.Add(this.grbDeviceInfo);
            this.Controls.Add(this.grbDeviceCtrl);
            this.Controls.Add(this.grbDeviceConnect);
            this.Controls.Add(this.grbDebug);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LanleLio MTxxxW_C Turntable CSharp Demo V2.0";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Form1_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.grbDeviceConnect.ResumeLayout(false);
            this.grbDeviceConnect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeInterval)).EndInit();
            this.grbDebug.ResumeLayout(false);
            this.grbDebug.PerformLayout();
            this.grbRx.ResumeLayout(false);
            this.grbRx.PerformLayout();
            this.grbTx.ResumeLayout(false);
            this.grbTx.PerformLayout();
            this.grbDeviceCtrl.ResumeLayout(false);
            this.grbShortcutKey.ResumeLayout(false);
            this.grbCommonButton.ResumeLayout(false);
            this.grbModelSelect.ResumeLayout(false);
            this.grbModelSelect.PerformLayout();
            this.grbDeviceInfo.ResumeLayout(false);
            this.grbDeviceInfo.PerformLayout();
            this.grbFeedbackAndEvent.ResumeLayout(false);
            this.grbDeviceConfigQuery.ResumeLayout(false);
            this.grbDeviceConfigQuery.PerformLayout();
            this.gbxSpeed.ResumeLayout(false);
            this.gbxSpeed.PerformLayout();
            this.grbLinkState.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnRxClear;
        private System.Windows.Forms.RichTextBox rtbTx;
        private System.Windows.Forms.RichTextBox rtbRx;
        private System.Windows.Forms.GroupBox grbDeviceConnect;
        private System.Windows.Forms.TextBox tbxIp;
        private System.Windows.Forms.Label lbPort;
        private System.Windows.Forms.TextBox tbxPort;
        private System.Windows.Forms.GroupBox grbDebug;
        private System.Windows.Forms.GroupBox grbDeviceCtrl;
        private System.Windows.Forms.GroupBox grbCommonButton;
        private System.Windows.Forms.GroupBox grbModelSelect;
        private System.Windows.Forms.RadioButton rdbIntermittent;
        private System.Windows.Forms.RadioButton rdbContinue;
        private System.Windows.Forms.Label lblTimes;
        private System.Windows.Forms.Label lblRepeat;
        private System.Windows.Forms.Label lblSecond;
        private System.Windows.Forms.Label lblPause;
        private System.Windows.Forms.Label lblCircles;
        private System.Windows.Forms.Label lblOr;
        private System.Windows.Forms.Label lblDegree;
        private System.Windows.Forms.Label lblRotate;
        private System.Windows.Forms.CheckBox chbAutoShutter;
        private System.Windows.Forms.CheckBox cbxStopLinkDetect;
        private System.Windows.Forms.CheckBox cbxStopFeedback;
        private System.Windows.Forms.CheckBox cbxMute;
        private System.Windows.Forms.CheckBox cbxDisableIR;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnToZero;
        private System.Windows.Forms.Button btnSetZero;
        private System.Windows.Forms.Button btnTurnRight;
        private System.Windows.Forms.Button btnSpeedDown;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnSpeedUp;
        private System.Windows.Forms.Button btnTurnLeft;
        private System.Windows.Forms.Button btnFocusShutter;
        private System.Windows.Forms.Button btnShutter;
        private System.Windows.Forms.Button btnFocus;
        private System.Windows.Forms.CheckBox cbxConnect;
        private System.Windows.Forms.GroupBox grbDeviceInfo;
        private System.Windows.Forms.GroupBox grbFeedbackAndEvent;
        private System.Windows.Forms.Button btnDeviceName;
        private System.Windows.Forms.TextBox tbxDeviceName;
        private System.Windows.Forms.Button tbnFirmwareVersion;
        private System.Windows.Forms.TextBox tbxFWVersion;
        private System.Windows.Forms.Button btnDeviceID;
        private System.Windows.Forms.TextBox tbxDeviceID;
        private System.Windows.Forms.CheckBox cbxStopEvent;
        private System.Windows.Forms.GroupBox grbDeviceConfigQuery;
        private System.Windows.Forms.TextBox tbxModel;
        private System.Windows.Forms.Label lbModel;
        private System.Windows.Forms.TextBox tbxDirection;
        private System.Windows.Forms.Label lbDirection;
        private System.Windows.Forms.TextBox tbxSpeedCurrent;
        private System.Windows.Forms.Label lbSpeedCurrent;
        private System.Windows.Forms.TextBox tbTimes;
        private System.Windows.Forms.Label lbTimes;
        private System.Windows.Forms.TextBox tbSeconds;
        private System.Windows.Forms.Label lbSecond;
        private System.Windows.Forms.TextBox tbDegree;
        private System.Windows.Forms.Label lbDegree;
        private System.Windows.Forms.TextBox tbxShutter;
        private System.Windows.Forms.Label lbShutter;
        private System.Windows.Forms.CheckBox cbxAuto;
        private System.Windows.Forms.CheckBox cbxLoop;
        private System.Windows.Forms.CheckBox cbxTxSend;
        private System.Windows.Forms.Label lblTimeInterval;
        private System.Windows.Forms.GroupBox gbxSpeed;
        private System.Windows.Forms.GroupBox gbxOtherConfig;
        private System.Windows.Forms.Label lbSpeedTotal;
        private System.Windows.Forms.TextBox tbxSpeedTotal;
        private System.Windows.Forms.Label lblLocal;
        private System.Windows.Forms.GroupBox grbLinkState;
        private System.Windows.Forms.Label lblRemote;
        private System.Windows.Forms.ComboBox cbxDegree;
        private System.Windows.Forms.NumericUpDown nudTimeInterval;
        private System.Windows.Forms.ComboBox cbxTimes;
        private System.Windows.Forms.ComboBox cbxSecond;
        private System.Windows.Forms.ComboBox cbxCircles;
        private System.Windows.Forms.Label lblRemote2Local;
        private System.Windows.Forms.Label lblLocal2Remote;
        private System.Windows.Forms.GroupBox grbTx;
        private System.Windows.Forms.TextBox tbxCmdCnt;
        private System.Windows.Forms.Label lblCmdSendCnt;
        private System.Windows.Forms.CheckBox chbTxShowLinkStr;
        private System.Windows.Forms.GroupBox grbRx;
        private System.Windows.Forms.TextBox tbxCmdOkCnt;
        private System.Windows.Forms.Label lblCmdOK;
        private System.Windows.Forms.CheckBox chbRxShowLinkStr;
        private System.Windows.Forms.TextBox tbxCmdErrCnt;
        private System.Windows.Forms.Label lblCmdErr;
        private System.Windows.Forms.TextBox tbxEventEndCnt;
        private System.Windows.Forms.Label lblEventEnd;
        private System.Windows.Forms.TextBox tbxEventPauseCnt;
        private System.Windows.Forms.Label lblEventPause;
        private System.Windows.Forms.Button btnTxClear;
        private System.Windows.Forms.RadioButton rdbIpV4;
        private System.Windows.Forms.ComboBox cbxCom;
        private System.Windows.Forms.RadioButton rdbCom;
        private System.Windows.Forms.RadioButton rdbSwing;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cbxRelationEventEnd;
        private System.Windows.Forms.TextBox tbxCurErr;
        private System.Windows.Forms.Label lblCurErr;
        private System.Windows.Forms.GroupBox grbShortcutKey;
        private System.Windows.Forms.Button btnSKey3;
        private System.Windows.Forms.Button btnSKey2;
        private System.Windows.Forms.Button btnSKey1;
        private System.Windows.Forms.Button btnSKey12;
        private System.Windows.Forms.Button btnSKey11;
        private System.Windows.Forms.Button btnSKey10;
        private System.Windows.Forms.Button btnSKey9;
        private System.Windows.Forms.Button btnSKey8;
        private System.Windows.Forms.Button btnSKey7;
        private System.Windows.Forms.Button btnSKey6;
        private System.Windows.Forms.Button btnSKey5;
        private System.Windows.Forms.Button btnSKey4;
        private System.Windows.Forms.Button btnSKey15;
        private System.Windows.Forms.Button btnSKey14;
        private System.Windows.Forms.Button btnSKey13;
        private System.Windows.Forms.Button btnConnectTest;
    }
}
