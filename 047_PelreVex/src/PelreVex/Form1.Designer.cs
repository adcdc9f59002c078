using System.Drawing;
using System.Windows.Forms;

namespace PelreVex
{
    partial class Form1 : Form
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
            this.btnReport = new System.Windows.Forms.Button();
            this.cbFunction = new System.Windows.Forms.ComboBox();
            this.dtIfModifiedSince = new System.Windows.Forms.DateTimePicker();
            this.lblIfModifiedSince = new System.Windows.Forms.Label();
            this.cbReport = new System.Windows.Forms.ComboBox();
            this.cbReportSrc = new System.Windows.Forms.CheckBox();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.cbOrder = new System.Windows.Forms.ComboBox();
            this.btnOrder = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpOutput = new System.Windows.Forms.TabPage();
            this.lblLastId = new System.Windows.Forms.Label();
            this.lblLastId_cpt = new System.Windows.Forms.Label();
            this.lblResponseStatus = new System.Windows.Forms.Label();
            this.lblResponseStatus_cpt = new System.Windows.Forms.Label();
            this.tbResponseFailCause = new System.Windows.Forms.TextBox();
            this.tbOutput = new System.Windows.Forms.TextBox();
            this.tpSOAP = new System.Windows.Forms.TabPage();
            this.tbSOAP = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.propertyEditor = new System.Windows.Forms.PropertyGrid();
            this.btnSendOrders = new System.Windows.Forms.Button();
            this.btnTEST = new System.Windows.Forms.Button();
            this.rtbCallHistory = new System.Windows.Forms.RichTextBox();
            this.btnRunFunction = new System.Windows.Forms.Button();
            this.tcEditPages = new System.Windows.Forms.TabControl();
            this.tpVahicle = new System.Windows.Forms.TabPage();
            this.cbVehActive = new System.Windows.Forms.CheckBox();
            this.tbVehPhone = new System.Windows.Forms.TextBox();
            this.tbVehName = new System.Windows.Forms.TextBox();
            this.cbVehActiveSpecified = new System.Windows.Forms.CheckBox();
            this.lblVehPhone = new System.Windows.Forms.Label();
            this.lblVehName = new System.Windows.Forms.Label();
            this.tpDriver = new System.Windows.Forms.TabPage();
            this.tbDrvPassword = new System.Windows.Forms.TextBox();
            this.lblDrvPassword = new System.Windows.Forms.Label();
            this.tbDrvLogin = new System.Windows.Forms.TextBox();
            this.lblDrvLogin = new System.Windows.Forms.Label();
            this.cbDrvActive = new System.Windows.Forms.CheckBox();
            this.tbDrvPhone = new System.Windows.Forms.TextBox();
            this.tbDrvName = new System.Windows.Forms.TextBox();
            this.cbDrvActiveSpecified = new System.Windows.Forms.CheckBox();
            this.lblDrvPhone = new System.Windows.Forms.Label();
            this.lblDrvName = new System.Windows.Forms.Label();
            this.tpMessage = new System.Windows.Forms.TabPage();
            this.tbMsgText = new System.Windows.Forms.TextBox();
            this.tpAttribute = new System.Windows.Forms.TabPage();
            this.cbAttrRequired = new System.Windows.Forms.CheckBox();
            this.cbAttrReadOnly = new System.Windows.Forms.CheckBox();
            this.lblAttrInputType = new System.Windows.Forms.Label();
            this.cbAttrInputType = new System.Windows.Forms.ComboBox();
            this.tbAttrID = new System.Windows.Forms.TextBox();
            this.lblAttrID = new System.Windows.Forms.Label();
            this.cbAttrActive = new System.Windows.Forms.CheckBox();
            this.cbAttrActiveSpecified = new System.Windows.Forms.CheckBox();
            this.cbAttrType = new System.Windows.Forms.CheckBox();
            this.cbAttrTypeSpecified = new System.Windows.Forms.CheckBox();
            this.tbAttrLP = new System.Windows.Forms.TextBox();
            this.tbAttrName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tpDownload = new System.Windows.Forms.TabPage();
            this.btnDownload = new System.Windows.Forms.Button();
            this.tbDesFileName = new System.Windows.Forms.TextBox();
            this.tbFtpUrl = new System.Windows.Forms.TextBox();
            this.lblDesFileName = new System.Windows.Forms.Label();
            this.lblFtpUrl = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cbVehicle = new System.Windows.Forms.ComboBox();
            this.lblFunction = new System.Windows.Forms.Label();
            this.lblVehicle = new System.Windows.Forms.Label();
            this.lblDriver = new System.Windows.Forms.Label();
            this.cbDriver = new System.Windows.Forms.ComboBox();
            this.btnInitLists = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
            this.tabControl1.SuspendLayout();
            this.tpOutput.SuspendLayout();
            this.tpSOAP.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tcEditPages.SuspendLayout();
            this.tpVahicle.SuspendLayout();
            this.tpDriver.SuspendLayout();
            this.tpMessage.SuspendLayout();
            this.tpAttribute.SuspendLayout();
            this.tpDownload.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReport
            // 
            this.btnReport.Font = new System.Drawing.Font("Verdana", 10F);
            this.btnReport.Location = new System.Drawing.Point(7, 7);
            this.btnReport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(115, 28);
            this.btnReport.TabIndex = 0;
            this.btnReport.TabStop = false;
            this.btnReport.Text = "Report def.";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // cbFunction
            // 
            this.cbFunction.DisplayMember = "0";
            this.cbFunction.DropDownHeight = 300;
            this.cbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunction.DropDownWidth = 800;
            this.cbFunction.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbFunction.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbFunction.IntegralHeight = false;
            this.cbFunction.Items.AddRange(new object[] {
            "Atrybuty zadań i ich ładunków (Attributes)",
            "Tabor (Vehicles)",
            "Kierowcy (Drivers)",
            "Wiadomości (Messages)",
            "Lista załączników (Attachments)",
            "Historia statusów zadań (Task history)",
            "Lista zadań pojazdu (Tasks on vahicle)",
            "Lista raportów (Reports - headers)",
            "Lista definicji raportów (Reports - full drf.)",
            "Raporty - Obsługa codzienna (DailyService)",
            "Raporty - Zdarzenia (Events)",
            "Raporty - Zadania zleceń (Tasks)"});
            this.cbFunction.Location = new System.Drawing.Point(95, 13);
            this.cbFunction.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbFunction.Name = "cbFunction";
            this.cbFunction.Size = new System.Drawing.Size(278, 24);
            this.cbFunction.TabIndex = 0;
            // 
            // dtIfModifiedSince
            // 
            this.dtIfModifiedSince.Checked = false;
            this.dtIfModifiedSince.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dtIfModifiedSince.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtIfModifiedSince.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtIfModifiedSince.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtIfModifiedSince.Location = new System.Drawing.Point(718, 13);
            this.dtIfModifiedSince.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtIfModifiedSince.Name = "dtIfModifiedSince";
            this.dtIfModifiedSince.ShowCheckBox = true;
            this.dtIfModifiedSince.Size = new System.Drawing.Size(207, 24);
            this.dtIfModifiedSince.TabIndex = 1;
            this.dtIfModifiedSince.Value = new System.DateTime(2014, 1, 23, 9, 6, 0, 0);
            // 
            // lblIfModifiedSince
            // 
            this.lblIfModifiedSince.AutoSize = true;
            this.lblIfModifiedSince.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblIfModifiedSince.Location = new System.Drawing.Point(582, 16);
            this.lblIfModifiedSince.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIfModifiedSince.Name = "lblIfModifiedSince";
            this.lblIfModifiedSince.Size = new System.Drawing.Size(128, 17);
            this.lblIfModifiedSince.TabIndex = 6;
            this.lblIfModifiedSince.Text = "If modified since:";
            // 
            // cbReport
            // 
            this.cbReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReport.DropDownWidth = 400;
            this.cbReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbReport.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbReport.Location = new System.Drawing.Point(186, 10);
            this.cbReport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbReport.Name = "cbReport";
            this.cbReport.Size = new System.Drawing.Size(181, 24);
            this.cbReport.TabIndex = 8;
            // 
            // cbReportSrc
            // 
            this.cbReportSrc.AutoSize = true;
            this.cbReportSrc.Font = new System.Drawing.Font("Verdana", 10F);
            this.cbReportSrc.Location = new System.Drawing.Point(130, 12);
            this.cbReportSrc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbReportSrc.Name = "cbReportSrc";
            this.cbReportSrc.Size = new System.Drawing.Size(48, 21);
            this.cbReportSrc.TabIndex = 9;
            this.cbReportSrc.TabStop = false;
            this.cbReportSrc.Text = "src";
            this.cbReportSrc.UseVisualStyleBackColor = true;
            // 
            // rtbLog
            // 
            this.rtbLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbLog.BackColor = System.Drawing.SystemColors.Info;
            this.rtbLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbLog.CausesValidation = false;
            this.rtbLog.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.rtbLog.Location = new System.Drawing.Point(942, 11);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.ReadOnly = true;
            this.rtbLog.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtbLog.ShowSelectionMargin = true;
            this.rtbLog.Size = new System.Drawing.Size(296, 195);
            this.rtbLog.TabIndex = 22;
            this.rtbLog.TabStop = false;
            this.rtbLog.Text = "";
            this.rtbLog.WordWrap = false;
            // 
            // cbOrder
            // 
            this.cbOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrder.DropDownWidth = 400;
            this.cbOrder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbOrder.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOrder.Location = new System.Drawing.Point(186, 37);
            this.cbOrder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbOrder.Name = "cbOrder";
            this.cbOrder.Size = new System.Drawing.Size(181, 24);
            this.cbOrder.TabIndex = 24;
            // 
            // btnOrder
            // 
            this.btnOrder.Font = new System.Drawing.Font("Verdana", 10F);
            this.btnOrder.Location = new System.Drawing.Point(7, 34);
            this.btnOrder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(115, 28);
            this.btnOrder.TabIndex = 23;
            this.btnOrder.TabStop = false;
            this.btnOrder.Text = "Order def.";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tpOutput);
            this.tabControl1.Controls.Add(this.tpSOAP);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(12, 188);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(923, 495);
            this.tabControl1.TabIndex = 26;
            // 
            // tpOutput
            // 
            this.tpOutput.Controls.Add(this.lblLastId);
            this.tpOutput.Controls.Add(this.lblLastId_cpt);
            this.tpOutput.Controls.Add(this.lblResponseStatus);
            this.tpOutput.Controls.Add(this.lblResponseStatus_cpt);
            this.tpOutput.Controls.Add(this.tbResponseFailCause);
            this.tpOutput.Controls.Add(this.tbOutput);
            this.tpOutput.Location = new System.Drawing.Point(4, 25);
            this.tpOutput.Name = "tpOutput";
            this.tpOutput.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpOutput.Size = new System.Drawing.Size(915, 466);
            this.tpOutput.TabIndex = 1;
            this.tpOutput.Text = "Output Content";
            this.tpOutput.UseVisualStyleBackColor = true;
            // 
            // lblLastId
            // 
            this.lblLastId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLastId.AutoSize = true;
            this.lblLastId.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblLastId.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.lblLastId.Location = new System.Drawing.Point(397, 343);
            this.lblLastId.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLastId.Name = "lblLastId";
            this.lblLastId.Size = new System.Drawing.Size(48, 17);
            this.lblLastId.TabIndex = 21;
            this.lblLastId.Text = "0000";
            // 
            // lblLastId_cpt
            // 
            this.lblLastId_cpt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLastId_cpt.AutoSize = true;
            this.lblLastId_cpt.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblLastId_cpt.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.lblLastId_cpt.Location = new System.Drawing.Point(326, 343);
            this.lblLastId_cpt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLastId_cpt.Name = "lblLastId_cpt";
            this.lblLastId_cpt.Size = new System.Drawing.Size(63, 17);
            this.lblLastId_cpt.TabIndex = 20;
            this.lblLastId_cpt.Text = "Last Id:";
            // 
            // lblResponseStatus
            // 
            this.lblResponseStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblResponseStatus.AutoSize = true;
            this.lblResponseStatus.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblResponseStatus.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.lblResponseStatus.Location = new System.Drawing.Point(148, 343);
            this.lblResponseStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResponseStatus.Name = "lblResponseStatus";
            this.lblResponseStatus.Size = new System.Drawing.Size(49, 17);
            this.lblResponseStatus.TabIndex = 19;
            this.lblResponseStatus.Text = "STAT";
            // 
            // lblResponseStatus_cpt
            // 
            this.lblResponseStatus_cpt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblResponseStatus_cpt.AutoSize = true;
            this.lblResponseStatus_cpt.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblResponseStatus_cpt.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.lblResponseStatus_cpt.Location = new System.Drawing.Point(7, 343);
            this.lblResponseStatus_cpt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResponseStatus_cpt.Name = "lblResponseStatus_cpt";
            this.lblResponseStatus_cpt.Size = new System.Drawing.Size(133, 17);
            this.lblResponseStatus_cpt.TabIndex = 18;
            this.lblResponseStatus_cpt.Text = "Response status:";
            // 
            // tbResponseFailCause
            // 
            this.tbResponseFailCause.AcceptsReturn = true;
            this.tbResponseFailCause.AcceptsTab = true;
            this.tbResponseFailCause.BackColor = System.Drawing.Color.SeaShell;
            this.tbResponseFailCause.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResponseFailCause.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbResponseFailCause.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbResponseFailCause.ForeColor = System.Drawing.Color.Red;
            this.tbResponseFailCause.Location = new System.Drawing.Point(3, 364);
            this.tbResponseFailCause.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbResponseFailCause.Multiline = true;
            this.tbResponseFailCause.Name = "tbResponseFailCause";
            this.tbResponseFailCause.ReadOnly = true;
            this.tbResponseFailCause.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbResponseFailCause.Size = new System.Drawing.Size(909, 99);
            this.tbResponseFailCause.TabIndex = 1;
            this.tbResponseFailCause.TabStop = false;
            // 
            // tbOutput
            // 
            this.tbOutput.AcceptsReturn = true;
            this.tbOutput.AcceptsTab = true;
            this.tbOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tbOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOutput.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbOutput.Location = new System.Drawing.Point(3, 3);
            this.tbOutput.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbOutput.Multiline = true;
            this.tbOutput.Name = "tbOutput";
            this.tbOutput.ReadOnly = true;
            this.tbOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbOutput.Size = new System.Drawing.Size(909, 336);
            this.tbOutput.TabIndex = 0;
            this.tbOutput.TabStop = false;
            // 
            // tpSOAP
            // 
            this.tpSOAP.Controls.Add(this.tbSOAP);
            this.tpSOAP.Location = new System.Drawing.Point(4, 25);
            this.tpSOAP.Name = "tpSOAP";
            this.tpSOAP.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpSOAP.Size = new System.Drawing.Size(915, 466);
            this.tpSOAP.TabIndex = 0;
            this.tpSOAP.Text = "SOAP Content";
            this.tpSOAP.UseVisualStyleBackColor = true;
            // 
            // tbSOAP
            // 
            this.tbSOAP.AcceptsReturn = true;
            this.tbSOAP.AcceptsTab = true;
            this.tbSOAP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSOAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSOAP.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSOAP.Location = new System.Drawing.Point(3, 3);
            this.tbSOAP.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbSOAP.Multiline = true;
            this.tbSOAP.Name = "tbSOAP";
            this.tbSOAP.ReadOnly = true;
            this.tbSOAP.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbSOAP.Size = new System.Drawing.Size(909, 460);
            this.tbSOAP.TabIndex = 27;
            this.tbSOAP.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.propertyEditor);
            this.tabPage1.Controls.Add(this.btnReport);
            this.tabPage1.Controls.Add(this.cbReport);
            this.tabPage1.Controls.Add(this.cbReportSrc);
            this.tabPage1.Controls.Add(this.btnOrder);
            this.tabPage1.Controls.Add(this.btnSendOrders);
            this.tabPage1.Controls.Add(this.cbOrder);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage1.Size = new System.Drawing.Size(915, 466);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "Other";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // propertyEditor
            // 
            this.propertyEditor.BackColor = System.Drawing.SystemColors.MenuBar;
            this.propertyEditor.CategoryForeColor = System.Drawing.Color.Maroon;
            this.propertyEditor.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyEditor.Font = new System.Drawing.Font("Tahoma", 10F);
            this.propertyEditor.HelpBackColor = System.Drawing.SystemColors.Info;
            this.propertyEditor.HelpForeColor = System.Drawing.SystemColors.InfoText;
            this.propertyEditor.LineColor = System.Drawing.SystemColors.Control;
            this.propertyEditor.Location = new System.Drawing.Point(374, 3);
            this.propertyEditor.Name = "propertyEditor";
            this.propertyEditor.SelectedObject = this;
            this.propertyEditor.Size = new System.Drawing.Size(538, 460);
            this.propertyEditor.TabIndex = 39;
            this.propertyEditor.UseCompatibleTextRendering = true;
            // 
            // btnSendOrders
            // 
            this.btnSendOrders.BackColor = System.Drawing.Color.Snow;
            this.btnSendOrders.Font = new System.Drawing.Font("Verdana", 10F);
            this.btnSendOrders.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnSendOrders.Location = new System.Drawing.Point(7, 70);
            this.btnSendOrders.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSendOrders.Name = "btnSendOrders";
            this.btnSendOrders.Size = new System.Drawing.Size(115, 28);
            this.btnSendOrders.TabIndex = 38;
            this.btnSendOrders.TabStop = false;
            this.btnSendOrders.Text = "Send Orders";
            this.btnSendOrders.UseVisualStyleBackColor = false;
            this.btnSendOrders.Click += new System.EventHandler(this.btnSendOrders_Click);
            // 
            // btnTEST
            // 
            this.btnTEST.BackColor = System.Drawing.Color.Snow;
            this.btnTEST.Font = new System.Drawing.Font("Verdana", 10F);
            this.btnTEST.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnTEST.Location = new System.Drawing.Point(828, 143);
            this.btnTEST.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnTEST.Name = "btnTEST";
            this.btnTEST.Size = new System.Drawing.Size(97, 36);
            this.btnTEST.TabIndex = 37;
            this.btnTEST.TabStop = false;
            this.btnTEST.Text = "Run TEST";
            this.btnTEST.UseVisualStyleBackColor = false;
            this.btnTEST.Click += new System.EventHandler(this.btnTEST_Click);
            // 
            // rtbCallHistory
            // 
            this.rtbCallHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbCallHistory.BackColor = System.Drawing.Color.Snow;
            this.rtbCallHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbCallHistory.CausesValidation = false;
            this.rtbCallHistory.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.rtbCallHistory.Location = new System.Drawing.Point(942, 212);
            this.rtbCallHistory.Name = "rtbCallHistory";
            this.rtbCallHistory.ReadOnly = true;
            this.rtbCallHistory.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtbCallHistory.ShowSelectionMargin = true;
            this.rtbCallHistory.Size = new System.Drawing.Size(296, 471);
            this.rtbCallHistory.TabIndex = 30;
            this.rtbCallHistory.TabStop = false;
            this.rtbCallHistory.Text = "";
            this.rtbCallHistory.WordWrap = false;
            // 
            // btnRunFunction
            // 
            this.btnRunFunction.BackColor = System.Drawing.Color.Snow;
            this.btnRunFunction.Font = new System.Drawing.Font("Verdana", 10F);
            this.btnRunFunction.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnRunFunction.Location = new System.Drawing.Point(381, 11);
            this.btnRunFunction.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRunFunction.Name = "btnRunFunction";
            this.btnRunFunction.Size = new System.Drawing.Size(80, 28);
            this.btnRunFunction.TabIndex = 1;
            this.btnRunFunction.TabStop = false;
            this.btnRunFunction.Text = "Execute";
            this.btnRunFunction.UseVisualStyleBackColor = false;
            this.btnRunFunction.Click += new System.EventHandler(this.btnFunction_Click);
            // 
            // tcEditPages
            // 
            this.tcEditPages.Controls.Add(this.tpVahicle);
            this.tcEditPages.Controls.Add(this.tpDriver);
            this.tcEditPages.Controls.Add(this.tpMessage);
            this.tcEditPages.Controls.Add(this.tpAttribute);
            this.tcEditPages.Controls.Add(this.tpDownload);
            this.tcEditPages.Location = new System.Drawing.Point(12, 46);
            this.tcEditPages.Name = "tcEditPages";
            this.tcEditPages.SelectedIndex = 0;
            this.tcEditPages.Size = new System.Drawing.Size(555, 137);
            this.tcEditPages.TabIndex = 39;
            // 
            // tpVahicle
            // 
            this.tpVahicle.BackColor = System.Drawing.Color.GhostWhite;
            this.tpVahicle.Controls.Add(this.cbVehActive);
            this.tpVahicle.Controls.Add(this.tbVehPhone);
            this.tpVahicle.Controls.Add(this.tbVehName);
            this.tpVahicle.Controls.Add(this.cbVehActiveSpecified);
            this.tpVahicle.Controls.Add(this.lblVehPhone);
            this.tpVahicle.Controls.Add(this.lblVehName);
            this.tpVahicle.Location = new System.Drawing.Point(4, 25);
            this.tpVahicle.Name = "tpVahicle";
            this.tpVahicle.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpVahicle.Size = new System.Drawing.Size(547, 108);
            this.tpVahicle.TabIndex = 1;
            this.tpVahicle.Text = "Vahicle";
            // 
            // cbVehActive
            // 
            this.cbVehActive.AutoSize = true;
            this.cbVehActive.Checked = true;
            this.cbVehActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVehActive.Font = new System.Drawing.Font("Verdana", 10F);
            this.cbVehActive.Location = new System.Drawing.Point(128, 75);
            this.cbVehActive.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbVehActive.Name = "cbVehActive";
            this.cbVehActive.Size = new System.Drawing.Size(69, 21);
            this.cbVehActive.TabIndex = 13;
            this.cbVehActive.TabStop = false;
            this.cbVehActive.Text = "Active";
            this.cbVehActive.UseVisualStyleBackColor = true;
            // 
            // tbVehPhone
            // 
            this.tbVehPhone.Location = new System.Drawing.Point(76, 43);
            this.tbVehPhone.Name = "tbVehPhone";
            this.tbVehPhone.Size = new System.Drawing.Size(187, 24);
            this.tbVehPhone.TabIndex = 12;
            // 
            // tbVehName
            // 
            this.tbVehName.Location = new System.Drawing.Point(76, 13);
            this.tbVehName.Name = "tbVehName";
            this.tbVehName.Size = new System.Drawing.Size(187, 24);
            this.tbVehName.TabIndex = 11;
            // 
            // cbVehActiveSpecified
            // 
            this.cbVehActiveSpecified.AutoSize = true;
            this.cbVehActiveSpecified.Checked = true;
            this.cbVehActiveSpecified.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVehActiveSpecified.Font = new System.Drawing.Font("Verdana", 10F);
            this.cbVehActiveSpecified.Location = new System.Drawing.Point(19, 75);
            this.cbVehActiveSpecified.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbVehActiveSpecified.Name = "cbVehActiveSpecified";
            this.cbVehActiveSpecified.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbVehActiveSpecified.Size = new System.Drawing.Size(101, 21);
            this.cbVehActiveSpecified.TabIndex = 10;
            this.cbVehActiveSpecified.TabStop = false;
            this.cbVehActiveSpecified.Text = "Status =>";
            this.cbVehActiveSpecified.UseVisualStyleBackColor = true;
            // 
            // lblVehPhone
            // 
            this.lblVehPhone.AutoSize = true;
            this.lblVehPhone.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblVehPhone.Location = new System.Drawing.Point(16, 46);
            this.lblVehPhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVehPhone.Name = "lblVehPhone";
            this.lblVehPhone.Size = new System.Drawing.Size(57, 17);
            this.lblVehPhone.TabIndex = 8;
            this.lblVehPhone.Text = "Phone:";
            // 
            // lblVehName
            // 
            this.lblVehName.AutoSize = true;
            this.lblVehName.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblVehName.Location = new System.Drawing.Point(16, 16);
            this.lblVehName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVehName.Name = "lblVehName";
            this.lblVehName.Size = new System.Drawing.Size(53, 17);
            this.lblVehName.TabIndex = 7;
            this.lblVehName.Text = "Name:";
            // 
            // tpDriver
            // 
            this.tpDriver.BackColor = System.Drawing.Color.GhostWhite;
            this.tpDriver.Controls.Add(this.tbDrvPassword);
            this.tpDriver.Controls.Add(this.lblDrvPassword);
            this.tpDriver.Controls.Add(this.tbDrvLogin);
            this.tpDriver.Controls.Add(this.lblDrvLogin);
            this.tpDriver.Controls.Add(this.cbDrvActive);
            this.tpDriver.Controls.Add(this.tbDrvPhone);
            this.tpDriver.Controls.Add(this.tbDrvName);
            this.tpDriver.Controls.Add(this.cbDrvActiveSpecified);
            this.tpDriver.Controls.Add(this.lblDrvPhone);
            this.tpDriver.Controls.Add(this.lblDrvName);
            this.tpDriver.Location = new System.Drawing.Point(4, 25);
            this.tpDriver.Name = "tpDriver";
            this.tpDriver.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpDriver.Size = new System.Drawing.Size(547, 108);
            this.tpDriver.TabIndex = 0;
            this.tpDriver.Text = "Driver";
            // 
            // tbDrvPassword
            // 
            this.tbDrvPassword.Location = new System.Drawing.Point(377, 73);
            this.tbDrvPassword.Name = "tbDrvPassword";
            this.tbDrvPassword.Size = new System.Drawing.Size(84, 24);
            this.tbDrvPassword.TabIndex = 25;
            // 
            // lblDrvPassword
            // 
            this.lblDrvPassword.AutoSize = true;
            this.lblDrvPassword.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblDrvPassword.Location = new System.Drawing.Point(290, 76);
            this.lblDrvPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDrvPassword.Name = "lblDrvPassword";
            this.lblDrvPassword.Size = new System.Drawing.Size(82, 17);
            this.lblDrvPassword.TabIndex = 24;
            this.lblDrvPassword.Text = "password:";
            // 
            // tbDrvLogin
            // 
            this.tbDrvLogin.Location = new System.Drawing.Point(377, 43);
            this.tbDrvLogin.Name = "tbDrvLogin";
            this.tbDrvLogin.Size = new System.Drawing.Size(84, 24);
            this.tbDrvLogin.TabIndex = 23;
            // 
            // lblDrvLogin
            // 
            this.lblDrvLogin.AutoSize = true;
            this.lblDrvLogin.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblDrvLogin.Location = new System.Drawing.Point(290, 46);
            this.lblDrvLogin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDrvLogin.Name = "lblDrvLogin";
            this.lblDrvLogin.Size = new System.Drawing.Size(47, 17);
            this.lblDrvLogin.TabIndex = 22;
            this.lblDrvLogin.Text = "login:";
            // 
            // cbDrvActive
            // 
            this.cbDrvActive.AutoSize = true;
            this.cbDrvActive.Checked = true;
            this.cbDrvActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDrvActive.Font = new System.Drawing.Font("Verdana", 10F);
            this.cbDrvActive.Location = new System.Drawing.Point(128, 75);
            this.cbDrvActive.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbDrvActive.Name = "cbDrvActive";
            this.cbDrvActive.Size = new System.Drawing.Size(69, 21);
            this.cbDrvActive.TabIndex = 21;
            this.cbDrvActive.TabStop = false;
            this.cbDrvActive.Text = "Active";
            this.cbDrvActive.UseVisualStyleBackColor = true;
            // 
            // tbDrvPhone
            // 
            this.tbDrvPhone.Location = new System.Drawing.Point(76, 43);
            this.tbDrvPhone.Name = "tbDrvPhone";
            this.tbDrvPhone.Size = new System.Drawing.Size(187, 24);
            this.tbDrvPhone.TabIndex = 20;
            // 
            // tbDrvName
            // 
            this.tbDrvName.Location = new System.Drawing.Point(76, 13);
            this.tbDrvName.Name = "tbDrvName";
            this.tbDrvName.Size = new System.Drawing.Size(453, 24);
            this.tbDrvName.TabIndex = 19;
            // 
            // cbDrvActiveSpecified
            // 
            this.cbDrvActiveSpecified.AutoSize = true;
            this.cbDrvActiveSpecified.Checked = true;
            this.cbDrvActiveSpecified.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDrvActiveSpecified.Font = new System.Drawing.Font("Verdana", 10F);
            this.cbDrvActiveSpecified.Location = new System.Drawing.Point(19, 75);
            this.cbDrvActiveSpecified.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbDrvActiveSpecified.Name = "cbDrvActiveSpecified";
            this.cbDrvActiveSpecified.Size = new System.Drawing.Size(101, 21);
            this.cbDrvActiveSpecified.TabIndex = 18;
            this.cbDrvActiveSpecified.TabStop = false;
            this.cbDrvActiveSpecified.Text = "Status =>";
            this.cbDrvActiveSpecified.UseVisualStyleBackColor = true;
            // 
            // lblDrvPhone
            // 
            this.lblDrvPhone.AutoSize = true;
            this.lblDrvPhone.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblDrvPhone.Location = new System.Drawing.Point(16, 46);
            this.lblDrvPhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDrvPhone.Name = "lblDrvPhone";
            this.lblDrvPhone.Size = new System.Drawing.Size(57, 17);
            this.lblDrvPhone.TabIndex = 17;
            this.lblDrvPhone.Text = "Phone:";
            // 
            // lblDrvName
            // 
            this.lblDrvName.AutoSize = true;
            this.lblDrvName.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblDrvName.Location = new System.Drawing.Point(16, 16);
            this.lblDrvName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDrvName.Name = "lblDrvName";
            this.lblDrvName.Size = new System.Drawing.Size(53, 17);
            this.lblDrvName.TabIndex = 16;
            this.lblDrvName.Text = "Name:";
            // 
            // tpMessage
            // 
            this.tpMessage.BackColor = System.Drawing.Color.GhostWhite;
            this.tpMessage.Controls.Add(this.tbMsgText);
            this.tpMessage.Location = new System.Drawing.Point(4, 25);
            this.tpMessage.Name = "tpMessage";
            this.tpMessage.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpMessage.Size = new System.Drawing.Size(547, 108);
            this.tpMessage.TabIndex = 2;
            this.tpMessage.Text = "Message";
            // 
            // tbMsgText
            // 
            this.tbMsgText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMsgText.Location = new System.Drawing.Point(6, 7);
            this.tbMsgText.Multiline = true;
            this.tbMsgText.Name = "tbMsgText";
            this.tbMsgText.Size = new System.Drawing.Size(535, 95);
            this.tbMsgText.TabIndex = 26;
            this.tbMsgText.Text = "Wiadomość testowa z FenmeDor";
            // 
            // tpAttribute
            // 
            this.tpAttribute.BackColor = System.Drawing.Color.GhostWhite;
            this.tpAttribute.Controls.Add(this.cbAttrRequired);
            this.tpAttribute.Controls.Add(this.cbAttrReadOnly);
            this.tpAttribute.Controls.Add(this.lblAttrInputType);
            this.tpAttribute.Controls.Add(this.cbAttrInputType);
            this.tpAttribute.Controls.Add(this.tbAttrID);
            this.tpAttribute.Controls.Add(this.lblAttrID);
            this.tpAttribute.Controls.Add(this.cbAttrActive);
            this.tpAttribute.Controls.Add(this.cbAttrActiveSpecified);
            this.tpAttribute.Controls.Add(this.cbAttrType);
            this.tpAttribute.Controls.Add(this.cbAttrTypeSpecified);
            this.tpAttribute.Controls.Add(this.tbAttrLP);
            this.tpAttribute.Controls.Add(this.tbAttrName);
            this.tpAttribute.Controls.Add(this.label1);
            this.tpAttribute.Controls.Add(this.label2);
            this.tpAttribute.Location = new System.Drawing.Point(4, 25);
            this.tpAttribute.Name = "tpAttribute";
            this.tpAttribute.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpAttribute.Size = new System.Drawing.Size(547, 108);
            this.tpAttribute.TabIndex = 3;
            this.tpAttribute.Text = "Attribute";
            // 
            // cbAttrRequired
            // 
            this.cbAttrRequired.AutoSize = true;
            this.cbAttrRequired.Font = new System.Drawing.Font("Verdana", 10F);
            this.cbAttrRequired.Location = new System.Drawing.Point(440, 46);
            this.cbAttrRequired.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbAttrRequired.Name = "cbAttrRequired";
            this.cbAttrRequired.Size = new System.Drawing.Size(89, 21);
            this.cbAttrRequired.TabIndex = 45;
            this.cbAttrRequired.TabStop = false;
            this.cbAttrRequired.Text = "Required";
            this.cbAttrRequired.UseVisualStyleBackColor = true;
            // 
            // cbAttrReadOnly
            // 
            this.cbAttrReadOnly.AutoSize = true;
            this.cbAttrReadOnly.Font = new System.Drawing.Font("Verdana", 10F);
            this.cbAttrReadOnly.Location = new System.Drawing.Point(334, 46);
            this.cbAttrReadOnly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbAttrReadOnly.Name = "cbAttrReadOnly";
            this.cbAttrReadOnly.Size = new System.Drawing.Size(98, 21);
            this.cbAttrReadOnly.TabIndex = 44;
            this.cbAttrReadOnly.TabStop = false;
            this.cbAttrReadOnly.Text = "Read Only";
            this.cbAttrReadOnly.UseVisualStyleBackColor = true;
            // 
            // lblAttrInputType
            // 
            this.lblAttrInputType.AutoSize = true;
            this.lblAttrInputType.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblAttrInputType.Location = new System.Drawing.Point(283, 76);
            this.lblAttrInputType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAttrInputType.Name = "lblAttrInputType";
            this.lblAttrInputType.Size = new System.Drawing.Size(88, 17);
            this.lblAttrInputType.TabIndex = 43;
            this.lblAttrInputType.Text = "Input type:";
            // 
            // cbAttrInputType
            // 
            this.cbAttrInputType.DisplayMember = "0";
            this.cbAttrInputType.DropDownHeight = 300;
            this.cbAttrInputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAttrInputType.DropDownWidth = 800;
            this.cbAttrInputType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbAttrInputType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbAttrInputType.IntegralHeight = false;
            this.cbAttrInputType.Items.AddRange(new object[] {
            "text",
            "number",
            "float"});
            this.cbAttrInputType.Location = new System.Drawing.Point(379, 73);
            this.cbAttrInputType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbAttrInputType.MaxDropDownItems = 3;
            this.cbAttrInputType.Name = "cbAttrInputType";
            this.cbAttrInputType.Size = new System.Drawing.Size(150, 24);
            this.cbAttrInputType.TabIndex = 42;
            // 
            // tbAttrID
            // 
            this.tbAttrID.Location = new System.Drawing.Point(489, 13);
            this.tbAttrID.Name = "tbAttrID";
            this.tbAttrID.Size = new System.Drawing.Size(40, 24);
            this.tbAttrID.TabIndex = 29;
            this.tbAttrID.Text = "0";
            // 
            // lblAttrID
            // 
            this.lblAttrID.AutoSize = true;
            this.lblAttrID.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblAttrID.Location = new System.Drawing.Point(452, 16);
            this.lblAttrID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAttrID.Name = "lblAttrID";
            this.lblAttrID.Size = new System.Drawing.Size(30, 17);
            this.lblAttrID.TabIndex = 33;
            this.lblAttrID.Text = "ID:";
            // 
            // cbAttrActive
            // 
            this.cbAttrActive.AutoSize = true;
            this.cbAttrActive.Checked = true;
            this.cbAttrActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAttrActive.Font = new System.Drawing.Font("Verdana", 10F);
            this.cbAttrActive.Location = new System.Drawing.Point(128, 75);
            this.cbAttrActive.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbAttrActive.Name = "cbAttrActive";
            this.cbAttrActive.Size = new System.Drawing.Size(69, 21);
            this.cbAttrActive.TabIndex = 33;
            this.cbAttrActive.TabStop = false;
            this.cbAttrActive.Text = "Active";
            this.cbAttrActive.UseVisualStyleBackColor = true;
            // 
            // cbAttrActiveSpecified
            // 
            this.cbAttrActiveSpecified.AutoSize = true;
            this.cbAttrActiveSpecified.Checked = true;
            this.cbAttrActiveSpecified.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAttrActiveSpecified.Font = new System.Drawing.Font("Verdana", 10F);
            this.cbAttrActiveSpecified.Location = new System.Drawing.Point(19, 75);
            this.cbAttrActiveSpecified.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbAttrActiveSpecified.Name = "cbAttrActiveSpecified";
            this.cbAttrActiveSpecified.Size = new System.Drawing.Size(101, 21);
            this.cbAttrActiveSpecified.TabIndex = 32;
            this.cbAttrActiveSpecified.TabStop = false;
            this.cbAttrActiveSpecified.Text = "Status =>";
            this.cbAttrActiveSpecified.UseVisualStyleBackColor = true;
            // 
            // cbAttrType
            // 
            this.cbAttrType.AutoSize = true;
            this.cbAttrType.Checked = true;
            this.cbAttrType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAttrType.Font = new System.Drawing.Font("Verdana", 10F);
            this.cbAttrType.Location = new System.Drawing.Point(128, 46);
            this.cbAttrType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbAttrType.Name = "cbAttrType";
            this.cbAttrType.Size = new System.Drawing.Size(171, 21);
            this.cbAttrType.TabIndex = 31;
            this.cbAttrType.TabStop = false;
            this.cbAttrType.Text = "Task [  ] / Cargo [x]";
            this.cbAttrType.UseVisualStyleBackColor = true;
            // 
            // cbAttrTypeSpecified
            // 
            this.cbAttrTypeSpecified.AutoSize = true;
            this.cbAttrTypeSpecified.Checked = true;
            this.cbAttrTypeSpecified.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAttrTypeSpecified.Font = new System.Drawing.Font("Verdana", 10F);
            this.cbAttrTypeSpecified.Location = new System.Drawing.Point(19, 46);
            this.cbAttrTypeSpecified.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbAttrTypeSpecified.Name = "cbAttrTypeSpecified";
            this.cbAttrTypeSpecified.Size = new System.Drawing.Size(88, 21);
            this.cbAttrTypeSpecified.TabIndex = 30;
            this.cbAttrTypeSpecified.TabStop = false;
            this.cbAttrTypeSpecified.Text = "Type =>";
            this.cbAttrTypeSpecified.UseVisualStyleBackColor = true;
            // 
            // tbAttrLP
            // 
            this.tbAttrLP.Location = new System.Drawing.Point(405, 13);
            this.tbAttrLP.Name = "tbAttrLP";
            this.tbAttrLP.Size = new System.Drawing.Size(40, 24);
            this.tbAttrLP.TabIndex = 28;
            this.tbAttrLP.Text = "0";
            // 
            // tbAttrName
            // 
            this.tbAttrName.Location = new System.Drawing.Point(76, 13);
            this.tbAttrName.Name = "tbAttrName";
            this.tbAttrName.Size = new System.Drawing.Size(285, 24);
            this.tbAttrName.TabIndex = 27;
            this.tbAttrName.Text = "waga";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 10F);
            this.label1.Location = new System.Drawing.Point(368, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 17);
            this.label1.TabIndex = 26;
            this.label1.Text = "LP:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 10F);
            this.label2.Location = new System.Drawing.Point(16, 16);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 17);
            this.label2.TabIndex = 25;
            this.label2.Text = "Name:";
            // 
            // tpDownload
            // 
            this.tpDownload.BackColor = System.Drawing.Color.GhostWhite;
            this.tpDownload.Controls.Add(this.btnDownload);
            this.tpDownload.Controls.Add(this.tbDesFileName);
            this.tpDownload.Controls.Add(this.tbFtpUrl);
            this.tpDownload.Controls.Add(this.lblDesFileName);
            this.tpDownload.Controls.Add(this.lblFtpUrl);
            this.tpDownload.Location = new System.Drawing.Point(4, 25);
            this.tpDownload.Name = "tpDownload";
            this.tpDownload.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpDownload.Size = new System.Drawing.Size(547, 108);
            this.tpDownload.TabIndex = 4;
            this.tpDownload.Text = "Download";
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor = System.Drawing.Color.Snow;
            this.btnDownload.Font = new System.Drawing.Font("Verdana", 10F);
            this.btnDownload.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnDownload.Location = new System.Drawing.Point(444, 73);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(88, 26);
            this.btnDownload.TabIndex = 47;
            this.btnDownload.TabStop = false;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseVisualStyleBackColor = false;
            this.btnDownload.Click += new System.EventHandler(this.btnFunction_Click);
            // 
            // tbDesFileName
            // 
            this.tbDesFileName.Location = new System.Drawing.Point(94, 72);
            this.tbDesFileName.Name = "tbDesFileName";
            this.tbDesFileName.Size = new System.Drawing.Size(343, 24);
            this.tbDesFileName.TabIndex = 24;
            // 
            // tbFtpUrl
            // 
            this.tbFtpUrl.Location = new System.Drawing.Point(94, 12);
            this.tbFtpUrl.Multiline = true;
            this.tbFtpUrl.Name = "tbFtpUrl";
            this.tbFtpUrl.Size = new System.Drawing.Size(438, 54);
            this.tbFtpUrl.TabIndex = 23;
            // 
            // lblDesFileName
            // 
            this.lblDesFileName.AutoSize = true;
            this.lblDesFileName.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblDesFileName.Location = new System.Drawing.Point(16, 75);
            this.lblDesFileName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDesFileName.Name = "lblDesFileName";
            this.lblDesFileName.Size = new System.Drawing.Size(71, 17);
            this.lblDesFileName.TabIndex = 22;
            this.lblDesFileName.Text = "Dest file:";
            // 
            // lblFtpUrl
            // 
            this.lblFtpUrl.AutoSize = true;
            this.lblFtpUrl.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblFtpUrl.Location = new System.Drawing.Point(16, 15);
            this.lblFtpUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFtpUrl.Name = "lblFtpUrl";
            this.lblFtpUrl.Size = new System.Drawing.Size(60, 17);
            this.lblFtpUrl.TabIndex = 21;
            this.lblFtpUrl.Text = "Ftp url:";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Snow;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 10F);
            this.btnAdd.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnAdd.Location = new System.Drawing.Point(570, 107);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 36);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnFunction_Click);
            // 
            // cbVehicle
            // 
            this.cbVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVehicle.DropDownWidth = 400;
            this.cbVehicle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbVehicle.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbVehicle.Items.AddRange(new object[] {
            "0 - (nowy) - "});
            this.cbVehicle.Location = new System.Drawing.Point(718, 45);
            this.cbVehicle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbVehicle.MaxDropDownItems = 20;
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.Size = new System.Drawing.Size(207, 24);
            this.cbVehicle.TabIndex = 40;
            this.cbVehicle.SelectedValueChanged += new System.EventHandler(this.cbVehicle_SelectedValueChanged);
            // 
            // lblFunction
            // 
            this.lblFunction.AutoSize = true;
            this.lblFunction.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblFunction.Location = new System.Drawing.Point(13, 16);
            this.lblFunction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFunction.Name = "lblFunction";
            this.lblFunction.Size = new System.Drawing.Size(74, 17);
            this.lblFunction.TabIndex = 41;
            this.lblFunction.Text = "Function:";
            // 
            // lblVehicle
            // 
            this.lblVehicle.AutoSize = true;
            this.lblVehicle.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblVehicle.Location = new System.Drawing.Point(648, 48);
            this.lblVehicle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVehicle.Name = "lblVehicle";
            this.lblVehicle.Size = new System.Drawing.Size(62, 17);
            this.lblVehicle.TabIndex = 42;
            this.lblVehicle.Text = "Vehicle:";
            // 
            // lblDriver
            // 
            this.lblDriver.AutoSize = true;
            this.lblDriver.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblDriver.Location = new System.Drawing.Point(654, 78);
            this.lblDriver.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Size = new System.Drawing.Size(56, 17);
            this.lblDriver.TabIndex = 44;
            this.lblDriver.Text = "Driver:";
            // 
            // cbDriver
            // 
            this.cbDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDriver.DropDownWidth = 400;
            this.cbDriver.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbDriver.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbDriver.Items.AddRange(new object[] {
            "0 - (nowy) - "});
            this.cbDriver.Location = new System.Drawing.Point(718, 75);
            this.cbDriver.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbDriver.MaxDropDownItems = 20;
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.Size = new System.Drawing.Size(207, 24);
            this.cbDriver.TabIndex = 43;
            this.cbDriver.SelectedValueChanged += new System.EventHandler(this.cbDriver_SelectedValueChanged);
            // 
            // btnInitLists
            // 
            this.btnInitLists.BackColor = System.Drawing.Color.Snow;
            this.btnInitLists.Font = new System.Drawing.Font("Verdana", 10F);
            this.btnInitLists.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnInitLists.Location = new System.Drawing.Point(570, 71);
            this.btnInitLists.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnInitLists.Name = "btnInitLists";
            this.btnInitLists.Size = new System.Drawing.Size(70, 36);
            this.btnInitLists.TabIndex = 45;
            this.btnInitLists.TabStop = false;
            this.btnInitLists.Text = "Init";
            this.btnInitLists.UseVisualStyleBackColor = false;
            this.btnInitLists.Click += new System.EventHandler(this.btnInitLists_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Snow;
            this.btnUpdate.Font = new System.Drawing.Font("Verdana", 10F);
            this.btnUpdate.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnUpdate.Location = new System.Drawing.Point(570, 143);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(70, 36);
            this.btnUpdate.TabIndex = 46;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnFunction_Click);
            // 
            // directorySearcher1
            // 
            this.directorySearcher1.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 695);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnInitLists);
            this.Controls.Add(this.lblDriver);
            this.Controls.Add(this.cbDriver);
            this.Controls.Add(this.lblVehicle);
            this.Controls.Add(this.lblFunction);
            this.Controls.Add(this.btnTEST);
            this.Controls.Add(this.tcEditPages);
            this.Controls.Add(this.cbVehicle);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRunFunction);
            this.Controls.Add(this.rtbCallHistory);
            this.Controls.Add(this.rtbLog);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.dtIfModifiedSince);
            this.Controls.Add(this.lblIfModifiedSince);
            this.Controls.Add(this.cbFunction);
            this.Font = new System.Drawing.Font("Verdana", 10F);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jalbero API - FenmeDor Test App";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tpOutput.ResumeLayout(false);
            this.tpOutput.PerformLayout();
            this.tpSOAP.ResumeLayout(false);
            this.tpSOAP.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tcEditPages.ResumeLayout(false);
            this.tpVahicle.ResumeLayout(false);
            this.tpVahicle.PerformLayout();
            this.tpDriver.ResumeLayout(false);
            this.tpDriver.PerformLayout();
            this.tpMessage.ResumeLayout(false);
            this.tpMessage.PerformLayout();
            this.tpAttribute.ResumeLayout(false);
            this.tpAttribute.PerformLayout();
            this.tpDownload.ResumeLayout(false);
            this.tpDownload.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
