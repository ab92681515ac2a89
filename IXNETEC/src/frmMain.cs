/*
 * Runs the main MDI window of the pallet client. Load shows a fading splash, creates the shared
 * DataLayer, requires a login through frmLogin, then titles, shows and maximizes the window and
 * fills the status bar from the logged-in user. Every menu item, side-panel UCButton and toolbar
 * button ends in subMenuEvent, which is keyed by a menu item Name string. That method picks the
 * child form, applies the role checks and opens the form as an MDI child unless the active child
 * has the same name. intLoginFlag tracks whether a user is logged in, and FormClosing reads it to
 * decide whether exiting needs confirmation.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using BrineLin;

namespace IXNETEC
{ 
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region 自定义属性
		/// <summary>
		/// Designer container; the tray NotifyIcon and its context menu are created with it, so the
		/// designer Dispose releases them along with it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;		//容器
		/// <summary>
		/// 0 before the first login and while a re-login is in progress, 1 once a user is logged
		/// in. FormClosing asks for confirmation only when it is nonzero, so a close during startup
		/// or after a cancelled login is never blocked.
		/// </summary>
		private int intLoginFlag=0;
		/// <summary>
		/// Created once in Load and passed to the login form, every child form and each Logoff
		/// call. It is null until the constructor in Load succeeds.
		/// </summary>
		private DataLayer m_DataLayer;
		#endregion
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public frmMain()
		{
			// Builds the controls only; the data layer, splash and login all wait until Load.
			InitializeComponent();
		}

		

		#region 窗体Load事件===加载系统首先登录、初始化窗体
		/// <summary>
		/// The order of steps matters here: the data layer must exist before the login form, which
		/// receives it. subUpdateLoginInfo reads CurrentUser, so it can run only after a successful
		/// login.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Keeps the main window hidden so that only the splash is on screen until login
			// succeeds.
			this.Visible=false;
            frmFlash frm = new frmFlash();
            frm.Show();
            // Lets the splash paint before the DataLayer constructor runs on this same thread.
            Application.DoEvents();
            
			try
			{
				// Only UriFormatException is caught, and it ends the program; any other exception
				// from the constructor propagates out of Load.
				m_DataLayer = new DataLayer();
			}
			catch (System.UriFormatException )
			{
				frm.Close();
				// intLoginFlag is still 0 here, so FormClosing closes without asking.
				this.Close();
				Application.Exit();
				return;
			}
			#region 未登录前显示闪屏
			// Fade loop of 60 steps with 50 ms sleeps, about 3 seconds in all. Opacity goes 1.0,
			// 0.99, … and at i = 59 is 0.41, so the splash closes while still partly visible.
			// DoEvents in each step keeps the UI thread pumping messages despite the Sleep.
			int i=0;
			while(i< 60)
			{
				Application.DoEvents();
				frm.Opacity=1-0.01*i;
				Thread.Sleep(50);
				i++;
			}
			#endregion
			frm.Close();
			// Lays out the side panels before the login dialog; subInitializeData currently does
			// nothing.
			subInitializeForm();
			subInitializeData();

			//登录系统
			if(subDisplayLoginForm() ==DialogResult.Cancel)
			{
				// A cancelled login leaves the flag at 0, so the close caused by Application.Exit
				// is not confirmed.
				intLoginFlag = 0;
				Application.Exit();
				return;
			}

			//設定主窗體標題，并顯示窗體全屏
            string strTextHead = "恒通物流@华星酒业卡板管理--";
            string strTextTail = "(深圳服务器)";
            // The title is the head, a site label and the tail. A ProjectCode of exactly "TTBSG"
            // selects the first label; any other value, null included, selects the second.
            if (m_DataLayer.CurrentUser.ProjectCode == "TTBSG")
            {
                this.Text = strTextHead + "松岗厂" + strTextTail;
            }
            else
            {
                this.Text = strTextHead + "揭阳厂" + strTextTail;
            }
			// The window appears only after login, maximized. Setting the flag afterwards makes
			// every later close ask for confirmation.
			this.Visible=true;
			this.WindowState = FormWindowState.Maximized;
			intLoginFlag = 1;
			subUpdateLoginInfo();
		}
		#endregion
		
		#region 窗体Closing事件===关闭系统时，确认是否退出系统，释放相关资源
		/// <summary>
		/// On Yes, an open MDI child cancels the close. Otherwise the user is logged off, and only
		/// if Logoff returns Succeed is the tray icon disposed and the application exited. If
		/// Logoff returns anything else, e.Cancel is left unset and the close is not cancelled.
		/// </summary>
		private void frmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//除非還沒登錄系統，否則要確認是否退出系統
			if (intLoginFlag != 0)
			{
                DialogResult result = MessageBox.Show("确定退出系统吗？", "退出系统", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // Any active child blocks exit; the user has to close child windows before
                    // leaving.
                    if (this.ActiveMdiChild != null)
                    {
                        MessageBox.Show("请先关闭活动的子窗口");
                        e.Cancel = true;
                    }
                    else
                    {
                        if (m_DataLayer.Logoff() == DataLayerResult.Succeed)
                        {
                            if (TrayIcon != null)
                            {
                                TrayIcon.Dispose();
                            }
                            this.Dispose();
                            Application.Exit();
                        }

                    }
                }
                else
                {
                    // Answering No keeps the window open.
                    e.Cancel = true;
                }
			}
		}
		#endregion
		#region 双击系统托盘显示或最小化窗体
		/// <summary>
		/// Show comes first in case the form is hidden. Each double-click then toggles between
		/// Maximized and Minimized: Normal counts as not minimized and so minimizes.
		/// </summary>
		private void TrayIcon_DoubleClick(object sender, System.EventArgs e)
		{
			this.Show();
			if(this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
				this.WindowState =  System.Windows.Forms.FormWindowState.Maximized;
			else
				this.WindowState =  System.Windows.Forms.FormWindowState.Minimized;
			this.Activate();
		}
        #endregion

        #region 菜单事件

        #region 操作菜单事件

        #region 系统管理菜单事件

        #region 用戶管理菜單函數執行
        /// <summary>
        /// Opens modally with the shared data layer; nothing is refreshed afterwards.
        /// </summary>
        private void mniSystem_Users_Click(object sender, EventArgs e)
        {
            frmUsers frm = new frmUsers(m_DataLayer);
            frm.ShowDialog();
        }
        #endregion

        #region 更改密碼事件
        /// <summary>
        /// After a password change reports OK, the user is logged off and must log in again. Cancel
        /// at that login exits the application.
        /// </summary>
        private void mniSystem_ChangePWD_Click(object sender, System.EventArgs e)
        {
            frmChangePWD frm = new frmChangePWD(m_DataLayer);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("密码已经更改，需要重新登录才有效！", "密码更改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // If Logoff does not return Succeed, the re-login is skipped, but the flag is
                // still set to 1 and the status bar is refreshed for whoever CurrentUser now
                // holds.
                if (m_DataLayer.Logoff() == DataLayerResult.Succeed)
                {
                    intLoginFlag = 0;
                    if (subDisplayLoginForm() == DialogResult.Cancel)
                    {
                        Application.Exit();
                    }
                }
                intLoginFlag = 1;
                subUpdateLoginInfo();

            }
        }
        #endregion

        #region 登出系統事件
        /// <summary>
        /// Same log-off-then-login sequence as after a password change; the status bar afterwards
        /// shows the user of the new login.
        /// </summary>
        private void mniSystem_Logoff_Click(object sender, System.EventArgs e)
        {
            if (m_DataLayer.Logoff() == DataLayerResult.Succeed)
            {
                intLoginFlag = 0;
                if (subDisplayLoginForm() == DialogResult.Cancel)
                {
                    Application.Exit();
                }
            }
            intLoginFlag = 1;
            subUpdateLoginInfo();
        }
        #endregion

        #region 結束系統事件
        /// <summary>
        /// Uses the same confirmation and logoff as FormClosing but does not check for open MDI
        /// children. Nothing happens if Logoff does not succeed.
        /// </summary>
        private void mniSystem_Exit_Click(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show("确定退出系统吗？", "退出系统", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                if (m_DataLayer.Logoff() == DataLayerResult.Succeed)
                {
                    if (TrayIcon != null)
                    {
                        TrayIcon.Dispose();
                    }
                    this.Dispose();
                    Application.Exit();
                }
            }
  
        }
        #endregion

        #endregion

        #region 菜单帮助事件
        private void mniHelp_AboutUs_Click(object sender, System.EventArgs e)
        {
            frmAboutUS frm = new frmAboutUS();
            frm.ShowDialog();
        }
        #endregion

        #endregion


        #region 菜单作业事件

        #region 卡板出入库事件
        /// <summary>
        /// Every menu handler casts sender to ToolStripMenuItem and passes its trimmed Name. The
        /// designer Name of each item must therefore equal a key string in subMenuEvent; renaming
        /// an item silently stops it from opening anything.
        /// </summary>
        private void mniOperation_Daily_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());

        }
        #endregion

        #endregion

        #region 菜单资料维护事件
        /// <summary>
        /// Same name-based dispatch; this item is hidden in the designer but still wired.
        /// </summary>
        private void mniMaintance_Factory_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniMaintance_Client_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }


        private void mniMaintance_Tray_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniMaintance_Configure_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniMaintance_Warehouse_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniMaintance_Depot_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }


        #endregion

        #region 菜单卡板操作事件
        private void mniOperation_Outbound_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniOperation_In_Common_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniOperation_In_Return_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniOperation_Adjust_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniOperation_Transport_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniOperation_Finish_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniOperation_Query_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());

        }



        #endregion

        #region 菜单参数设置事件
        /// <summary>
        /// mniParamater_InitInventory has no branch in subMenuEvent, so this click opens nothing.
        /// </summary>
        private void mniParamater_InitInventory_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        /// <summary>
        /// mniParamater_Client has no matching branch either, so it falls through with no form.
        /// </summary>
        private void mniParamater_Client_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());

        }
        #endregion

        #region 菜单库存管理事件
        private void mniInventory_Query_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniInventory_CaDaily_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniInventory_ClientDaily_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());

        }

        private void mniInventory_Check_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniInventory_Factory_Check_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());

        }

        private void mniInventory_Adjust_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());

        }

        private void mniInventory_Statistic_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        private void mniInventory_DailyCheck_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        /// <summary>
        /// Dispatches "mniInventory_Balance", which opens frmBalance.
        /// </summary>
        private void mniInventory_Balance_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        #endregion

        #region 瓶箱操作菜单事件
        private void mniBottleBox_ReturnBottle_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }
        #endregion

        #region 卡板采购、报损菜单事件
        private void mniOperation_Buy_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }
        private void mniOperation_Consume_Click(object sender, System.EventArgs e)
        {
            subMenuEvent(((ToolStripMenuItem)sender).Name.Trim());
        }

        #endregion
		#endregion

		#region 子程序
		#region 窗体初始化===主要为设置窗体的显示风格
		/// <summary>
		/// Only arranges the collapsible side panels; runs before login.
		/// </summary>
		private void subInitializeForm()
		{
			subXPanderInit();
		}
		#endregion
		#region 窗体数据的初始化
		private void subInitializeData()
		{
		}
		#endregion

		#region 显示登录窗体
		/// <summary>
		/// Modal login sharing m_DataLayer. The caller acts on the returned DialogResult, and
		/// Refresh repaints the main window once the dialog closes.
		/// </summary>
		private DialogResult subDisplayLoginForm()
		{
			frmLogin frm = new frmLogin(m_DataLayer);
			DialogResult result = frm.ShowDialog();
			this.Refresh();
			return result;
		}
		#endregion

		#region 更新用戶登录信息
		private void subUpdateLoginInfo()
		{
			// Each label is rebuilt with its prefix. The company type title comes from
			// getParameterTitle with ParameterType.SOURCE_TARGET and the user's CompanyType code,
			// followed by the company name.
			tsslUserInfo.Text = "用户：" + m_DataLayer.CurrentUser.UserName;
			tsslCompanyType.Text = "类型：" + m_DataLayer.getParameterTitle(ParameterType.SOURCE_TARGET, m_DataLayer.CurrentUser.CompanyType) + " " + m_DataLayer.CurrentUser.CompanyName;
			// The login time is the local clock at this call, while the system time below comes
			// from the data layer; both use the yyyy-MM-dd HH:mm format.
			tsslLoginDatetime.Text = "登录时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm");
			// Convert.ToDateTime returns DateTime.MinValue for null and throws FormatException for
			// text it cannot parse.
			tsslSystemDatetime.Text = "系统时间：" + Convert.ToDateTime(m_DataLayer.getSystemDatetime()).ToString("yyyy-MM-dd HH:mm");
		}
		#endregion
		#region 初始化XPanderPane的打开关闭
		/// <summary>
		/// Stacks the three panels from the top with a 4 px margin, each 24 px below the previous
		/// one (20 + 4). Operation goes to (4,4), Maintance to (4,28) and Inventory to (4,52).
		/// These positions override the designer locations.
		/// </summary>
		private void subXPanderInit()
		{
			int margin = 4;
			int startLeft = margin;
			int startTop = margin;
			int childWidth = 130;
			int childHeight = 20;

			xpOperation.Location = new System.Drawing.Point(startLeft, startTop);
            // The operation panel gets a client width of 130 - 16 = 114, while the others get the
            // full 130.
            xpOperation.ClientSize = new System.Drawing.Size(childWidth-16, 270);
			// Each panel is collapsed before the next is placed. The final Expand leaves only the
			// operation panel open at startup.
			xpOperation.Collapse();
			startTop = startTop + childHeight + margin;
            xpMaintance.Location = new System.Drawing.Point(startLeft, startTop);
            xpMaintance.ClientSize = new System.Drawing.Size(childWidth, 130);
			xpMaintance.Collapse();
			startTop = startTop + childHeight + margin;
            xpInventory.Location = new System.Drawing.Point(startLeft, startTop);
            xpInventory.ClientSize = new System.Drawing.Size(childWidth, 230);
			xpInventory.Collapse();
			xpOperation.Expand();
		}
		#endregion

		#region 菜单实现
		/// <summary>
		/// 菜单点击后调用的函数
		/// </summary>
		/// <param name="MenuName">菜单项的名称</param>
		private void subMenuEvent(string MenuName)
		{
			// frm stays null for names with no branch and when a permission check fails; in both
			// cases nothing is opened.
			Form frm=null;
			#region 卡板出入库事件
			#region 卡板出库
            if (MenuName == "mniOperation_Outbound")
            {
                frm = new frmOutList(m_DataLayer);
            }
			#endregion

            #region 卡板入库
            else if (MenuName == "mniOperation_In_Common")
            {
                frm = new frmInList(m_DataLayer);
            }
            #endregion

            #region 卡板返还
            else if (MenuName == "mniOperation_In_Return")
            {
                frm = new frmReturnList(m_DataLayer);
            }
            #endregion

			#region 出入库调整
            else if (MenuName == "mniOperation_Adjust")
            {
               frm = new frmInOutAdjust(m_DataLayer);
            }
			#endregion

            #region 出库完成
            else if (MenuName == "mniOperation_Finish")
            {
                frm = new frmFinishList(m_DataLayer);
            }
            #endregion

            #region 出入库查询
			else if(MenuName == "mniOperation_Query")
			{
                frm = new frmInOutQuery(m_DataLayer);
            }
			#endregion

            #region 酒厂库存盘点
            else if (MenuName == "mniInventory_Factory_Check")
            {
                // Inventory checking needs all three: CompanyType "F", CompanyCode "SGTPK" and
                // AdminFlag 1. Any other user gets a stop message and no form.
                if (m_DataLayer.CurrentUser.CompanyType == "F" && m_DataLayer.CurrentUser.CompanyCode == "SGTPK" && m_DataLayer.CurrentUser.AdminFlag == 1)
                {
                    frm = new frmCheckList(m_DataLayer);
                }
                else
                {
                    MessageBox.Show("只有托盘库管理员才能做库存盘点！", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            #endregion

			#region 盈亏处理
            else if (MenuName == "mniInventory_Adjust")
            {
                // CompanyType "F" users get the list form frmAdjustList; every other type gets
                // frmAdjust.
                if (m_DataLayer.CurrentUser.CompanyType == "F")
                {
                    frm = new frmAdjustList(m_DataLayer);
                }
                else
                {
                    frm = new frmAdjust(m_DataLayer);
                }
            }
			#endregion

            #region 使用费日结
            else if (MenuName == "mniOperation_Fee")
            {
                frm = new frmBalance(m_DataLayer);
            }
			#endregion

            #region 出入库统计
            else if (MenuName == "mniInventory_Statistic")
            {
                frm = new frmStatistics(m_DataLayer);
            }
            #endregion

			#region 库存日结表
            else if (MenuName == "mniInventory_DailyCheck")
            {
                // For CompanyCode "SGTPK" the daily report needs AdminFlag 1; users of other
                // companies always get it.
                if (m_DataLayer.CurrentUser.CompanyCode == "SGTPK")
                {
                    if (m_DataLayer.CurrentUser.AdminFlag == 1)
                    {
                        frm = new frmInventoryDaily(m_DataLayer);
                    }
                    else
                    {
                        MessageBox.Show("只有托盘库管理员才能看库存日结统计！", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    frm = new frmInventoryDaily(m_DataLayer);
                }
            }
            #endregion

            #region 承运商日常对帐
            else if (MenuName == "mniInventory_CaDaily")
            {
                // Reached from both the menu item and ucbtnCaDaily, whose UCRelatedMenu is set to
                // this name.
                frm = new frmCaCheckList(m_DataLayer);
            }
            #endregion

            #region 经销商对帐
            else if (MenuName == "mniInventory_ClientDaily")
            {
                frm = new frmClientCheckList(m_DataLayer);
            }
            #endregion

            #region 当前库存
            else if (MenuName == "mniInventory_Query")
            {
               frm = new frmInventoryQuery(m_DataLayer);
            }
            #endregion

            #region 使用费结算
            else if (MenuName == "mniInventory_Balance")
            {
               frm = new frmBalance(m_DataLayer);
            }
            #endregion

            #region 卡板维护
            else if (MenuName == "mniMaintance_Tray")
            {
                frm = new frmTray(m_DataLayer);
            }
            #endregion

            #region 经销商参数维护
            else if (MenuName == "mniMaintance_Configure")
            {
                frm = new frmCompanyConfigure(m_DataLayer);
            }
            #endregion

            #region 购买卡板
            else if (MenuName == "mniOperation_Buy")
            {
                frm = new frmBuyTrayList(m_DataLayer);
            }
            #endregion

            #region 卡板报损
            else if (MenuName == "mniOperation_Consume")
            {
                frm = new frmConsumeTrayList(m_DataLayer);
            }
            #endregion

            #region 其他

            else if (MenuName == "mniHelp_Admin")
            {
                // Reachable only through mniHelp_Admin_Click, which checks the user code first.
                frm = new frmExecSql(m_DataLayer);
            }
            #endregion
            #endregion
            // Only the active MDI child is compared by Name with the new form. A same-named child
            // that is open but not active is not detected, and a second copy opens.
            if (frm != null)
            {
                //判斷是否已經打開了要打開的窗體
                if (this.ActiveMdiChild != null)
                {
                    if (this.ActiveMdiChild.Name.Trim() == frm.Name.Trim())
                    {
                        MessageBox.Show("不能同时打开多个相同的窗口！", "多个相同窗口", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                //開啓窗體
                frm.MdiParent = this;
                frm.Show();
                // Only a form named frmRealtimeInfo opens maximized; every other child is set to
                // Normal after Show.
                if (frm.Name == "frmRealtimeInfo")
                {
                    frm.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    frm.WindowState = FormWindowState.Normal;
                }
            }
		}
		#endregion
		#endregion

        #region "工具栏事件"

        /// <summary>
        /// Side-panel buttons raise UCButtonClick with a string. The designer sets each button's
        /// UCRelatedMenu to the matching menu item name, so buttons and menus go through the same
        /// branches and checks.
        /// </summary>
        private void ucbtnOut_UCButtonClick(string MenuItemName)
        {
             subMenuEvent(MenuItemName);
        }
        
        private void ucbtnIn_UCButtonClick(string MenuItemName)
        {
              subMenuEvent(MenuItemName);
        }
        private void ucbtnReturn_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnAdjust_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnFinish_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnQuery_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnBuy_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnConsume_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnInventoryQuery_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnStatistics_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnDailyCheck_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnCaDaily_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnClientDaily_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnInventoryCheck_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnCheckAdjust_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        /// <summary>
        /// Same pass-through; no designer button subscribes this handler.
        /// </summary>
        private void ucbtnFactory_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        /// <summary>
        /// Passes the name from ucbtnClient, whose UCRelatedMenu is "mniMaintance_Configure", so it
        /// opens frmCompanyConfigure.
        /// </summary>
        private void ucbtnClient_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnWarehouse_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnDepot_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        private void ucbtnTray_UCButtonClick(string MenuItemName)
        {
            subMenuEvent(MenuItemName);
        }

        /// <summary>
        /// Toggles the whole side-panel list; the splitter next to it stays.
        /// </summary>
        private void tbtnShowWindow_Click(object sender, EventArgs e)
        {
            if (xplMain.Visible)
            {
                xplMain.Visible = false;
            }
            else
            {
                xplMain.Visible = true;
            }
        }

        /// <summary>
        /// Toolbar buttons pass fixed names that match the menu items, so they share the
        /// duplicate-window check and any role checks.
        /// </summary>
        private void tbtnOut_Click(object sender, EventArgs e)
        {
            subMenuEvent("mniOperation_Outbound");
        }

        private void tbtnIn_Click(object sender, EventArgs e)
        {
            subMenuEvent("mniOperation_In_Common");
        }

        private void tbtnQuery_Click(object sender, EventArgs e)
        {
            subMenuEvent("mniOperation_Query");
        }

        #endregion

        private void mniHelp_Admin_Click(object sender, EventArgs e)
        {
            // The admin form opens only when UserCode equals "SZSCM" exactly (ordinal,
            // case-sensitive). For any other user the click does nothing and shows no message.
            if (m_DataLayer.CurrentUser.UserCode.Equals("SZSCM"))
            {
                subMenuEvent("mniHelp_Admin");
            }
        }
	}
}
