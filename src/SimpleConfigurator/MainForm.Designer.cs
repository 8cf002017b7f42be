using System.Windows.Forms;

namespace SimpleConfigurator
{
	partial class MainForm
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
			this.tabControl = new TabControl();
			this.columnToolTip = new ToolTip(this.components);
			this.pnlTop = new FlowLayoutPanel();
			this.tabOwners = new TabPage();
			this.dgvOwners = new DataGridView();
			this.OwnersNumber = new DataGridViewTextBoxColumn();
			this.OwnersPhone = new DataGridViewTextBoxColumn();
			this.OwnersIButton = new DataGridViewTextBoxColumn();
			this.OwnersSMS = new DataGridViewCheckBoxColumn();
			this.OwnersCall = new DataGridViewCheckBoxColumn();
			this.OwnersPower = new DataGridViewCheckBoxColumn();
			this.OwnersTemperature = new DataGridViewCheckBoxColumn();
			this.OwnersGuardNotiffs = new DataGridViewCheckBoxColumn();
			this.OwnersGuardOnCall = new DataGridViewCheckBoxColumn();
			this.OwnersAutoAnswer = new DataGridViewCheckBoxColumn();
			this.tabInputs = new TabPage();
			this.dgvInputs = new DataGridView();
			this.InputsNumber = new DataGridViewTextBoxColumn();
			this.InputsType = new DataGridViewTextBoxColumn();
			this.InputsOnGuard = new DataGridViewCheckBoxColumn();
			this.InputsPartialGuard = new DataGridViewCheckBoxColumn();
			this.InputsTextMessage = new DataGridViewTextBoxColumn();
			this.tabRadio = new TabPage();
			this.dgvRadio = new DataGridView();
			this.RadioNumber = new DataGridViewTextBoxColumn();
			this.RadioCode = new DataGridViewTextBoxColumn();
			this.RadioGuard = new DataGridViewCheckBoxColumn();
			this.RadioPartialGuard = new DataGridViewCheckBoxColumn();
			this.RadioTextMessage = new DataGridViewTextBoxColumn();
			this.tabTemperature = new TabPage();
			this.dgvTemperature = new DataGridView();
			this.TempTreshold = new DataGridViewTextBoxColumn();
			this.TempCurrentTemp = new DataGridViewTextBoxColumn();
			this.TempOnGuard = new DataGridViewCheckBoxColumn();
			this.tabNetwork = new TabPage();
			this.dgvNetwork = new DataGridView();
			this.NetworkCurrentLevel = new DataGridViewTextBoxColumn();
			this.NetworkOnGuard = new DataGridViewCheckBoxColumn();
			this.NetworkPartialGuard = new DataGridViewCheckBoxColumn();
			this.tabExits = new TabPage();
			this.dgvExits = new DataGridView();
			this.Exits_z1 = new DataGridViewCheckBoxColumn();
			this.Exits_z2 = new DataGridViewCheckBoxColumn();
			this.Exits_z3 = new DataGridViewCheckBoxColumn();
			this.Exits_w1 = new DataGridViewCheckBoxColumn();
			this.Exits_w2 = new DataGridViewCheckBoxColumn();
			this.Exits_w3 = new DataGridViewCheckBoxColumn();
			this.Exits_w4 = new DataGridViewCheckBoxColumn();
			this.Exits_w5 = new DataGridViewCheckBoxColumn();
			this.Exits_w6 = new DataGridViewCheckBoxColumn();
			this.Exits_w7 = new DataGridViewCheckBoxColumn();
			this.Exits_w8 = new DataGridViewCheckBoxColumn();
			this.Exits_w9 = new DataGridViewCheckBoxColumn();
			this.Exits_w10 = new DataGridViewCheckBoxColumn();
			this.Exits_w11 = new DataGridViewCheckBoxColumn();
			this.Exits_w12 = new DataGridViewCheckBoxColumn();
			this.Exits_AlarmButton = new DataGridViewCheckBoxColumn();
			this.Exits_Network = new DataGridViewCheckBoxColumn();
			this.Exits_Confirm = new DataGridViewCheckBoxColumn();
			this.tabPower = new TabPage();
			this.dgvPower = new DataGridView();
			this.PowerOnGuard = new DataGridViewCheckBoxColumn();
			this.tabOthers = new TabPage();
			this.tlpOthers = new TableLayoutPanel();
			this.lblMoneyPhone = new Label();
			this.txtMoneyPhone = new TextBox();
			this.lblMoneyCheckIsOn = new Label();
			this.chbMoneyCheckIsOn = new CheckBox();
			this.lblMoneyTreshold = new Label();
			this.txtMoneyTreshold = new TextBox();
			this.lblPinCode = new Label();
			this.txtPinCode = new TextBox();
			this.lblIgnoreTime = new Label();
			this.nudIgnoreTime = new NumericUpDown();
			this.lblNumOfAlarmCircles = new Label();
			this.nudNumOfAlarmCircles = new NumericUpDown();
			this.lblAlarmDelayTime = new Label();
			this.nudAlarmDelayTime = new NumericUpDown();
			this.lblOnGuardDelayTime = new Label();
			this.nudOnGuardDelayTime = new NumericUpDown();
			this.lblDeviceSWVersion = new Label();
			this.txtDeviceSWVersion = new TextBox();
			this.lblWATCHDOG_COUNTER = new Label();
			this.txtWATCHDOG_COUNTER = new TextBox();
			this.lblPort = new Label();
			this.cmbPort = new ComboBox();
			this.btnRead = new Button();
			this.btnWrite = new Button();
			this.btnImportToolTips = new Button();
			this.lblStatus = new Label();
			this.tabControl.SuspendLayout();
			this.tabOwners.SuspendLayout();
			this.tabInputs.SuspendLayout();
			this.tabRadio.SuspendLayout();
			this.tabTemperature.SuspendLayout();
			this.tabNetwork.SuspendLayout();
			this.tabExits.SuspendLayout();
			this.tabPower.SuspendLayout();
			this.tabOthers.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOwners)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvInputs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvRadio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvTemperature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvNetwork)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvExits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPower)).BeginInit();
			this.tlpOthers.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudIgnoreTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNumOfAlarmCircles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAlarmDelayTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOnGuardDelayTime)).BeginInit();
			this.pnlTop.SuspendLayout();
			this.SuspendLayout();
			this.tabControl.Controls.Add(this.tabOwners);
			this.tabControl.Controls.Add(this.tabInputs);
			this.tabControl.Controls.Add(this.tabRadio);
			this.tabControl.Controls.Add(this.tabTemperature);
			this.tabControl.Controls.Add(this.tabNetwork);
			this.tabControl.Controls.Add(this.tabExits);
			this.tabControl.Controls.Add(this.tabPower);
			this.tabControl.Controls.Add(this.tabOthers);
			this.tabControl.Dock = DockStyle.Fill;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.pnlTop.Controls.Add(this.lblPort);
			this.pnlTop.Controls.Add(this.cmbPort);
			this.pnlTop.Controls.Add(this.btnRead);
			this.pnlTop.Controls.Add(this.btnWrite);
			this.pnlTop.Controls.Add(this.btnImportToolTips);
			this.pnlTop.Controls.Add(this.lblStatus);
			this.pnlTop.AutoSize = true;
			this.pnlTop.Dock = DockStyle.Top;
			this.pnlTop.Name = "pnlTop";
			this.lblPort.Anchor = AnchorStyles.Left;
			this.lblPort.AutoSize = true;
			this.lblPort.Name = "lblPort";
			this.lblPort.Text = "Порт";
			this.cmbPort.Size = new System.Drawing.Size(150, 21);
			this.cmbPort.Name = "cmbPort";
			this.btnRead.AutoSize = true;
			this.btnRead.Name = "btnRead";
			this.btnRead.Text = "Прочитати";
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			this.btnWrite.AutoSize = true;
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.Text = "Записати";
			this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
			this.btnImportToolTips.AutoSize = true;
			this.btnImportToolTips.Name = "btnImportToolTips";
			this.btnImportToolTips.Text = "Імпорт підказок";
			this.btnImportToolTips.Click += new System.EventHandler(this.btnImportToolTips_Click);
			this.lblStatus.Anchor = AnchorStyles.Left;
			this.lblStatus.AutoSize = true;
			this.lblStatus.Name = "lblStatus";
			this.tabOwners.Controls.Add(this.dgvOwners);
			this.tabOwners.Name = "tabOwners";
			this.tabOwners.Text = "Власники";
			this.dgvOwners.AllowUserToAddRows = false;
			this.dgvOwners.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvOwners.Columns.AddRange(new DataGridViewColumn[] {
			this.OwnersNumber,
			this.OwnersPhone,
			this.OwnersIButton,
			this.OwnersSMS,
			this.OwnersCall,
			this.OwnersPower,
			this.OwnersTemperature,
			this.OwnersGuardNotiffs,
			this.OwnersGuardOnCall,
			this.OwnersAutoAnswer});
			this.dgvOwners.Dock = DockStyle.Fill;
			this.dgvOwners.Name = "dgvOwners";
			this.OwnersNumber.HeaderText = "№";
			this.OwnersNumber.Name = "OwnersNumber";
			this.OwnersPhone.HeaderText = "Телефон";
			this.OwnersPhone.Name = "OwnersPhone";
			this.OwnersIButton.HeaderText = "iButton";
			this.OwnersIButton.Name = "OwnersIButton";
			this.OwnersSMS.HeaderText = "SMS";
			this.OwnersSMS.Name = "OwnersSMS";
			this.OwnersCall.HeaderText = "Дзвінок";
			this.OwnersCall.Name = "OwnersCall";
			this.OwnersPower.HeaderText = "Живлення";
			this.OwnersPower.Name = "OwnersPower";
			this.OwnersTemperature.HeaderText = "Температура";
			this.OwnersTemperature.Name = "OwnersTemperature";
			this.OwnersGuardNotiffs.HeaderText = "Охорона";
			this.OwnersGuardNotiffs.Name = "OwnersGuardNotiffs";
			this.OwnersGuardOnCall.HeaderText = "Постановка дзвінком";
			this.OwnersGuardOnCall.Name = "OwnersGuardOnCall";
			this.OwnersAutoAnswer.HeaderText = "Автовідповідь";
			this.OwnersAutoAnswer.Name = "OwnersAutoAnswer";
			this.tabInputs.Controls.Add(this.dgvInputs);
			this.tabInputs.Name = "tabInputs";
			this.tabInputs.Text = "Входи";
			this.dgvInputs.AllowUserToAddRows = false;
			this.dgvInputs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvInputs.Columns.AddRange(new DataGridViewColumn[] {
			this.InputsNumber,
			this.InputsType,
			this.InputsOnGuard,
			this.InputsPartialGuard,
			this.InputsTextMessage});
			this.dgvInputs.Dock = DockStyle.Fill;
			this.dgvInputs.Name = "dgvInputs";
			this.InputsNumber.HeaderText = "№";
			this.InputsNumber.Name = "InputsNumber";
			this.InputsType.HeaderText = "Тип";
			this.InputsType.Name = "InputsType";
			this.InputsOnGuard.HeaderText = "На охороні";
			this.InputsOnGuard.Name = "InputsOnGuard";
			this.InputsPartialGuard.HeaderText = "Часткова охорона";
			this.InputsPartialGuard.Name = "InputsPartialGuard";
			this.InputsTextMessage.HeaderText = "Текст SMS";
			this.InputsTextMessage.Name = "InputsTextMessage";
			this.tabRadio.Controls.Add(this.dgvRadio);
			this.tabRadio.Name = "tabRadio";
			this.tabRadio.Text = "Радіозони";
			this.dgvRadio.AllowUserToAddRows = false;
			this.dgvRadio.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvRadio.Columns.AddRange(new DataGridViewColumn[] {
			this.RadioNumber,
			this.RadioCode,
			this.RadioGuard,
			this.RadioPartialGuard,
			this.RadioTextMessage});
			this.dgvRadio.Dock = DockStyle.Fill;
			this.dgvRadio.Name = "dgvRadio";
			this.RadioNumber.HeaderText = "№";
			this.RadioNumber.Name = "RadioNumber";
			this.RadioCode.HeaderText = "Код";
			this.RadioCode.Name = "RadioCode";
			this.RadioCode.ReadOnly = true;
			this.RadioGuard.HeaderText = "На охороні";
			this.RadioGuard.Name = "RadioGuard";
			this.RadioPartialGuard.HeaderText = "Часткова охорона";
			this.RadioPartialGuard.Name = "RadioPartialGuard";
			this.RadioTextMessage.HeaderText = "Текст SMS";
			this.RadioTextMessage.Name = "RadioTextMessage";
			this.tabTemperature.Controls.Add(this.dgvTemperature);
			this.tabTemperature.Name = "tabTemperature";
			this.tabTemperature.Text = "Температура";
			this.dgvTemperature.AllowUserToAddRows = false;
			this.dgvTemperature.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvTemperature.Columns.AddRange(new DataGridViewColumn[] {
			this.TempTreshold,
			this.TempCurrentTemp,
			this.TempOnGuard});
			this.dgvTemperature.Dock = DockStyle.Fill;
			this.dgvTemperature.Name = "dgvTemperature";
			this.TempTreshold.HeaderText = "Поріг";
			this.TempTreshold.Name = "TempTreshold";
			this.TempCurrentTemp.HeaderText = "Поточна";
			this.TempCurrentTemp.Name = "TempCurrentTemp";
			this.TempCurrentTemp.ReadOnly = true;
			this.TempOnGuard.HeaderText = "На охороні";
			this.TempOnGuard.Name = "TempOnGuard";
			this.tabNetwork.Controls.Add(this.dgvNetwork);
			this.tabNetwork.Name = "tabNetwork";
			this.tabNetwork.Text = "Мережа";
			this.dgvNetwork.AllowUserToAddRows = false;
			this.dgvNetwork.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvNetwork.Columns.AddRange(new DataGridViewColumn[] {
			this.NetworkCurrentLevel,
			this.NetworkOnGuard,
			this.NetworkPartialGuard});
			this.dgvNetwork.Dock = DockStyle.Fill;
			this.dgvNetwork.Name = "dgvNetwork";
			this.NetworkCurrentLevel.HeaderText = "Рівень сигналу";
			this.NetworkCurrentLevel.Name = "NetworkCurrentLevel";
			this.NetworkCurrentLevel.ReadOnly = true;
			this.NetworkOnGuard.HeaderText = "На охороні";
			this.NetworkOnGuard.Name = "NetworkOnGuard";
			this.NetworkPartialGuard.HeaderText = "Часткова охорона";
			this.NetworkPartialGuard.Name = "NetworkPartialGuard";
			this.tabExits.Controls.Add(this.dgvExits);
			this.tabExits.Name = "tabExits";
			this.tabExits.Text = "Виходи";
			this.dgvExits.AllowUserToAddRows = false;
			this.dgvExits.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvExits.Columns.AddRange(new DataGridViewColumn[] {
			this.Exits_z1,
			this.Exits_z2,
			this.Exits_z3,
			this.Exits_w1,
			this.Exits_w2,
			this.Exits_w3,
			this.Exits_w4,
			this.Exits_w5,
			this.Exits_w6,
			this.Exits_w7,
			this.Exits_w8,
			this.Exits_w9,
			this.Exits_w10,
			this.Exits_w11,
			this.Exits_w12,
			this.Exits_AlarmButton,
			this.Exits_Network,
			this.Exits_Confirm});
			this.dgvExits.Dock = DockStyle.Fill;
			this.dgvExits.Name = "dgvExits";
			this.dgvExits.ColumnHeadersHeight = 44;
			this.dgvExits.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvExits.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvExits_CellPainting);
			this.dgvExits.Resize += new System.EventHandler(this.dgvExits_InvalidateHeader);
			this.dgvExits.Scroll += new ScrollEventHandler(this.dgvExits_InvalidateHeader);
			this.dgvExits.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvExits_InvalidateHeader);
			this.dgvExits.MouseMove += new MouseEventHandler(this.dgvExits_InvalidateHeader);
			this.dgvExits.MouseLeave += new System.EventHandler(this.dgvExits_InvalidateHeader);
			this.Exits_z1.HeaderText = "1";
			this.Exits_z1.Name = "Exits_z1";
			this.Exits_z2.HeaderText = "2";
			this.Exits_z2.Name = "Exits_z2";
			this.Exits_z3.HeaderText = "3";
			this.Exits_z3.Name = "Exits_z3";
			this.Exits_w1.HeaderText = "1";
			this.Exits_w1.Name = "Exits_w1";
			this.Exits_w2.HeaderText = "2";
			this.Exits_w2.Name = "Exits_w2";
			this.Exits_w3.HeaderText = "3";
			this.Exits_w3.Name = "Exits_w3";
			this.Exits_w4.HeaderText = "4";
			this.Exits_w4.Name = "Exits_w4";
			this.Exits_w5.HeaderText = "5";
			this.Exits_w5.Name = "Exits_w5";
			this.Exits_w6.HeaderText = "6";
			this.Exits_w6.Name = "Exits_w6";
			this.Exits_w7.HeaderText = "7";
			this.Exits_w7.Name = "Exits_w7";
			this.Exits_w8.HeaderText = "8";
			this.Exits_w8.Name = "Exits_w8";
			this.Exits_w9.HeaderText = "9";
			this.Exits_w9.Name = "Exits_w9";
			this.Exits_w10.HeaderText = "10";
			this.Exits_w10.Name = "Exits_w10";
			this.Exits_w11.HeaderText = "11";
			this.Exits_w11.Name = "Exits_w11";
			this.Exits_w12.HeaderText = "12";
			this.Exits_w12.Name = "Exits_w12";
			this.Exits_AlarmButton.HeaderText = "Тривожна кнопка";
			this.Exits_AlarmButton.Name = "Exits_AlarmButton";
			this.Exits_Network.HeaderText = "Мережа";
			this.Exits_Network.Name = "Exits_Network";
			this.Exits_Confirm.HeaderText = "Підтвердження";
			this.Exits_Confirm.Name = "Exits_Confirm";
			this.tabPower.Controls.Add(this.dgvPower);
			this.tabPower.Name = "tabPower";
			this.tabPower.Text = "Живлення";
			this.dgvPower.AllowUserToAddRows = false;
			this.dgvPower.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvPower.Columns.AddRange(new DataGridViewColumn[] {
			this.PowerOnGuard});
			this.dgvPower.Dock = DockStyle.Fill;
			this.dgvPower.Name = "dgvPower";
			this.PowerOnGuard.HeaderText = "На охороні";
			this.PowerOnGuard.Name = "PowerOnGuard";
			this.tabOthers.Controls.Add(this.tlpOthers);
			this.tabOthers.Name = "tabOthers";
			this.tabOthers.Text = "Інше";
			this.tlpOthers.AutoSize = true;
			this.tlpOthers.ColumnCount = 2;
			this.tlpOthers.Controls.Add(this.lblMoneyPhone, 0, 0);
			this.tlpOthers.Controls.Add(this.txtMoneyPhone, 1, 0);
			this.tlpOthers.Controls.Add(this.lblMoneyCheckIsOn, 0, 1);
			this.tlpOthers.Controls.Add(this.chbMoneyCheckIsOn, 1, 1);
			this.tlpOthers.Controls.Add(this.lblMoneyTreshold, 0, 2);
			this.tlpOthers.Controls.Add(this.txtMoneyTreshold, 1, 2);
			this.tlpOthers.Controls.Add(this.lblPinCode, 0, 3);
			this.tlpOthers.Controls.Add(this.txtPinCode, 1, 3);
			this.tlpOthers.Controls.Add(this.lblIgnoreTime, 0, 4);
			this.tlpOthers.Controls.Add(this.nudIgnoreTime, 1, 4);
			this.tlpOthers.Controls.Add(this.lblNumOfAlarmCircles, 0, 5);
			this.tlpOthers.Controls.Add(this.nudNumOfAlarmCircles, 1, 5);
			this.tlpOthers.Controls.Add(this.lblAlarmDelayTime, 0, 6);
			this.tlpOthers.Controls.Add(this.nudAlarmDelayTime, 1, 6);
			this.tlpOthers.Controls.Add(this.lblOnGuardDelayTime, 0, 7);
			this.tlpOthers.Controls.Add(this.nudOnGuardDelayTime, 1, 7);
			this.tlpOthers.Controls.Add(this.lblDeviceSWVersion, 0, 8);
			this.tlpOthers.Controls.Add(this.txtDeviceSWVersion, 1, 8);
			this.tlpOthers.Controls.Add(this.lblWATCHDOG_COUNTER, 0, 9);
			this.tlpOthers.Controls.Add(this.txtWATCHDOG_COUNTER, 1, 9);
			this.tlpOthers.Name = "tlpOthers";
			this.tlpOthers.RowCount = 10;
			this.lblMoneyPhone.Anchor = AnchorStyles.Left;
			this.lblMoneyPhone.AutoSize = true;
			this.lblMoneyPhone.Name = "lblMoneyPhone";
			this.lblMoneyPhone.Text = "Телефон балансу";
			this.txtMoneyPhone.Name = "txtMoneyPhone";
			this.txtMoneyPhone.Size = new System.Drawing.Size(150, 20);
			this.lblMoneyCheckIsOn.Anchor = AnchorStyles.Left;
			this.lblMoneyCheckIsOn.AutoSize = true;
			this.lblMoneyCheckIsOn.Name = "lblMoneyCheckIsOn";
			this.lblMoneyCheckIsOn.Text = "Запит балансу";
			this.chbMoneyCheckIsOn.AutoSize = true;
			this.chbMoneyCheckIsOn.Name = "chbMoneyCheckIsOn";
			this.lblMoneyTreshold.Anchor = AnchorStyles.Left;
			this.lblMoneyTreshold.AutoSize = true;
			this.lblMoneyTreshold.Name = "lblMoneyTreshold";
			this.lblMoneyTreshold.Text = "Мінімальний баланс";
			this.txtMoneyTreshold.Name = "txtMoneyTreshold";
			this.txtMoneyTreshold.Size = new System.Drawing.Size(150, 20);
			this.lblPinCode.Anchor = AnchorStyles.Left;
			this.lblPinCode.AutoSize = true;
			this.lblPinCode.Name = "lblPinCode";
			this.lblPinCode.Text = "ПІН-код";
			this.txtPinCode.Name = "txtPinCode";
			this.txtPinCode.Size = new System.Drawing.Size(150, 20);
			this.lblIgnoreTime.Anchor = AnchorStyles.Left;
			this.lblIgnoreTime.AutoSize = true;
			this.lblIgnoreTime.Name = "lblIgnoreTime";
			this.lblIgnoreTime.Text = "Час ігнорування";
			this.nudIgnoreTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.nudIgnoreTime.Name = "nudIgnoreTime";
			this.lblNumOfAlarmCircles.Anchor = AnchorStyles.Left;
			this.lblNumOfAlarmCircles.AutoSize = true;
			this.lblNumOfAlarmCircles.Name = "lblNumOfAlarmCircles";
			this.lblNumOfAlarmCircles.Text = "Кіл дзвінків";
			this.nudNumOfAlarmCircles.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.nudNumOfAlarmCircles.Name = "nudNumOfAlarmCircles";
			this.lblAlarmDelayTime.Anchor = AnchorStyles.Left;
			this.lblAlarmDelayTime.AutoSize = true;
			this.lblAlarmDelayTime.Name = "lblAlarmDelayTime";
			this.lblAlarmDelayTime.Text = "Затримка тривоги";
			this.nudAlarmDelayTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.nudAlarmDelayTime.Name = "nudAlarmDelayTime";
			this.lblOnGuardDelayTime.Anchor = AnchorStyles.Left;
			this.lblOnGuardDelayTime.AutoSize = true;
			this.lblOnGuardDelayTime.Name = "lblOnGuardDelayTime";
			this.lblOnGuardDelayTime.Text = "Затримка постановки";
			this.nudOnGuardDelayTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.nudOnGuardDelayTime.Name = "nudOnGuardDelayTime";
			this.lblDeviceSWVersion.Anchor = AnchorStyles.Left;
			this.lblDeviceSWVersion.AutoSize = true;
			this.lblDeviceSWVersion.Name = "lblDeviceSWVersion";
			this.lblDeviceSWVersion.Text = "Версія ПЗ";
			this.txtDeviceSWVersion.Name = "txtDeviceSWVersion";
			this.txtDeviceSWVersion.ReadOnly = true;
			this.txtDeviceSWVersion.Size = new System.Drawing.Size(150, 20);
			this.lblWATCHDOG_COUNTER.Anchor = AnchorStyles.Left;
			this.lblWATCHDOG_COUNTER.AutoSize = true;
			this.lblWATCHDOG_COUNTER.Name = "lblWATCHDOG_COUNTER";
			this.lblWATCHDOG_COUNTER.Text = "Лічильник WATCHDOG";
			this.txtWATCHDOG_COUNTER.Name = "txtWATCHDOG_COUNTER";
			this.txtWATCHDOG_COUNTER.ReadOnly = true;
			this.txtWATCHDOG_COUNTER.Size = new System.Drawing.Size(150, 20);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 450);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.pnlTop);
			this.Name = "MainForm";
			this.Text = "Конфігуратор";
			this.tabControl.ResumeLayout(false);
			this.tabOwners.ResumeLayout(false);
			this.tabInputs.ResumeLayout(false);
			this.tabRadio.ResumeLayout(false);
			this.tabTemperature.ResumeLayout(false);
			this.tabNetwork.ResumeLayout(false);
			this.tabExits.ResumeLayout(false);
			this.tabPower.ResumeLayout(false);
			this.tabOthers.ResumeLayout(false);
			this.tabOthers.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOwners)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvInputs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvRadio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvTemperature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvNetwork)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvExits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPower)).EndInit();
			this.tlpOthers.ResumeLayout(false);
			this.tlpOthers.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudIgnoreTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNumOfAlarmCircles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAlarmDelayTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOnGuardDelayTime)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private TabControl tabControl;
		private ToolTip columnToolTip;
		private FlowLayoutPanel pnlTop;
		private TabPage tabOwners;
		internal DataGridView dgvOwners;
		private DataGridViewTextBoxColumn OwnersNumber;
		private DataGridViewTextBoxColumn OwnersPhone;
		private DataGridViewTextBoxColumn OwnersIButton;
		private DataGridViewCheckBoxColumn OwnersSMS;
		private DataGridViewCheckBoxColumn OwnersCall;
		private DataGridViewCheckBoxColumn OwnersPower;
		private DataGridViewCheckBoxColumn OwnersTemperature;
		private DataGridViewCheckBoxColumn OwnersGuardNotiffs;
		private DataGridViewCheckBoxColumn OwnersGuardOnCall;
		private DataGridViewCheckBoxColumn OwnersAutoAnswer;
		private TabPage tabInputs;
		internal DataGridView dgvInputs;
		private DataGridViewTextBoxColumn InputsNumber;
		private DataGridViewTextBoxColumn InputsType;
		private DataGridViewCheckBoxColumn InputsOnGuard;
		private DataGridViewCheckBoxColumn InputsPartialGuard;
		private DataGridViewTextBoxColumn InputsTextMessage;
		private TabPage tabRadio;
		internal DataGridView dgvRadio;
		private DataGridViewTextBoxColumn RadioNumber;
		private DataGridViewTextBoxColumn RadioCode;
		private DataGridViewCheckBoxColumn RadioGuard;
		private DataGridViewCheckBoxColumn RadioPartialGuard;
		private DataGridViewTextBoxColumn RadioTextMessage;
		private TabPage tabTemperature;
		internal DataGridView dgvTemperature;
		private DataGridViewTextBoxColumn TempTreshold;
		private DataGridViewTextBoxColumn TempCurrentTemp;
		private DataGridViewCheckBoxColumn TempOnGuard;
		private TabPage tabNetwork;
		internal DataGridView dgvNetwork;
		private DataGridViewTextBoxColumn NetworkCurrentLevel;
		private DataGridViewCheckBoxColumn NetworkOnGuard;
		private DataGridViewCheckBoxColumn NetworkPartialGuard;
		private TabPage tabExits;
		internal DataGridView dgvExits;
		private DataGridViewCheckBoxColumn Exits_z1;
		private DataGridViewCheckBoxColumn Exits_z2;
		private DataGridViewCheckBoxColumn Exits_z3;
		private DataGridViewCheckBoxColumn Exits_w1;
		private DataGridViewCheckBoxColumn Exits_w2;
		private DataGridViewCheckBoxColumn Exits_w3;
		private DataGridViewCheckBoxColumn Exits_w4;
		private DataGridViewCheckBoxColumn Exits_w5;
		private DataGridViewCheckBoxColumn Exits_w6;
		private DataGridViewCheckBoxColumn Exits_w7;
		private DataGridViewCheckBoxColumn Exits_w8;
		private DataGridViewCheckBoxColumn Exits_w9;
		private DataGridViewCheckBoxColumn Exits_w10;
		private DataGridViewCheckBoxColumn Exits_w11;
		private DataGridViewCheckBoxColumn Exits_w12;
		private DataGridViewCheckBoxColumn Exits_AlarmButton;
		private DataGridViewCheckBoxColumn Exits_Network;
		private DataGridViewCheckBoxColumn Exits_Confirm;
		private TabPage tabPower;
		internal DataGridView dgvPower;
		private DataGridViewCheckBoxColumn PowerOnGuard;
		private TabPage tabOthers;
		private TableLayoutPanel tlpOthers;
		private Label lblMoneyPhone;
		internal TextBox txtMoneyPhone;
		private Label lblMoneyCheckIsOn;
		internal CheckBox chbMoneyCheckIsOn;
		private Label lblMoneyTreshold;
		internal TextBox txtMoneyTreshold;
		private Label lblPinCode;
		internal TextBox txtPinCode;
		private Label lblIgnoreTime;
		internal NumericUpDown nudIgnoreTime;
		private Label lblNumOfAlarmCircles;
		internal NumericUpDown nudNumOfAlarmCircles;
		private Label lblAlarmDelayTime;
		internal NumericUpDown nudAlarmDelayTime;
		private Label lblOnGuardDelayTime;
		internal NumericUpDown nudOnGuardDelayTime;
		private Label lblDeviceSWVersion;
		internal TextBox txtDeviceSWVersion;
		private Label lblWATCHDOG_COUNTER;
		internal TextBox txtWATCHDOG_COUNTER;
		private Label lblPort;
		internal ComboBox cmbPort;
		private Button btnRead;
		private Button btnWrite;
		private Button btnImportToolTips;
		private Label lblStatus;
	}
}
