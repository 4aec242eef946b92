namespace PellaRex
{
    partial class Form_TRF7960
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
            this.lblComPort = new System.Windows.Forms.Label();
            this.cboComPort = new System.Windows.Forms.ComboBox();
            this.btnComOpen = new System.Windows.Forms.Button();
            this.grpBxTM_Command = new System.Windows.Forms.GroupBox();
            this.radioBtTM_Comm1 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm2 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm3 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm4 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm5 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm6 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm7 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm8 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm9 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm10 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm11 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm12 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm13 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm14 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm15 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm16_1 = new System.Windows.Forms.RadioButton();
            this.radioBtTM_Comm16_2 = new System.Windows.Forms.RadioButton();
            this.grpBxTM_Flag = new System.Windows.Forms.GroupBox();
            this.checBxTM_TagFlag1 = new System.Windows.Forms.CheckBox();
            this.checBxTM_TagFlag2 = new System.Windows.Forms.CheckBox();
            this.checBxTM_TagFlag3 = new System.Windows.Forms.CheckBox();
            this.checBxTM_TagFlag4 = new System.Windows.Forms.CheckBox();
            this.checBxTM_TagFlag5 = new System.Windows.Forms.CheckBox();
            this.lblTM_AFI = new System.Windows.Forms.Label();
            this.txtBxTM_AFI = new System.Windows.Forms.TextBox();
            this.lblTM_DSFID = new System.Windows.Forms.Label();
            this.txtBxTM_DSFID = new System.Windows.Forms.TextBox();
            this.lblTM_FirstBok = new System.Windows.Forms.Label();
            this.txtBxTM_FirstBok = new System.Windows.Forms.TextBox();
            this.lblTM_NumBok = new System.Windows.Forms.Label();
            this.txtBxTM_NumBok = new System.Windows.Forms.TextBox();
            this.lblTM_Data = new System.Windows.Forms.Label();
            this.txtBxTM_Data = new System.Windows.Forms.TextBox();
            this.lblTM_UID = new System.Windows.Forms.Label();
            this.cboUID_15693 = new System.Windows.Forms.ComboBox();
            this.lblTM_UIDnum = new System.Windows.Forms.Label();
            this.txtBxTM_UIDnum = new System.Windows.Forms.TextBox();
            this.btnTM_Execute = new System.Windows.Forms.Button();
            this.dgdTM_UID = new System.Windows.Forms.DataGridView();
            this.colTM_Slot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTM_UID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtBxMsg = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.grpBxTM_Command.SuspendLayout();
            this.grpBxTM_Flag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTM_UID)).BeginInit();
            this.SuspendLayout();
            // 
            // lblComPort
            // 
            this.lblComPort.AutoSize = true;
            this.lblComPort.Location = new System.Drawing.Point(12, 15);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(30, 13);
            this.lblComPort.TabIndex = 0;
            this.lblComPort.Text = "Port";
            // 
            // cboComPort
            // 
            this.cboComPort.Location = new System.Drawing.Point(50, 12);
            this.cboComPort.Name = "cboComPort";
            this.cboComPort.Size = new System.Drawing.Size(200, 21);
            this.cboComPort.TabIndex = 1;
            // 
            // btnComOpen
            // 
            this.btnComOpen.Location = new System.Drawing.Point(260, 10);
            this.btnComOpen.Name = "btnComOpen";
            this.btnComOpen.Size = new System.Drawing.Size(75, 23);
            this.btnComOpen.TabIndex = 2;
            this.btnComOpen.Text = "Open";
            this.btnComOpen.Click += new System.EventHandler(this.btnComOpen_Click);
            // 
            // grpBxTM_Command
            // 
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm1);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm2);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm3);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm4);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm5);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm6);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm7);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm8);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm9);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm10);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm11);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm12);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm13);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm14);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm15);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm16_1);
            this.grpBxTM_Command.Controls.Add(this.radioBtTM_Comm16_2);
            this.grpBxTM_Command.Location = new System.Drawing.Point(12, 45);
            this.grpBxTM_Command.Name = "grpBxTM_Command";
            this.grpBxTM_Command.Size = new System.Drawing.Size(300, 425);
            this.grpBxTM_Command.TabIndex = 3;
            this.grpBxTM_Command.TabStop = false;
            this.grpBxTM_Command.Text = "Command";
            // 
            // radioBtTM_Comm1
            // 
            this.radioBtTM_Comm1.AutoSize = true;
            this.radioBtTM_Comm1.Location = new System.Drawing.Point(10, 20);
            this.radioBtTM_Comm1.Name = "radioBtTM_Comm1";
            this.radioBtTM_Comm1.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm1.TabIndex = 0;
            this.radioBtTM_Comm1.Text = "Inventory";
            this.radioBtTM_Comm1.Checked = true;
            this.radioBtTM_Comm1.TabStop = true;
            // 
            // radioBtTM_Comm2
            // 
            this.radioBtTM_Comm2.AutoSize = true;
            this.radioBtTM_Comm2.Location = new System.Drawing.Point(10, 43);
            this.radioBtTM_Comm2.Name = "radioBtTM_Comm2";
            this.radioBtTM_Comm2.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm2.TabIndex = 1;
            this.radioBtTM_Comm2.Text = "Read Single Block";
            // 
            // radioBtTM_Comm3
            // 
            this.radioBtTM_Comm3.AutoSize = true;
            this.radioBtTM_Comm3.Location = new System.Drawing.Point(10, 66);
            this.radioBtTM_Comm3.Name = "radioBtTM_Comm3";
            this.radioBtTM_Comm3.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm3.TabIndex = 2;
            this.radioBtTM_Comm3.Text = "Write Single Block";
            // 
            // radioBtTM_Comm4
            // 
            this.radioBtTM_Comm4.AutoSize = true;
            this.radioBtTM_Comm4.Location = new System.Drawing.Point(10, 89);
            this.radioBtTM_Comm4.Name = "radioBtTM_Comm4";
            this.radioBtTM_Comm4.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm4.TabIndex = 3;
            this.radioBtTM_Comm4.Text = "Lock Block";
            // 
            // radioBtTM_Comm5
            // 
            this.radioBtTM_Comm5.AutoSize = true;
            this.radioBtTM_Comm5.Location = new System.Drawing.Point(10, 112);
            this.radioBtTM_Comm5.Name = "radioBtTM_Comm5";
            this.radioBtTM_Comm5.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm5.TabIndex = 4;
            this.radioBtTM_Comm5.Text = "Read Multiple Blocks";
            // 
            // radioBtTM_Comm6
            // 
            this.radioBtTM_Comm6.AutoSize = true;
            this.radioBtTM_Comm6.Location = new System.Drawing.Point(10, 135);
            this.radioBtTM_Comm6.Name = "radioBtTM_Comm6";
            this.radioBtTM_Comm6.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm6.TabIndex = 5;
            this.radioBtTM_Comm6.Text = "Write Multiple Blocks";
            // 
            // radioBtTM_Comm7
            // 
            this.radioBtTM_Comm7.AutoSize = true;
            this.radioBtTM_Comm7.Location = new System.Drawing.Point(10, 158);
            this.radioBtTM_Comm7.Name = "radioBtTM_Comm7";
            this.radioBtTM_Comm7.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm7.TabIndex = 6;
            this.radioBtTM_Comm7.Text = "Stay Quiet (02)";
            // 
            // radioBtTM_Comm8
            // 
            this.radioBtTM_Comm8.AutoSize = true;
            this.radioBtTM_Comm8.Location = new System.Drawing.Point(10, 181);
            this.radioBtTM_Comm8.Name = "radioBtTM_Comm8";
            this.radioBtTM_Comm8.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm8.TabIndex = 7;
            this.radioBtTM_Comm8.Text = "Select (25)";
            // 
            // radioBtTM_Comm9
            // 
            this.radioBtTM_Comm9.AutoSize = true;
            this.radioBtTM_Comm9.Location = new System.Drawing.Point(10, 204);
            this.radioBtTM_Comm9.Name = "radioBtTM_Comm9";
            this.radioBtTM_Comm9.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm9.TabIndex = 8;
            this.radioBtTM_Comm9.Text = "Reset to Ready (26)";
            // 
            // radioBtTM_Comm10
            // 
            this.radioBtTM_Comm10.AutoSize = true;
            this.radioBtTM_Comm10.Location = new System.Drawing.Point(10, 227);
            this.radioBtTM_Comm10.Name = "radioBtTM_Comm10";
            this.radioBtTM_Comm10.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm10.TabIndex = 9;
            this.radioBtTM_Comm10.Text = "Write AFI (27)";
            // 
            // radioBtTM_Comm11
            // 
            this.radioBtTM_Comm11.AutoSize = true;
            this.radioBtTM_Comm11.Location = new System.Drawing.Point(10, 250);
            this.radioBtTM_Comm11.Name = "radioBtTM_Comm11";
            this.radioBtTM_Comm11.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm11.TabIndex = 10;
            this.radioBtTM_Comm11.Text = "Lock AFI (28)";
            // 
            // radioBtTM_Comm12
            // 
            this.radioBtTM_Comm12.AutoSize = true;
            this.radioBtTM_Comm12.Location = new System.Drawing.Point(10, 273);
            this.radioBtTM_Comm12.Name = "radioBtTM_Comm12";
            this.radioBtTM_Comm12.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm12.TabIndex = 11;
            this.radioBtTM_Comm12.Text = "Write DSFID (29)";
            // 
            // radioBtTM_Comm13
            // 
            this.radioBtTM_Comm13.AutoSize = true;
            this.radioBtTM_Comm13.Location = new System.Drawing.Point(10, 296);
            this.radioBtTM_Comm13.Name = "radioBtTM_Comm13";
            this.radioBtTM_Comm13.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm13.TabIndex = 12;
            this.radioBtTM_Comm13.Text = "Lock DSFID (2A)";
            // 
            // radioBtTM_Comm14
            // 
            this.radioBtTM_Comm14.AutoSize = true;
            this.radioBtTM_Comm14.Location = new System.Drawing.Point(10, 319);
            this.radioBtTM_Comm14.Name = "radioBtTM_Comm14";
            this.radioBtTM_Comm14.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm14.TabIndex = 13;
            this.radioBtTM_Comm14.Text = "Get System Information (2B)";
            // 
            // radioBtTM_Comm15
            // 
            this.radioBtTM_Comm15.AutoSize = true;
            this.radioBtTM_Comm15.Location = new System.Drawing.Point(10, 342);
            this.radioBtTM_Comm15.Name = "radioBtTM_Comm15";
            this.radioBtTM_Comm15.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm15.TabIndex = 14;
            this.radioBtTM_Comm15.Text = "Get Multiple Block Security Status (2C)";
            // 
            // radioBtTM_Comm16_1
            // 
            this.radioBtTM_Comm16_1.AutoSize = true;
            this.radioBtTM_Comm16_1.Location = new System.Drawing.Point(10, 365);
            this.radioBtTM_Comm16_1.Name = "radioBtTM_Comm16_1";
            this.radioBtTM_Comm16_1.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm16_1.TabIndex = 15;
            this.radioBtTM_Comm16_1.Text = "Write 2 Blocks (A2)";
            // 
            // radioBtTM_Comm16_2
            // 
            this.radioBtTM_Comm16_2.AutoSize = true;
            this.radioBtTM_Comm16_2.Location = new System.Drawing.Point(10, 388);
            this.radioBtTM_Comm16_2.Name = "radioBtTM_Comm16_2";
            this.radioBtTM_Comm16_2.Size = new System.Drawing.Size(250, 17);
            this.radioBtTM_Comm16_2.TabIndex = 16;
            this.radioBtTM_Comm16_2.Text = "Lock 2 Blocks (A3)";
            // 
            // grpBxTM_Flag
            // 
            this.grpBxTM_Flag.Controls.Add(this.checBxTM_TagFlag1);
            this.grpBxTM_Flag.Controls.Add(this.checBxTM_TagFlag2);
            this.grpBxTM_Flag.Controls.Add(this.checBxTM_TagFlag3);
            this.grpBxTM_Flag.Controls.Add(this.checBxTM_TagFlag4);
            this.grpBxTM_Flag.Controls.Add(this.checBxTM_TagFlag5);
            this.grpBxTM_Flag.Location = new System.Drawing.Point(325, 45);
            this.grpBxTM_Flag.Name = "grpBxTM_Flag";
            this.grpBxTM_Flag.Size = new System.Drawing.Size(260, 140);
            this.grpBxTM_Flag.TabIndex = 4;
            this.grpBxTM_Flag.TabStop = false;
            this.grpBxTM_Flag.Text = "Request flags";
            // 
            // checBxTM_TagFlag1
            // 
            this.checBxTM_TagFlag1.AutoSize = true;
            this.checBxTM_TagFlag1.Location = new System.Drawing.Point(10, 20);
            this.checBxTM_TagFlag1.Name = "checBxTM_TagFlag1";
            this.checBxTM_TagFlag1.Size = new System.Drawing.Size(230, 17);
            this.checBxTM_TagFlag1.TabIndex = 0;
            this.checBxTM_TagFlag1.Text = "Flag 1: sub-carrier (01)";
            // 
            // checBxTM_TagFlag2
            // 
            this.checBxTM_TagFlag2.AutoSize = true;
            this.checBxTM_TagFlag2.Location = new System.Drawing.Point(10, 43);
            this.checBxTM_TagFlag2.Name = "checBxTM_TagFlag2";
            this.checBxTM_TagFlag2.Size = new System.Drawing.Size(230, 17);
            this.checBxTM_TagFlag2.TabIndex = 1;
            this.checBxTM_TagFlag2.Text = "Flag 2: data rate (02)";
            // 
            // checBxTM_TagFlag3
            // 
            this.checBxTM_TagFlag3.AutoSize = true;
            this.checBxTM_TagFlag3.Location = new System.Drawing.Point(10, 66);
            this.checBxTM_TagFlag3.Name = "checBxTM_TagFlag3";
            this.checBxTM_TagFlag3.Size = new System.Drawing.Size(230, 17);
            this.checBxTM_TagFlag3.TabIndex = 2;
            this.checBxTM_TagFlag3.Text = "Flag 3: select / AFI (10)";
            // 
            // checBxTM_TagFlag4
            // 
            this.checBxTM_TagFlag4.AutoSize = true;
            this.checBxTM_TagFlag4.Location = new System.Drawing.Point(10, 89);
            this.checBxTM_TagFlag4.Name = "checBxTM_TagFlag4";
            this.checBxTM_TagFlag4.Size = new System.Drawing.Size(230, 17);
            this.checBxTM_TagFlag4.TabIndex = 3;
            this.checBxTM_TagFlag4.Text = "Flag 4: address / one slot (20)";
            // 
            // checBxTM_TagFlag5
            // 
            this.checBxTM_TagFlag5.AutoSize = true;
            this.checBxTM_TagFlag5.Location = new System.Drawing.Point(10, 112);
            this.checBxTM_TagFlag5.Name = "checBxTM_TagFlag5";
            this.checBxTM_TagFlag5.Size = new System.Drawing.Size(230, 17);
            this.checBxTM_TagFlag5.TabIndex = 4;
            this.checBxTM_TagFlag5.Text = "Flag 5: option (40)";
            // 
            // lblTM_AFI
            // 
            this.lblTM_AFI.AutoSize = true;
            this.lblTM_AFI.Location = new System.Drawing.Point(325, 203);
            this.lblTM_AFI.Name = "lblTM_AFI";
            this.lblTM_AFI.Size = new System.Drawing.Size(100, 13);
            this.lblTM_AFI.TabIndex = 5;
            this.lblTM_AFI.Text = "AFI";
            // 
            // txtBxTM_AFI
            // 
            this.txtBxTM_AFI.Location = new System.Drawing.Point(445, 200);
            this.txtBxTM_AFI.Name = "txtBxTM_AFI";
            this.txtBxTM_AFI.Size = new System.Drawing.Size(40, 20);
            this.txtBxTM_AFI.TabIndex = 6;
            // 
            // lblTM_DSFID
            // 
            this.lblTM_DSFID.AutoSize = true;
            this.lblTM_DSFID.Location = new System.Drawing.Point(325, 231);
            this.lblTM_DSFID.Name = "lblTM_DSFID";
            this.lblTM_DSFID.Size = new System.Drawing.Size(100, 13);
            this.lblTM_DSFID.TabIndex = 7;
            this.lblTM_DSFID.Text = "DSFID";
            // 
            // txtBxTM_DSFID
            // 
            this.txtBxTM_DSFID.Location = new System.Drawing.Point(445, 228);
            this.txtBxTM_DSFID.Name = "txtBxTM_DSFID";
            this.txtBxTM_DSFID.Size = new System.Drawing.Size(40, 20);
            this.txtBxTM_DSFID.TabIndex = 8;
            // 
            // lblTM_FirstBok
            // 
            this.lblTM_FirstBok.AutoSize = true;
            this.lblTM_FirstBok.Location = new System.Drawing.Point(325, 259);
            this.lblTM_FirstBok.Name = "lblTM_FirstBok";
            this.lblTM_FirstBok.Size = new System.Drawing.Size(100, 13);
            this.lblTM_FirstBok.TabIndex = 9;
            this.lblTM_FirstBok.Text = "First block";
            // 
            // txtBxTM_FirstBok
            // 
            this.txtBxTM_FirstBok.Location = new System.Drawing.Point(445, 256);
            this.txtBxTM_FirstBok.Name = "txtBxTM_FirstBok";
            this.txtBxTM_FirstBok.Size = new System.Drawing.Size(40, 20);
            this.txtBxTM_FirstBok.TabIndex = 10;
            // 
            // lblTM_NumBok
            // 
            this.lblTM_NumBok.AutoSize = true;
            this.lblTM_NumBok.Location = new System.Drawing.Point(325, 287);
            this.lblTM_NumBok.Name = "lblTM_NumBok";
            this.lblTM_NumBok.Size = new System.Drawing.Size(100, 13);
            this.lblTM_NumBok.TabIndex = 11;
            this.lblTM_NumBok.Text = "Number of blocks";
            // 
            // txtBxTM_NumBok
            // 
            this.txtBxTM_NumBok.Location = new System.Drawing.Point(445, 284);
            this.txtBxTM_NumBok.Name = "txtBxTM_NumBok";
            this.txtBxTM_NumBok.Size = new System.Drawing.Size(40, 20);
            this.txtBxTM_NumBok.TabIndex = 12;
            // 
            // lblTM_Data
            // 
            this.lblTM_Data.AutoSize = true;
            this.lblTM_Data.Location = new System.Drawing.Point(325, 315);
            this.lblTM_Data.Name = "lblTM_Data";
            this.lblTM_Data.Size = new System.Drawing.Size(100, 13);
            this.lblTM_Data.TabIndex = 13;
            this.lblTM_Data.Text = "Data";
            // 
            // txtBxTM_Data
            // 
            this.txtBxTM_Data.Location = new System.Drawing.Point(445, 312);
            this.txtBxTM_Data.Name = "txtBxTM_Data";
            this.txtBxTM_Data.Size = new System.Drawing.Size(140, 20);
            this.txtBxTM_Data.TabIndex = 14;
            // 
            // lblTM_UID
            // 
            this.lblTM_UID.AutoSize = true;
            this.lblTM_UID.Location = new System.Drawing.Point(325, 343);
            this.lblTM_UID.Name = "lblTM_UID";
            this.lblTM_UID.Size = new System.Drawing.Size(100, 13);
            this.lblTM_UID.TabIndex = 15;
            this.lblTM_UID.Text = "UID";
            // 
            // cboUID_15693
            // 
            this.cboUID_15693.Location = new System.Drawing.Point(445, 340);
            this.cboUID_15693.Name = "cboUID_15693";
            this.cboUID_15693.Size = new System.Drawing.Size(140, 20);
            this.cboUID_15693.TabIndex = 16;
            // 
            // lblTM_UIDnum
            // 
            this.lblTM_UIDnum.AutoSize = true;
            this.lblTM_UIDnum.Location = new System.Drawing.Point(325, 371);
            this.lblTM_UIDnum.Name = "lblTM_UIDnum";
            this.lblTM_UIDnum.Size = new System.Drawing.Size(100, 13);
            this.lblTM_UIDnum.TabIndex = 17;
            this.lblTM_UIDnum.Text = "UIDs found";
            // 
            // txtBxTM_UIDnum
            // 
            this.txtBxTM_UIDnum.Location = new System.Drawing.Point(445, 368);
            this.txtBxTM_UIDnum.Name = "txtBxTM_UIDnum";
            this.txtBxTM_UIDnum.Size = new System.Drawing.Size(40, 20);
            this.txtBxTM_UIDnum.TabIndex = 18;
            this.txtBxTM_UIDnum.ReadOnly = true;
            // 
            // btnTM_Execute
            // 
            this.btnTM_Execute.Location = new System.Drawing.Point(445, 405);
            this.btnTM_Execute.Name = "btnTM_Execute";
            this.btnTM_Execute.Size = new System.Drawing.Size(100, 30);
            this.btnTM_Execute.TabIndex = 19;
            this.btnTM_Execute.Text = "Execute";
            this.btnTM_Execute.Click += new System.EventHandler(this.btnTM_Execute_Click);
            // 
            // dgdTM_UID
            // 
            this.dgdTM_UID.AllowUserToAddRows = false;
            this.dgdTM_UID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colTM_Slot, this.colTM_UID });
            this.dgdTM_UID.Location = new System.Drawing.Point(600, 45);
            this.dgdTM_UID.Name = "dgdTM_UID";
            this.dgdTM_UID.ReadOnly = true;
            this.dgdTM_UID.RowHeadersVisible = false;
            this.dgdTM_UID.Size = new System.Drawing.Size(288, 425);
            this.dgdTM_UID.TabIndex = 20;
            // 
            // colTM_Slot
            // 
            this.colTM_Slot.HeaderText = "Slot";
            this.colTM_Slot.Name = "colTM_Slot";
            this.colTM_Slot.Width = 50;
            // 
            // colTM_UID
            // 
            this.colTM_UID.HeaderText = "UID";
            this.colTM_UID.Name = "colTM_UID";
            this.colTM_UID.Width = 230;
            // 
            // txtBxMsg
            // 
            this.txtBxMsg.Location = new System.Drawing.Point(12, 480);
            this.txtBxMsg.Name = "txtBxMsg";
            this.txtBxMsg.Size = new System.Drawing.Size(876, 150);
            this.txtBxMsg.TabIndex = 21;
            this.txtBxMsg.Multiline = true;
            this.txtBxMsg.ReadOnly = true;
            this.txtBxMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.DataBits = 8;
            this.serialPort1.Parity = System.IO.Ports.Parity.None;
            this.serialPort1.StopBits = System.IO.Ports.StopBits.One;
            // 
            // Form_TRF7960
            // 
            this.ClientSize = new System.Drawing.Size(900, 642);
            this.Controls.Add(this.lblComPort);
            this.Controls.Add(this.cboComPort);
            this.Controls.Add(this.btnComOpen);
            this.Controls.Add(this.grpBxTM_Command);
            this.Controls.Add(this.grpBxTM_Flag);
            this.Controls.Add(this.lblTM_AFI);
            this.Controls.Add(this.txtBxTM_AFI);
            this.Controls.Add(this.lblTM_DSFID);
            this.Controls.Add(this.txtBxTM_DSFID);
            this.Controls.Add(this.lblTM_FirstBok);
            this.Controls.Add(this.txtBxTM_FirstBok);
            this.Controls.Add(this.lblTM_NumBok);
            this.Controls.Add(this.txtBxTM_NumBok);
            this.Controls.Add(this.lblTM_Data);
            this.Controls.Add(this.txtBxTM_Data);
            this.Controls.Add(this.lblTM_UID);
            this.Controls.Add(this.cboUID_15693);
            this.Controls.Add(this.lblTM_UIDnum);
            this.Controls.Add(this.txtBxTM_UIDnum);
            this.Controls.Add(this.btnTM_Execute);
            this.Controls.Add(this.dgdTM_UID);
            this.Controls.Add(this.txtBxMsg);
            this.Name = "Form_TRF7960";
            this.Text = "TRF7960 ISO 15693";
            this.grpBxTM_Command.ResumeLayout(false);
            this.grpBxTM_Command.PerformLayout();
            this.grpBxTM_Flag.ResumeLayout(false);
            this.grpBxTM_Flag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTM_UID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblComPort;
        private System.Windows.Forms.ComboBox cboComPort;
        private System.Windows.Forms.Button btnComOpen;
        private System.Windows.Forms.GroupBox grpBxTM_Command;
        private System.Windows.Forms.RadioButton radioBtTM_Comm1;
        private System.Windows.Forms.RadioButton radioBtTM_Comm2;
        private System.Windows.Forms.RadioButton radioBtTM_Comm3;
        private System.Windows.Forms.RadioButton radioBtTM_Comm4;
        private System.Windows.Forms.RadioButton radioBtTM_Comm5;
        private System.Windows.Forms.RadioButton radioBtTM_Comm6;
        private System.Windows.Forms.RadioButton radioBtTM_Comm7;
        private System.Windows.Forms.RadioButton radioBtTM_Comm8;
        private System.Windows.Forms.RadioButton radioBtTM_Comm9;
        private System.Windows.Forms.RadioButton radioBtTM_Comm10;
        private System.Windows.Forms.RadioButton radioBtTM_Comm11;
        private System.Windows.Forms.RadioButton radioBtTM_Comm12;
        private System.Windows.Forms.RadioButton radioBtTM_Comm13;
        private System.Windows.Forms.RadioButton radioBtTM_Comm14;
        private System.Windows.Forms.RadioButton radioBtTM_Comm15;
        private System.Windows.Forms.RadioButton radioBtTM_Comm16_1;
        private System.Windows.Forms.RadioButton radioBtTM_Comm16_2;
        private System.Windows.Forms.GroupBox grpBxTM_Flag;
        private System.Windows.Forms.CheckBox checBxTM_TagFlag1;
        private System.Windows.Forms.CheckBox checBxTM_TagFlag2;
        private System.Windows.Forms.CheckBox checBxTM_TagFlag3;
        private System.Windows.Forms.CheckBox checBxTM_TagFlag4;
        private System.Windows.Forms.CheckBox checBxTM_TagFlag5;
        private System.Windows.Forms.Label lblTM_AFI;
        private System.Windows.Forms.TextBox txtBxTM_AFI;
        private System.Windows.Forms.Label lblTM_DSFID;
        private System.Windows.Forms.TextBox txtBxTM_DSFID;
        private System.Windows.Forms.Label lblTM_FirstBok;
        private System.Windows.Forms.TextBox txtBxTM_FirstBok;
        private System.Windows.Forms.Label lblTM_NumBok;
        private System.Windows.Forms.TextBox txtBxTM_NumBok;
        private System.Windows.Forms.Label lblTM_Data;
        private System.Windows.Forms.TextBox txtBxTM_Data;
        private System.Windows.Forms.Label lblTM_UID;
        private System.Windows.Forms.ComboBox cboUID_15693;
        private System.Windows.Forms.Label lblTM_UIDnum;
        private System.Windows.Forms.TextBox txtBxTM_UIDnum;
        private System.Windows.Forms.Button btnTM_Execute;
        private System.Windows.Forms.DataGridView dgdTM_UID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTM_Slot;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTM_UID;
        private System.Windows.Forms.TextBox txtBxMsg;
        private System.IO.Ports.SerialPort serialPort1;
    }
}
