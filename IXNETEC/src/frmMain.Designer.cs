namespace IXNETEC
{
	partial class frmMain
	{
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.mnsMain = new System.Windows.Forms.MenuStrip();
			this.mniSystem = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSystem_Users = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSystem_ChangePWD = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mniSystem_Logoff = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSystem_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMaintance = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMaintance_Factory = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMaintance_Client = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMaintance_Warehouse = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMaintance_Depot = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.mniMaintance_Tray = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMaintance_Configure = new System.Windows.Forms.ToolStripMenuItem();
			this.mniParamater = new System.Windows.Forms.ToolStripMenuItem();
			this.mniParamater_InitInventory = new System.Windows.Forms.ToolStripMenuItem();
			this.mniParamater_Client = new System.Windows.Forms.ToolStripMenuItem();
			this.mniInventory = new System.Windows.Forms.ToolStripMenuItem();
			this.mniInventory_Statistic = new System.Windows.Forms.ToolStripMenuItem();
			this.mniInventory_DailyCheck = new System.Windows.Forms.ToolStripMenuItem();
			this.mniInventory_Query = new System.Windows.Forms.ToolStripMenuItem();
			this.mniInventory_CaDaily = new System.Windows.Forms.ToolStripMenuItem();
			this.mniInventory_ClientDaily = new System.Windows.Forms.ToolStripMenuItem();
			this.mniInventory_Factory_Check = new System.Windows.Forms.ToolStripMenuItem();
			this.mniInventory_Adjust = new System.Windows.Forms.ToolStripMenuItem();
			this.mniInventory_Balance = new System.Windows.Forms.ToolStripMenuItem();
			this.mniOperation = new System.Windows.Forms.ToolStripMenuItem();
			this.mniOperation_Outbound = new System.Windows.Forms.ToolStripMenuItem();
			this.mniOperation_Inbound = new System.Windows.Forms.ToolStripMenuItem();
			this.mniOperation_In_Common = new System.Windows.Forms.ToolStripMenuItem();
			this.mniOperation_In_Return = new System.Windows.Forms.ToolStripMenuItem();
			this.mniOperation_Adjust = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.mniOperation_Transport = new System.Windows.Forms.ToolStripMenuItem();
			this.mniOperation_Finish = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mniOperation_Query = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.mniOperation_Buy = new System.Windows.Forms.ToolStripMenuItem();
			this.mniOperation_Consume = new System.Windows.Forms.ToolStripMenuItem();
			this.mniHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mniHelp_AboutUs = new System.Windows.Forms.ToolStripMenuItem();
			this.mniHelp_Admin = new System.Windows.Forms.ToolStripMenuItem();
			this.cmnTrayIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmnAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.cmnExit = new System.Windows.Forms.ToolStripMenuItem();
			this.spltMain = new System.Windows.Forms.Splitter();
			this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tslblBlank = new System.Windows.Forms.ToolStripLabel();
			this.tslblServiceTel = new System.Windows.Forms.ToolStripLabel();
			this.tstpMain = new System.Windows.Forms.ToolStrip();
			this.tbtnShowWindow = new System.Windows.Forms.ToolStripButton();
			this.tbtnOut = new System.Windows.Forms.ToolStripButton();
			this.tbtnIn = new System.Windows.Forms.ToolStripButton();
			this.tbtnQuery = new System.Windows.Forms.ToolStripButton();
			this.xpInventory = new XPanderControl.XPander();
			this.ucbtnCaDaily = new BrineLin.UCButton();
			this.ucbtnClientDaily = new BrineLin.UCButton();
			this.ucbtnDailyCheck = new BrineLin.UCButton();
			this.ucbtnStatistics = new BrineLin.UCButton();
			this.ucbtnCheckAdjust = new BrineLin.UCButton();
			this.ucbtnInventoryQuery = new BrineLin.UCButton();
			this.ucbtnInventoryCheck = new BrineLin.UCButton();
			this.xpOperation = new XPanderControl.XPander();
			this.ucbtnReturn = new BrineLin.UCButton();
			this.ucbtnAdjust = new BrineLin.UCButton();
			this.ucbtnConsume = new BrineLin.UCButton();
			this.ucbtnBuy = new BrineLin.UCButton();
			this.ucbtnQuery = new BrineLin.UCButton();
			this.ucbtnFinish = new BrineLin.UCButton();
			this.ucbtnIn = new BrineLin.UCButton();
			this.ucbtnOut = new BrineLin.UCButton();
			this.xplMain = new XPanderControl.XPanderList();
			this.xpMaintance = new XPanderControl.XPander();
			this.ucbtnTray = new BrineLin.UCButton();
			this.ucbtnClient = new BrineLin.UCButton();
			this.tsslUserInfo = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslLoginDatetime = new System.Windows.Forms.ToolStripStatusLabel();
			this.stsMain = new System.Windows.Forms.StatusStrip();
			this.tsslCompanyType = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslSystemDatetime = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslSystemVersion = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslOther = new System.Windows.Forms.ToolStripStatusLabel();
			this.mnsMain.SuspendLayout();
			this.cmnTrayIcon.SuspendLayout();
			this.tstpMain.SuspendLayout();
			this.xpInventory.SuspendLayout();
			this.xpOperation.SuspendLayout();
			this.xplMain.SuspendLayout();
			this.xpMaintance.SuspendLayout();
			this.stsMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnsMain
			// 
			this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniSystem,
			this.mniMaintance,
			this.mniParamater,
			this.mniInventory,
			this.mniOperation,
			this.mniHelp});
			this.mnsMain.Location = new System.Drawing.Point(0, 0);
			this.mnsMain.Name = "mnsMain";
			this.mnsMain.Size = new System.Drawing.Size(1051, 24);
			this.mnsMain.TabIndex = 1;
			this.mnsMain.Text = "主菜单";
			// 
			// mniSystem
			// 
			this.mniSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniSystem_Users,
			this.mniSystem_ChangePWD,
			this.toolStripSeparator1,
			this.mniSystem_Logoff,
			this.mniSystem_Exit});
			this.mniSystem.Name = "mniSystem";
			this.mniSystem.Size = new System.Drawing.Size(83, 20);
			this.mniSystem.Text = "(&S)系统操作";
			// 
			// mniSystem_Users
			// 
			this.mniSystem_Users.Name = "mniSystem_Users";
			this.mniSystem_Users.Size = new System.Drawing.Size(136, 22);
			this.mniSystem_Users.Text = "(&U)用户管理";
			this.mniSystem_Users.Click += new System.EventHandler(this.mniSystem_Users_Click);
			// 
			// mniSystem_ChangePWD
			// 
			this.mniSystem_ChangePWD.Name = "mniSystem_ChangePWD";
			this.mniSystem_ChangePWD.Size = new System.Drawing.Size(136, 22);
			this.mniSystem_ChangePWD.Text = "(&P)更改密码";
			this.mniSystem_ChangePWD.Click += new System.EventHandler(this.mniSystem_ChangePWD_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
			// 
			// mniSystem_Logoff
			// 
			this.mniSystem_Logoff.Name = "mniSystem_Logoff";
			this.mniSystem_Logoff.Size = new System.Drawing.Size(136, 22);
			this.mniSystem_Logoff.Text = "(&L)重新登录";
			this.mniSystem_Logoff.Click += new System.EventHandler(this.mniSystem_Logoff_Click);
			// 
			// mniSystem_Exit
			// 
			this.mniSystem_Exit.Name = "mniSystem_Exit";
			this.mniSystem_Exit.Size = new System.Drawing.Size(136, 22);
			this.mniSystem_Exit.Text = "(&E)退出系统";
			this.mniSystem_Exit.Click += new System.EventHandler(this.mniSystem_Exit_Click);
			// 
			// mniMaintance
			// 
			this.mniMaintance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniMaintance_Factory,
			this.mniMaintance_Client,
			this.mniMaintance_Warehouse,
			this.mniMaintance_Depot,
			this.toolStripSeparator7,
			this.mniMaintance_Tray,
			this.mniMaintance_Configure});
			this.mniMaintance.Name = "mniMaintance";
			this.mniMaintance.Size = new System.Drawing.Size(83, 20);
			this.mniMaintance.Text = "(&M)资料维护";
			// 
			// mniMaintance_Factory
			// 
			this.mniMaintance_Factory.Name = "mniMaintance_Factory";
			this.mniMaintance_Factory.Size = new System.Drawing.Size(136, 22);
			this.mniMaintance_Factory.Text = "(&F)酒厂资料";
			this.mniMaintance_Factory.Visible = false;
			this.mniMaintance_Factory.Click += new System.EventHandler(this.mniMaintance_Factory_Click);
			// 
			// mniMaintance_Client
			// 
			this.mniMaintance_Client.Enabled = false;
			this.mniMaintance_Client.Name = "mniMaintance_Client";
			this.mniMaintance_Client.Size = new System.Drawing.Size(136, 22);
			this.mniMaintance_Client.Text = "(&C)客户资料";
			this.mniMaintance_Client.Visible = false;
			this.mniMaintance_Client.Click += new System.EventHandler(this.mniMaintance_Client_Click);
			// 
			// mniMaintance_Warehouse
			// 
			this.mniMaintance_Warehouse.Name = "mniMaintance_Warehouse";
			this.mniMaintance_Warehouse.Size = new System.Drawing.Size(136, 22);
			this.mniMaintance_Warehouse.Text = "(&W)中转仓库";
			this.mniMaintance_Warehouse.Visible = false;
			this.mniMaintance_Warehouse.Click += new System.EventHandler(this.mniMaintance_Warehouse_Click);
			// 
			// mniMaintance_Depot
			// 
			this.mniMaintance_Depot.Name = "mniMaintance_Depot";
			this.mniMaintance_Depot.Size = new System.Drawing.Size(136, 22);
			this.mniMaintance_Depot.Text = "(&P)瓶场资料";
			this.mniMaintance_Depot.Visible = false;
			this.mniMaintance_Depot.Click += new System.EventHandler(this.mniMaintance_Depot_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(133, 6);
			this.toolStripSeparator7.Visible = false;
			// 
			// mniMaintance_Tray
			// 
			this.mniMaintance_Tray.Name = "mniMaintance_Tray";
			this.mniMaintance_Tray.Size = new System.Drawing.Size(136, 22);
			this.mniMaintance_Tray.Text = "(&T)卡板维护";
			this.mniMaintance_Tray.Click += new System.EventHandler(this.mniMaintance_Tray_Click);
			// 
			// mniMaintance_Configure
			// 
			this.mniMaintance_Configure.Name = "mniMaintance_Configure";
			this.mniMaintance_Configure.Size = new System.Drawing.Size(136, 22);
			this.mniMaintance_Configure.Text = "(P)客户参数";
			this.mniMaintance_Configure.Click += new System.EventHandler(this.mniMaintance_Configure_Click);
			// 
			// mniParamater
			// 
			this.mniParamater.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniParamater_InitInventory,
			this.mniParamater_Client});
			this.mniParamater.Name = "mniParamater";
			this.mniParamater.Size = new System.Drawing.Size(83, 20);
			this.mniParamater.Text = "(&P)参数设置";
			this.mniParamater.Visible = false;
			// 
			// mniParamater_InitInventory
			// 
			this.mniParamater_InitInventory.Name = "mniParamater_InitInventory";
			this.mniParamater_InitInventory.Size = new System.Drawing.Size(148, 22);
			this.mniParamater_InitInventory.Text = "(&I)初始化库存";
			this.mniParamater_InitInventory.Visible = false;
			this.mniParamater_InitInventory.Click += new System.EventHandler(this.mniParamater_InitInventory_Click);
			// 
			// mniParamater_Client
			// 
			this.mniParamater_Client.Name = "mniParamater_Client";
			this.mniParamater_Client.Size = new System.Drawing.Size(148, 22);
			this.mniParamater_Client.Text = "(&C)经销商参数";
			this.mniParamater_Client.Click += new System.EventHandler(this.mniParamater_Client_Click);
			// 
			// mniInventory
			// 
			this.mniInventory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniInventory_Statistic,
			this.mniInventory_DailyCheck,
			this.mniInventory_Query,
			this.mniInventory_CaDaily,
			this.mniInventory_ClientDaily,
			this.mniInventory_Factory_Check,
			this.mniInventory_Adjust,
			this.mniInventory_Balance});
			this.mniInventory.Name = "mniInventory";
			this.mniInventory.Size = new System.Drawing.Size(83, 20);
			this.mniInventory.Text = "(&I)库存管理";
			// 
			// mniInventory_Statistic
			// 
			this.mniInventory_Statistic.Enabled = false;
			this.mniInventory_Statistic.Name = "mniInventory_Statistic";
			this.mniInventory_Statistic.Size = new System.Drawing.Size(160, 22);
			this.mniInventory_Statistic.Text = "(&S)出入库统计";
			this.mniInventory_Statistic.Visible = false;
			this.mniInventory_Statistic.Click += new System.EventHandler(this.mniInventory_Statistic_Click);
			// 
			// mniInventory_DailyCheck
			// 
			this.mniInventory_DailyCheck.Name = "mniInventory_DailyCheck";
			this.mniInventory_DailyCheck.Size = new System.Drawing.Size(160, 22);
			this.mniInventory_DailyCheck.Text = "(&D)库存日结表";
			this.mniInventory_DailyCheck.Click += new System.EventHandler(this.mniInventory_DailyCheck_Click);
			// 
			// mniInventory_Query
			// 
			this.mniInventory_Query.Name = "mniInventory_Query";
			this.mniInventory_Query.Size = new System.Drawing.Size(160, 22);
			this.mniInventory_Query.Text = "(&Q)当前库存";
			this.mniInventory_Query.Click += new System.EventHandler(this.mniInventory_Query_Click);
			// 
			// mniInventory_CaDaily
			// 
			this.mniInventory_CaDaily.Name = "mniInventory_CaDaily";
			this.mniInventory_CaDaily.Size = new System.Drawing.Size(160, 22);
			this.mniInventory_CaDaily.Text = "(A)顺达日常对帐";
			this.mniInventory_CaDaily.Click += new System.EventHandler(this.mniInventory_CaDaily_Click);
			// 
			// mniInventory_ClientDaily
			// 
			this.mniInventory_ClientDaily.Name = "mniInventory_ClientDaily";
			this.mniInventory_ClientDaily.Size = new System.Drawing.Size(160, 22);
			this.mniInventory_ClientDaily.Text = "(&C)经销商对帐";
			this.mniInventory_ClientDaily.Click += new System.EventHandler(this.mniInventory_ClientDaily_Click);
			// 
			// mniInventory_Factory_Check
			// 
			this.mniInventory_Factory_Check.Name = "mniInventory_Factory_Check";
			this.mniInventory_Factory_Check.Size = new System.Drawing.Size(160, 22);
			this.mniInventory_Factory_Check.Text = "(&F)库存盘点";
			this.mniInventory_Factory_Check.Click += new System.EventHandler(this.mniInventory_Factory_Check_Click);
			// 
			// mniInventory_Adjust
			// 
			this.mniInventory_Adjust.Name = "mniInventory_Adjust";
			this.mniInventory_Adjust.Size = new System.Drawing.Size(160, 22);
			this.mniInventory_Adjust.Text = "(&A)盈亏处理";
			this.mniInventory_Adjust.Click += new System.EventHandler(this.mniInventory_Adjust_Click);
			// 
			// mniInventory_Balance
			// 
			this.mniInventory_Balance.Name = "mniInventory_Balance";
			this.mniInventory_Balance.Size = new System.Drawing.Size(160, 22);
			this.mniInventory_Balance.Text = "(&B)使用费日结";
			this.mniInventory_Balance.Visible = false;
			this.mniInventory_Balance.Click += new System.EventHandler(this.mniInventory_Balance_Click);
			// 
			// mniOperation
			// 
			this.mniOperation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniOperation_Outbound,
			this.mniOperation_Inbound,
			this.mniOperation_Adjust,
			this.toolStripSeparator8,
			this.mniOperation_Transport,
			this.mniOperation_Finish,
			this.toolStripSeparator4,
			this.mniOperation_Query,
			this.toolStripSeparator5,
			this.mniOperation_Buy,
			this.mniOperation_Consume});
			this.mniOperation.Name = "mniOperation";
			this.mniOperation.Size = new System.Drawing.Size(83, 20);
			this.mniOperation.Text = "(&O)卡板操作";
			// 
			// mniOperation_Outbound
			// 
			this.mniOperation_Outbound.Name = "mniOperation_Outbound";
			this.mniOperation_Outbound.Size = new System.Drawing.Size(148, 22);
			this.mniOperation_Outbound.Text = "(&O)卡板出库";
			this.mniOperation_Outbound.Click += new System.EventHandler(this.mniOperation_Outbound_Click);
			// 
			// mniOperation_Inbound
			// 
			this.mniOperation_Inbound.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniOperation_In_Common,
			this.mniOperation_In_Return});
			this.mniOperation_Inbound.Name = "mniOperation_Inbound";
			this.mniOperation_Inbound.Size = new System.Drawing.Size(148, 22);
			this.mniOperation_Inbound.Text = "(&I)卡板入库";
			// 
			// mniOperation_In_Common
			// 
			this.mniOperation_In_Common.Name = "mniOperation_In_Common";
			this.mniOperation_In_Common.Size = new System.Drawing.Size(160, 22);
			this.mniOperation_In_Common.Text = "(&C)内部中转入库";
			this.mniOperation_In_Common.Click += new System.EventHandler(this.mniOperation_In_Common_Click);
			// 
			// mniOperation_In_Return
			// 
			this.mniOperation_In_Return.Name = "mniOperation_In_Return";
			this.mniOperation_In_Return.Size = new System.Drawing.Size(160, 22);
			this.mniOperation_In_Return.Text = "(&R)经销商返还";
			this.mniOperation_In_Return.Click += new System.EventHandler(this.mniOperation_In_Return_Click);
			// 
			// mniOperation_Adjust
			// 
			this.mniOperation_Adjust.Name = "mniOperation_Adjust";
			this.mniOperation_Adjust.Size = new System.Drawing.Size(148, 22);
			this.mniOperation_Adjust.Text = "(&A)出入库调整";
			this.mniOperation_Adjust.Click += new System.EventHandler(this.mniOperation_Adjust_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(145, 6);
			// 
			// mniOperation_Transport
			// 
			this.mniOperation_Transport.Name = "mniOperation_Transport";
			this.mniOperation_Transport.Size = new System.Drawing.Size(148, 22);
			this.mniOperation_Transport.Text = "(&T)运输确认";
			this.mniOperation_Transport.Visible = false;
			this.mniOperation_Transport.Click += new System.EventHandler(this.mniOperation_Transport_Click);
			// 
			// mniOperation_Finish
			// 
			this.mniOperation_Finish.Name = "mniOperation_Finish";
			this.mniOperation_Finish.Size = new System.Drawing.Size(148, 22);
			this.mniOperation_Finish.Text = "(&F)出库完成";
			this.mniOperation_Finish.Click += new System.EventHandler(this.mniOperation_Finish_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(145, 6);
			// 
			// mniOperation_Query
			// 
			this.mniOperation_Query.Name = "mniOperation_Query";
			this.mniOperation_Query.Size = new System.Drawing.Size(148, 22);
			this.mniOperation_Query.Text = "(Q)出入库查询";
			this.mniOperation_Query.Click += new System.EventHandler(this.mniOperation_Query_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(145, 6);
			// 
			// mniOperation_Buy
			// 
			this.mniOperation_Buy.Name = "mniOperation_Buy";
			this.mniOperation_Buy.Size = new System.Drawing.Size(148, 22);
			this.mniOperation_Buy.Text = "(&B)购买卡板";
			this.mniOperation_Buy.Click += new System.EventHandler(this.mniOperation_Buy_Click);
			// 
			// mniOperation_Consume
			// 
			this.mniOperation_Consume.Name = "mniOperation_Consume";
			this.mniOperation_Consume.Size = new System.Drawing.Size(148, 22);
			this.mniOperation_Consume.Text = "(&C)卡板报损";
			this.mniOperation_Consume.Click += new System.EventHandler(this.mniOperation_Consume_Click);
			// 
			// mniHelp
			// 
			this.mniHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniHelp_AboutUs,
			this.mniHelp_Admin});
			this.mniHelp.Name = "mniHelp";
			this.mniHelp.Size = new System.Drawing.Size(59, 20);
			this.mniHelp.Text = "(&H)帮助";
			// 
			// mniHelp_AboutUs
			// 
			this.mniHelp_AboutUs.Name = "mniHelp_AboutUs";
			this.mniHelp_AboutUs.Size = new System.Drawing.Size(152, 22);
			this.mniHelp_AboutUs.Text = "(&A)关于我们";
			this.mniHelp_AboutUs.Click += new System.EventHandler(this.mniHelp_AboutUs_Click);
			// 
			// mniHelp_Admin
			// 
			this.mniHelp_Admin.Name = "mniHelp_Admin";
			this.mniHelp_Admin.Size = new System.Drawing.Size(152, 22);
			this.mniHelp_Admin.Text = "(S)后台管理";
			this.mniHelp_Admin.Click += new System.EventHandler(this.mniHelp_Admin_Click);
			// 
			// cmnTrayIcon
			// 
			this.cmnTrayIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cmnAbout,
			this.cmnExit});
			this.cmnTrayIcon.Name = "cmnTrayIcon";
			this.cmnTrayIcon.Size = new System.Drawing.Size(161, 48);
			// 
			// cmnAbout
			// 
			this.cmnAbout.Name = "cmnAbout";
			this.cmnAbout.Size = new System.Drawing.Size(160, 22);
			this.cmnAbout.Text = "(&A)关于恒通物流";
			// 
			// cmnExit
			// 
			this.cmnExit.Name = "cmnExit";
			this.cmnExit.Size = new System.Drawing.Size(160, 22);
			this.cmnExit.Text = "(&E)退出客户端";
			// 
			// spltMain
			// 
			this.spltMain.Location = new System.Drawing.Point(137, 49);
			this.spltMain.Name = "spltMain";
			this.spltMain.Size = new System.Drawing.Size(3, 513);
			this.spltMain.TabIndex = 33;
			this.spltMain.TabStop = false;
			// 
			// TrayIcon
			// 
			this.TrayIcon.ContextMenuStrip = this.cmnTrayIcon;
			this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
			this.TrayIcon.Text = "华星酒业卡板管理";
			this.TrayIcon.Visible = true;
			this.TrayIcon.DoubleClick += new System.EventHandler(this.TrayIcon_DoubleClick);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// tslblBlank
			// 
			this.tslblBlank.AutoSize = false;
			this.tslblBlank.Name = "tslblBlank";
			this.tslblBlank.Size = new System.Drawing.Size(400, 22);
			this.tslblBlank.Text = "                             ";
			// 
			// tslblServiceTel
			// 
			this.tslblServiceTel.ForeColor = System.Drawing.Color.MediumBlue;
			this.tslblServiceTel.Name = "tslblServiceTel";
			this.tslblServiceTel.Size = new System.Drawing.Size(299, 22);
			this.tslblServiceTel.Text = "恒通物流网(www.logistics.example)服务电话：000-00000000 ";
			// 
			// tstpMain
			// 
			this.tstpMain.AutoSize = false;
			this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tbtnShowWindow,
			this.toolStripSeparator3,
			this.tbtnOut,
			this.tbtnIn,
			this.toolStripSeparator2,
			this.tbtnQuery,
			this.tslblBlank,
			this.tslblServiceTel});
			this.tstpMain.Location = new System.Drawing.Point(0, 24);
			this.tstpMain.Name = "tstpMain";
			this.tstpMain.Size = new System.Drawing.Size(1051, 25);
			this.tstpMain.Stretch = true;
			this.tstpMain.TabIndex = 31;
			this.tstpMain.Text = "          ";
			// 
			// tbtnShowWindow
			// 
			this.tbtnShowWindow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtnShowWindow.Image = ((System.Drawing.Image)(resources.GetObject("tbtnShowWindow.Image")));
			this.tbtnShowWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnShowWindow.Name = "tbtnShowWindow";
			this.tbtnShowWindow.Size = new System.Drawing.Size(23, 22);
			this.tbtnShowWindow.Text = "显示/隐藏菜单窗口";
			this.tbtnShowWindow.ToolTipText = "显示/隐藏菜单窗口";
			this.tbtnShowWindow.Click += new System.EventHandler(this.tbtnShowWindow_Click);
			// 
			// tbtnOut
			// 
			this.tbtnOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtnOut.Image = ((System.Drawing.Image)(resources.GetObject("tbtnOut.Image")));
			this.tbtnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnOut.Name = "tbtnOut";
			this.tbtnOut.Size = new System.Drawing.Size(23, 22);
			this.tbtnOut.Text = "出库";
			this.tbtnOut.Click += new System.EventHandler(this.tbtnOut_Click);
			// 
			// tbtnIn
			// 
			this.tbtnIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtnIn.Image = ((System.Drawing.Image)(resources.GetObject("tbtnIn.Image")));
			this.tbtnIn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnIn.Name = "tbtnIn";
			this.tbtnIn.Size = new System.Drawing.Size(23, 22);
			this.tbtnIn.Text = "入库";
			this.tbtnIn.Click += new System.EventHandler(this.tbtnIn_Click);
			// 
			// tbtnQuery
			// 
			this.tbtnQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtnQuery.Image = ((System.Drawing.Image)(resources.GetObject("tbtnQuery.Image")));
			this.tbtnQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnQuery.Name = "tbtnQuery";
			this.tbtnQuery.Size = new System.Drawing.Size(23, 22);
			this.tbtnQuery.Text = "出入库查询";
			this.tbtnQuery.Click += new System.EventHandler(this.tbtnQuery_Click);
			// 
			// xpInventory
			// 
			this.xpInventory.AccessibleDescription = "";
			this.xpInventory.AccessibleName = "";
			this.xpInventory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.xpInventory.BackColor = System.Drawing.Color.FromArgb(214, 223, 247);
			this.xpInventory.CaptionColor = System.Drawing.Color.FromArgb(198, 210, 248);
			this.xpInventory.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.xpInventory.CaptionHeight = 22;
			this.xpInventory.CaptionText = "库存管理";
			this.xpInventory.CaptionTextColor = System.Drawing.Color.FromArgb(33, 93, 198);
			this.xpInventory.CaptionTextHighlightColor = System.Drawing.Color.FromArgb(66, 142, 255);
			this.xpInventory.Controls.Add(this.ucbtnCaDaily);
			this.xpInventory.Controls.Add(this.ucbtnClientDaily);
			this.xpInventory.Controls.Add(this.ucbtnDailyCheck);
			this.xpInventory.Controls.Add(this.ucbtnStatistics);
			this.xpInventory.Controls.Add(this.ucbtnCheckAdjust);
			this.xpInventory.Controls.Add(this.ucbtnInventoryQuery);
			this.xpInventory.Controls.Add(this.ucbtnInventoryCheck);
			this.xpInventory.Location = new System.Drawing.Point(8, 408);
			this.xpInventory.Name = "xpInventory";
			this.xpInventory.Padding = new System.Windows.Forms.Padding(0, 22, 0, 0);
			this.xpInventory.Size = new System.Drawing.Size(134, 230);
			this.xpInventory.TabIndex = 12;
			this.xpInventory.Tag = 2;
			// 
			// ucbtnCaDaily
			// 
			this.ucbtnCaDaily.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnCaDaily.Image")));
			this.ucbtnCaDaily.Location = new System.Drawing.Point(13, 83);
			this.ucbtnCaDaily.Name = "ucbtnCaDaily";
			this.ucbtnCaDaily.Size = new System.Drawing.Size(106, 22);
			this.ucbtnCaDaily.TabIndex = 10;
			this.ucbtnCaDaily.UCButtonTitle = "顺达日常对帐";
			this.ucbtnCaDaily.UCRelatedMenu = "mniInventory_CaDaily";
			this.ucbtnCaDaily.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnCaDaily_UCButtonClick);
			// 
			// ucbtnClientDaily
			// 
			this.ucbtnClientDaily.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnClientDaily.Image")));
			this.ucbtnClientDaily.Location = new System.Drawing.Point(12, 109);
			this.ucbtnClientDaily.Name = "ucbtnClientDaily";
			this.ucbtnClientDaily.Size = new System.Drawing.Size(106, 22);
			this.ucbtnClientDaily.TabIndex = 9;
			this.ucbtnClientDaily.UCButtonTitle = "经销商对帐";
			this.ucbtnClientDaily.UCRelatedMenu = "mniInventory_ClientDaily";
			this.ucbtnClientDaily.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnClientDaily_UCButtonClick);
			// 
			// ucbtnDailyCheck
			// 
			this.ucbtnDailyCheck.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnDailyCheck.Image")));
			this.ucbtnDailyCheck.Location = new System.Drawing.Point(12, 57);
			this.ucbtnDailyCheck.Name = "ucbtnDailyCheck";
			this.ucbtnDailyCheck.Size = new System.Drawing.Size(106, 22);
			this.ucbtnDailyCheck.TabIndex = 8;
			this.ucbtnDailyCheck.UCButtonTitle = "库存日结表";
			this.ucbtnDailyCheck.UCRelatedMenu = "mniInventory_DailyCheck";
			this.ucbtnDailyCheck.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnDailyCheck_UCButtonClick);
			// 
			// ucbtnStatistics
			// 
			this.ucbtnStatistics.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnStatistics.Image")));
			this.ucbtnStatistics.Location = new System.Drawing.Point(12, 31);
			this.ucbtnStatistics.Name = "ucbtnStatistics";
			this.ucbtnStatistics.Size = new System.Drawing.Size(106, 22);
			this.ucbtnStatistics.TabIndex = 7;
			this.ucbtnStatistics.UCButtonTitle = "出入库统计";
			this.ucbtnStatistics.UCRelatedMenu = "mniInventory_Statistic";
			this.ucbtnStatistics.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnStatistics_UCButtonClick);
			// 
			// ucbtnCheckAdjust
			// 
			this.ucbtnCheckAdjust.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnCheckAdjust.Image")));
			this.ucbtnCheckAdjust.Location = new System.Drawing.Point(12, 187);
			this.ucbtnCheckAdjust.Name = "ucbtnCheckAdjust";
			this.ucbtnCheckAdjust.Size = new System.Drawing.Size(106, 22);
			this.ucbtnCheckAdjust.TabIndex = 6;
			this.ucbtnCheckAdjust.UCButtonTitle = "盈亏处理";
			this.ucbtnCheckAdjust.UCRelatedMenu = "mniInventory_Adjust";
			this.ucbtnCheckAdjust.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnCheckAdjust_UCButtonClick);
			// 
			// ucbtnInventoryQuery
			// 
			this.ucbtnInventoryQuery.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnInventoryQuery.Image")));
			this.ucbtnInventoryQuery.Location = new System.Drawing.Point(12, 135);
			this.ucbtnInventoryQuery.Name = "ucbtnInventoryQuery";
			this.ucbtnInventoryQuery.Size = new System.Drawing.Size(106, 22);
			this.ucbtnInventoryQuery.TabIndex = 5;
			this.ucbtnInventoryQuery.UCButtonTitle = "当前库存";
			this.ucbtnInventoryQuery.UCRelatedMenu = "mniInventory_Query";
			this.ucbtnInventoryQuery.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnInventoryQuery_UCButtonClick);
			// 
			// ucbtnInventoryCheck
			// 
			this.ucbtnInventoryCheck.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnInventoryCheck.Image")));
			this.ucbtnInventoryCheck.Location = new System.Drawing.Point(12, 161);
			this.ucbtnInventoryCheck.Name = "ucbtnInventoryCheck";
			this.ucbtnInventoryCheck.Size = new System.Drawing.Size(106, 22);
			this.ucbtnInventoryCheck.TabIndex = 4;
			this.ucbtnInventoryCheck.UCButtonTitle = "库存盘点";
			this.ucbtnInventoryCheck.UCRelatedMenu = "mniInventory_Factory_Check";
			this.ucbtnInventoryCheck.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnInventoryCheck_UCButtonClick);
			// 
			// xpOperation
			// 
			this.xpOperation.AccessibleDescription = "";
			this.xpOperation.AccessibleName = "";
			this.xpOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.xpOperation.BackColor = System.Drawing.Color.FromArgb(214, 223, 247);
			this.xpOperation.CaptionColor = System.Drawing.Color.FromArgb(198, 210, 248);
			this.xpOperation.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.xpOperation.CaptionHeight = 22;
			this.xpOperation.CaptionText = "卡板操作";
			this.xpOperation.CaptionTextColor = System.Drawing.Color.FromArgb(33, 93, 198);
			this.xpOperation.CaptionTextHighlightColor = System.Drawing.Color.FromArgb(66, 142, 255);
			this.xpOperation.Controls.Add(this.ucbtnReturn);
			this.xpOperation.Controls.Add(this.ucbtnAdjust);
			this.xpOperation.Controls.Add(this.ucbtnConsume);
			this.xpOperation.Controls.Add(this.ucbtnBuy);
			this.xpOperation.Controls.Add(this.ucbtnQuery);
			this.xpOperation.Controls.Add(this.ucbtnFinish);
			this.xpOperation.Controls.Add(this.ucbtnIn);
			this.xpOperation.Controls.Add(this.ucbtnOut);
			this.xpOperation.Location = new System.Drawing.Point(8, 130);
			this.xpOperation.Name = "xpOperation";
			this.xpOperation.Padding = new System.Windows.Forms.Padding(0, 22, 0, 0);
			this.xpOperation.Size = new System.Drawing.Size(134, 264);
			this.xpOperation.TabIndex = 13;
			this.xpOperation.Tag = 1;
			// 
			// ucbtnReturn
			// 
			this.ucbtnReturn.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnReturn.Image")));
			this.ucbtnReturn.Location = new System.Drawing.Point(10, 84);
			this.ucbtnReturn.Name = "ucbtnReturn";
			this.ucbtnReturn.Size = new System.Drawing.Size(106, 22);
			this.ucbtnReturn.TabIndex = 9;
			this.ucbtnReturn.UCButtonTitle = "经销商返还";
			this.ucbtnReturn.UCRelatedMenu = "mniOperation_In_Return";
			this.ucbtnReturn.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnReturn_UCButtonClick);
			// 
			// ucbtnAdjust
			// 
			this.ucbtnAdjust.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnAdjust.Image")));
			this.ucbtnAdjust.Location = new System.Drawing.Point(10, 112);
			this.ucbtnAdjust.Name = "ucbtnAdjust";
			this.ucbtnAdjust.Size = new System.Drawing.Size(106, 22);
			this.ucbtnAdjust.TabIndex = 8;
			this.ucbtnAdjust.UCButtonTitle = "出入库调整";
			this.ucbtnAdjust.UCRelatedMenu = "mniOperation_Adjust";
			this.ucbtnAdjust.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnAdjust_UCButtonClick);
			// 
			// ucbtnConsume
			// 
			this.ucbtnConsume.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnConsume.Image")));
			this.ucbtnConsume.Location = new System.Drawing.Point(10, 224);
			this.ucbtnConsume.Name = "ucbtnConsume";
			this.ucbtnConsume.Size = new System.Drawing.Size(106, 22);
			this.ucbtnConsume.TabIndex = 7;
			this.ucbtnConsume.UCButtonTitle = "卡板报损";
			this.ucbtnConsume.UCRelatedMenu = "mniOperation_Consume";
			this.ucbtnConsume.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnConsume_UCButtonClick);
			// 
			// ucbtnBuy
			// 
			this.ucbtnBuy.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnBuy.Image")));
			this.ucbtnBuy.Location = new System.Drawing.Point(10, 196);
			this.ucbtnBuy.Name = "ucbtnBuy";
			this.ucbtnBuy.Size = new System.Drawing.Size(106, 22);
			this.ucbtnBuy.TabIndex = 6;
			this.ucbtnBuy.UCButtonTitle = "购买卡板";
			this.ucbtnBuy.UCRelatedMenu = "mniOperation_Buy";
			this.ucbtnBuy.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnBuy_UCButtonClick);
			// 
			// ucbtnQuery
			// 
			this.ucbtnQuery.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnQuery.Image")));
			this.ucbtnQuery.Location = new System.Drawing.Point(10, 168);
			this.ucbtnQuery.Name = "ucbtnQuery";
			this.ucbtnQuery.Size = new System.Drawing.Size(106, 22);
			this.ucbtnQuery.TabIndex = 5;
			this.ucbtnQuery.UCButtonTitle = "出入库查询";
			this.ucbtnQuery.UCRelatedMenu = "mniOperation_Query";
			this.ucbtnQuery.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnQuery_UCButtonClick);
			// 
			// ucbtnFinish
			// 
			this.ucbtnFinish.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnFinish.Image")));
			this.ucbtnFinish.Location = new System.Drawing.Point(10, 140);
			this.ucbtnFinish.Name = "ucbtnFinish";
			this.ucbtnFinish.Size = new System.Drawing.Size(106, 22);
			this.ucbtnFinish.TabIndex = 4;
			this.ucbtnFinish.UCButtonTitle = "出库完成";
			this.ucbtnFinish.UCRelatedMenu = "mniOperation_Finish";
			this.ucbtnFinish.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnFinish_UCButtonClick);
			// 
			// ucbtnIn
			// 
			this.ucbtnIn.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnIn.Image")));
			this.ucbtnIn.Location = new System.Drawing.Point(10, 58);
			this.ucbtnIn.Name = "ucbtnIn";
			this.ucbtnIn.Size = new System.Drawing.Size(106, 22);
			this.ucbtnIn.TabIndex = 3;
			this.ucbtnIn.UCButtonTitle = "内部中转入库";
			this.ucbtnIn.UCRelatedMenu = "mniOperation_In_Common";
			this.ucbtnIn.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnIn_UCButtonClick);
			// 
			// ucbtnOut
			// 
			this.ucbtnOut.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnOut.Image")));
			this.ucbtnOut.Location = new System.Drawing.Point(10, 30);
			this.ucbtnOut.Name = "ucbtnOut";
			this.ucbtnOut.Size = new System.Drawing.Size(106, 22);
			this.ucbtnOut.TabIndex = 2;
			this.ucbtnOut.UCButtonTitle = "卡板出库";
			this.ucbtnOut.UCRelatedMenu = "mniOperation_Outbound";
			this.ucbtnOut.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnOut_UCButtonClick);
			// 
			// xplMain
			// 
			this.xplMain.BackColor = System.Drawing.Color.FromArgb(99, 117, 222);
			this.xplMain.BackColorDark = System.Drawing.Color.FromArgb(99, 117, 222);
			this.xplMain.BackColorLight = System.Drawing.Color.FromArgb(123, 162, 239);
			this.xplMain.Controls.Add(this.xpMaintance);
			this.xplMain.Controls.Add(this.xpOperation);
			this.xplMain.Controls.Add(this.xpInventory);
			this.xplMain.Dock = System.Windows.Forms.DockStyle.Left;
			this.xplMain.Location = new System.Drawing.Point(0, 49);
			this.xplMain.Name = "xplMain";
			this.xplMain.Size = new System.Drawing.Size(137, 513);
			this.xplMain.TabIndex = 32;
			this.xplMain.TabStop = false;
			// 
			// xpMaintance
			// 
			this.xpMaintance.AccessibleDescription = "";
			this.xpMaintance.AccessibleName = "";
			this.xpMaintance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.xpMaintance.BackColor = System.Drawing.Color.FromArgb(214, 223, 247);
			this.xpMaintance.CaptionColor = System.Drawing.Color.FromArgb(198, 210, 248);
			this.xpMaintance.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.xpMaintance.CaptionHeight = 22;
			this.xpMaintance.CaptionText = "资料维护";
			this.xpMaintance.CaptionTextColor = System.Drawing.Color.FromArgb(33, 93, 198);
			this.xpMaintance.CaptionTextHighlightColor = System.Drawing.Color.FromArgb(66, 142, 255);
			this.xpMaintance.Controls.Add(this.ucbtnTray);
			this.xpMaintance.Controls.Add(this.ucbtnClient);
			this.xpMaintance.Location = new System.Drawing.Point(8, 10);
			this.xpMaintance.Name = "xpMaintance";
			this.xpMaintance.Padding = new System.Windows.Forms.Padding(0, 22, 0, 0);
			this.xpMaintance.Size = new System.Drawing.Size(134, 106);
			this.xpMaintance.TabIndex = 13;
			this.xpMaintance.Tag = 0;
			// 
			// ucbtnTray
			// 
			this.ucbtnTray.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnTray.Image")));
			this.ucbtnTray.Location = new System.Drawing.Point(8, 67);
			this.ucbtnTray.Name = "ucbtnTray";
			this.ucbtnTray.Size = new System.Drawing.Size(106, 22);
			this.ucbtnTray.TabIndex = 6;
			this.ucbtnTray.UCButtonTitle = "卡板维护";
			this.ucbtnTray.UCRelatedMenu = "mniMaintance_Tray";
			this.ucbtnTray.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnTray_UCButtonClick);
			// 
			// ucbtnClient
			// 
			this.ucbtnClient.Image = ((System.Drawing.Image)(resources.GetObject("ucbtnClient.Image")));
			this.ucbtnClient.Location = new System.Drawing.Point(8, 35);
			this.ucbtnClient.Name = "ucbtnClient";
			this.ucbtnClient.Size = new System.Drawing.Size(106, 22);
			this.ucbtnClient.TabIndex = 4;
			this.ucbtnClient.UCButtonTitle = "客户参数";
			this.ucbtnClient.UCRelatedMenu = "mniMaintance_Configure";
			this.ucbtnClient.UCButtonClick += new BrineLin.UCButtonClickEventHander(this.ucbtnClient_UCButtonClick);
			// 
			// tsslUserInfo
			// 
			this.tsslUserInfo.AutoSize = false;
			this.tsslUserInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslUserInfo.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslUserInfo.Margin = new System.Windows.Forms.Padding(0, 4, 0, 2);
			this.tsslUserInfo.Name = "tsslUserInfo";
			this.tsslUserInfo.Size = new System.Drawing.Size(138, 24);
			this.tsslUserInfo.Text = "用户：";
			this.tsslUserInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tsslLoginDatetime
			// 
			this.tsslLoginDatetime.AutoSize = false;
			this.tsslLoginDatetime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslLoginDatetime.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslLoginDatetime.Margin = new System.Windows.Forms.Padding(0, 4, 0, 2);
			this.tsslLoginDatetime.Name = "tsslLoginDatetime";
			this.tsslLoginDatetime.Size = new System.Drawing.Size(200, 24);
			this.tsslLoginDatetime.Text = "登录时间：";
			this.tsslLoginDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// stsMain
			// 
			this.stsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsslUserInfo,
			this.tsslCompanyType,
			this.tsslLoginDatetime,
			this.tsslSystemDatetime,
			this.tsslSystemVersion,
			this.tsslOther});
			this.stsMain.Location = new System.Drawing.Point(0, 562);
			this.stsMain.Name = "stsMain";
			this.stsMain.Size = new System.Drawing.Size(1051, 30);
			this.stsMain.TabIndex = 10;
			this.stsMain.Text = "stssMain";
			// 
			// tsslCompanyType
			// 
			this.tsslCompanyType.AutoSize = false;
			this.tsslCompanyType.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslCompanyType.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslCompanyType.Name = "tsslCompanyType";
			this.tsslCompanyType.Size = new System.Drawing.Size(180, 25);
			this.tsslCompanyType.Text = "类型：";
			this.tsslCompanyType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tsslSystemDatetime
			// 
			this.tsslSystemDatetime.AutoSize = false;
			this.tsslSystemDatetime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslSystemDatetime.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslSystemDatetime.Name = "tsslSystemDatetime";
			this.tsslSystemDatetime.Size = new System.Drawing.Size(200, 25);
			this.tsslSystemDatetime.Text = "系统时间：";
			// 
			// tsslSystemVersion
			// 
			this.tsslSystemVersion.AutoSize = false;
			this.tsslSystemVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslSystemVersion.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslSystemVersion.Name = "tsslSystemVersion";
			this.tsslSystemVersion.Size = new System.Drawing.Size(500, 25);
			this.tsslSystemVersion.Text = "本系统由顺达运输有限公司提供，恒通物流有限公司版权所有 ";
			this.tsslSystemVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tsslOther
			// 
			this.tsslOther.AutoSize = false;
			this.tsslOther.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslOther.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslOther.Name = "tsslOther";
			this.tsslOther.Size = new System.Drawing.Size(200, 25);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1051, 592);
			this.Controls.Add(this.spltMain);
			this.Controls.Add(this.xplMain);
			this.Controls.Add(this.tstpMain);
			this.Controls.Add(this.stsMain);
			this.Controls.Add(this.mnsMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.mnsMain;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "恒通物流@华星酒业卡板管理";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.mnsMain.ResumeLayout(false);
			this.mnsMain.PerformLayout();
			this.cmnTrayIcon.ResumeLayout(false);
			this.tstpMain.ResumeLayout(false);
			this.tstpMain.PerformLayout();
			this.xpInventory.ResumeLayout(false);
			this.xpOperation.ResumeLayout(false);
			this.xplMain.ResumeLayout(false);
			this.xpMaintance.ResumeLayout(false);
			this.stsMain.ResumeLayout(false);
			this.stsMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.MenuStrip mnsMain;
		private System.Windows.Forms.ToolStripMenuItem mniSystem;
		private System.Windows.Forms.ToolStripMenuItem mniSystem_Logoff;
		private System.Windows.Forms.ToolStripMenuItem mniSystem_Exit;
		private System.Windows.Forms.ToolStripMenuItem mniSystem_ChangePWD;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mniOperation;
		private System.Windows.Forms.ContextMenuStrip cmnTrayIcon;
		private System.Windows.Forms.ToolStripMenuItem cmnAbout;
		private System.Windows.Forms.ToolStripMenuItem cmnExit;
		private System.Windows.Forms.Splitter spltMain;
		private System.Windows.Forms.ToolStripMenuItem mniHelp;
		private System.Windows.Forms.ToolStripMenuItem mniHelp_AboutUs;
		private System.Windows.Forms.ToolStripMenuItem mniOperation_Outbound;
		private System.Windows.Forms.ToolStripMenuItem mniOperation_Inbound;
		private System.Windows.Forms.NotifyIcon TrayIcon;
		private System.Windows.Forms.ToolStripButton tbtnShowWindow;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton tbtnOut;
		private System.Windows.Forms.ToolStripButton tbtnIn;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton tbtnQuery;
		private System.Windows.Forms.ToolStripLabel tslblBlank;
		private System.Windows.Forms.ToolStripLabel tslblServiceTel;
		private System.Windows.Forms.ToolStrip tstpMain;
		internal XPanderControl.XPander xpInventory;
		internal XPanderControl.XPander xpOperation;
		private BrineLin.UCButton ucbtnOut;
		internal XPanderControl.XPanderList xplMain;
		private System.Windows.Forms.ToolStripStatusLabel tsslUserInfo;
		private System.Windows.Forms.ToolStripStatusLabel tsslLoginDatetime;
		private System.Windows.Forms.StatusStrip stsMain;
		private System.Windows.Forms.ToolStripStatusLabel tsslSystemDatetime;
		private System.Windows.Forms.ToolStripStatusLabel tsslSystemVersion;
		private System.Windows.Forms.ToolStripMenuItem mniMaintance;
		private System.Windows.Forms.ToolStripMenuItem mniMaintance_Client;
		private System.Windows.Forms.ToolStripMenuItem mniMaintance_Warehouse;
		private System.Windows.Forms.ToolStripMenuItem mniMaintance_Depot;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem mniOperation_Buy;
		private System.Windows.Forms.ToolStripMenuItem mniOperation_Consume;
		private System.Windows.Forms.ToolStripStatusLabel tsslCompanyType;
		private System.Windows.Forms.ToolStripMenuItem mniParamater;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem mniMaintance_Tray;
		private System.Windows.Forms.ToolStripMenuItem mniMaintance_Factory;
		private System.Windows.Forms.ToolStripMenuItem mniOperation_Finish;
		private System.Windows.Forms.ToolStripMenuItem mniOperation_Transport;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem mniParamater_Client;
		private System.Windows.Forms.ToolStripMenuItem mniInventory;
		private System.Windows.Forms.ToolStripMenuItem mniInventory_ClientDaily;
		private System.Windows.Forms.ToolStripMenuItem mniInventory_Balance;
		private System.Windows.Forms.ToolStripMenuItem mniInventory_Query;
		private System.Windows.Forms.ToolStripMenuItem mniParamater_InitInventory;
		private System.Windows.Forms.ToolStripMenuItem mniOperation_Query;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private BrineLin.UCButton ucbtnInventoryQuery;
		private BrineLin.UCButton ucbtnInventoryCheck;
		internal XPanderControl.XPander xpMaintance;
		private BrineLin.UCButton ucbtnClient;
		private BrineLin.UCButton ucbtnTray;
		private BrineLin.UCButton ucbtnIn;
		private BrineLin.UCButton ucbtnConsume;
		private BrineLin.UCButton ucbtnBuy;
		private BrineLin.UCButton ucbtnQuery;
		private BrineLin.UCButton ucbtnFinish;
		private System.Windows.Forms.ToolStripMenuItem mniSystem_Users;
		private System.Windows.Forms.ToolStripMenuItem mniInventory_Statistic;
		private System.Windows.Forms.ToolStripMenuItem mniMaintance_Configure;
		private System.Windows.Forms.ToolStripMenuItem mniInventory_Factory_Check;
		private System.Windows.Forms.ToolStripMenuItem mniInventory_Adjust;
		private System.Windows.Forms.ToolStripStatusLabel tsslOther;
		private BrineLin.UCButton ucbtnCheckAdjust;
		private System.Windows.Forms.ToolStripMenuItem mniOperation_Adjust;
		private BrineLin.UCButton ucbtnAdjust;
		private System.Windows.Forms.ToolStripMenuItem mniOperation_In_Common;
		private System.Windows.Forms.ToolStripMenuItem mniOperation_In_Return;
		private BrineLin.UCButton ucbtnReturn;
		private BrineLin.UCButton ucbtnStatistics;
		private System.Windows.Forms.ToolStripMenuItem mniInventory_DailyCheck;
		private BrineLin.UCButton ucbtnDailyCheck;
		private BrineLin.UCButton ucbtnClientDaily;
		private System.Windows.Forms.ToolStripMenuItem mniInventory_CaDaily;
		private BrineLin.UCButton ucbtnCaDaily;
		private System.Windows.Forms.ToolStripMenuItem mniHelp_Admin;
	}
}
