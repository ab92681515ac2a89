/*
 * Implements a region picker: a text box holding a hyphen-separated path of region names, with a
 * button and a ListView dropdown filled from a DataTable whose rows carry region_name,
 * region_code, parent_code and region_level. Opening the list (button, Return or Down) calls
 * ListViewRefresh, which reads the last name in the text and lists that region's children, its
 * siblings or the level-1 roots. Clicking an item rewrites the path, and double-clicking either
 * descends another level or closes the list. b_Dropdown records whether the list is shown, and
 * every open and close goes through ShowDropDown and HideDropDown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrineLin
{
  public class UCSite : UserControl
  {
    System.ComponentModel.IContainer components = null;
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    }
    #region Control Variables
    TextBox m_TextBox;
    ListView m_ListView;
    Button m_DropdownButton;
    #endregion
    #region Private Variables;
    /// <summary>
    /// Rows are queried with DataTable.Select, so the table must have region_name, region_code,
    /// parent_code and region_level columns.
    /// </summary>
    DataTable m_DataSource = null;
    int m_MaxDropDownItems = 10;
    /// <summary>
    /// Deepest level the list descends to; at this level a refresh shows siblings instead of
    /// children.
    /// </summary>
    int intMaxLevel = 3;
    /// <summary>
    /// True while the ListView is attached to the top-level control and shown; toggling and focus
    /// handlers read it.
    /// </summary>
    bool b_Dropdown = false;
    bool b_Enabled = true;
    #endregion
    #region Public Methods and Events
    public event System.EventHandler DropDown;
    public event System.EventHandler DropDownClosed;
    public event System.EventHandler EnableChanged;
    /// <summary>
    /// InitControls must run first, because LayoutControls sizes the controls it creates.
    /// </summary>
    public UCSite()
    {
      InitControls();
      LayoutControls();
    }
    #endregion
    #region Public Properties
    public DataTable DataSource
    {
      get
      {
        return m_DataSource;
      }
      set
      {
        m_DataSource = value;
      }
    }
    /// <summary>
    /// Sets the list height to text-box height times the row count; LayoutControls uses
    /// (Font.Height+3) per row instead, so a later resize or font change replaces this height.
    /// </summary>
    public int RowsCount
    {
      get
      {
        return m_MaxDropDownItems;
      }
      set
      {
        if ( m_MaxDropDownItems != value ) {
          m_MaxDropDownItems = value;
          m_ListView.Height = m_TextBox.Height * value;
        }
      }
    }
    public int MaxLevel
    {
      get
      {
        return intMaxLevel;
      }
      set
      {
        intMaxLevel = value;
      }
    }
    /// <summary>
    /// Acts only on a real change: disabling also disables the button and closes an open list
    /// before EnableChanged is raised.
    /// </summary>
    public bool Enabled
    {
      get
      {
        return b_Enabled;
      }
      set
      {
        if ( b_Enabled != value ) {
          b_Enabled = value;
          m_DropdownButton.Enabled = value;
          b_Enabled = value;
          if( !b_Enabled && b_Dropdown ) HideDropDown();
          if( EnableChanged!=null) EnableChanged(this,EventArgs.Empty);
        }
      }
    }
    /// <summary>
    /// Read-only mode also disables the dropdown button, so the list cannot be opened by clicking.
    /// </summary>
    public bool ReadOnly
    {
      get
      {
        return m_TextBox.ReadOnly;
      }
      set
      {
        m_TextBox.ReadOnly=value;
        m_DropdownButton.Enabled = !value;
      }
    }
    /// <summary>
    /// The font is pushed to the children and layout is redone, since the text box height follows
    /// the font and the control height follows the text box.
    /// </summary>
    public override Font Font
    {
      get
      {
        return base.Font;
      }
      set
      {
        base.Font = value;
        m_TextBox.Font = value;
        m_ListView.Font = value;
        LayoutControls();
      }
    }
    #endregion
    #region Public override Properties
    public override string Text
    {
      get
      {
        return m_TextBox.Text;
      }
      set
      {
        if ( this.Text != value ) {
          m_TextBox.Text = value;
        }
      }
    }
    #endregion
    #region Control Init and Layout
    /// <summary>
    /// The ListView starts with no parent so it is not clipped inside this small control;
    /// ShowDropDown attaches it to the top-level control.
    /// </summary>
    void InitControls()
    {
      // Add Text Box1
      m_TextBox = new TextBox();
      m_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(m_TextBox_KeyDown);
      m_TextBox.Parent = this;
      // Add Button
      m_DropdownButton = new Button();
      m_DropdownButton.Image = global::BrineLin.Properties.Resources.BM_dropdown;	
      m_DropdownButton.ImageAlign = ContentAlignment.MiddleCenter;
      m_DropdownButton.Width = 18;
      m_DropdownButton.Height = m_TextBox.Height-2;
      m_DropdownButton.Location=new Point(2,1);
      m_DropdownButton.Click += new System.EventHandler(m_DropdownButton_Click);
      m_DropdownButton.FlatStyle = FlatStyle.Flat;
      m_DropdownButton.Parent = this;
      // Keeps the button drawn on top of the text box it overlaps.
      m_DropdownButton.BringToFront();  
      // Add ListView
      m_ListView = new ListView();
      m_ListView.Visible = false;
      m_ListView.DoubleClick += new System.EventHandler(this.m_ListView_DoubleClick);
      m_ListView.Click += new System.EventHandler(this.m_ListView_Click);
      m_ListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_ListView_KeyDown);
      m_ListView.LostFocus += new System.EventHandler(this.m_ListView_LostFocus);
      m_ListView.MouseLeave += new System.EventHandler(this.m_ListView_MouseLeave);
      m_ListView.View = View.LargeIcon;
      m_ListView.Location = new Point(0,0);
      m_ListView.Parent = null;
      this.LostFocus+=new EventHandler(UCSite_LostFocus);
    }
    /// <summary>
    /// Forces the control to the text box height and places the button 20 pixels inside the text
    /// box's right edge, 2 pixels shorter so it fits within the border.
    /// </summary>
    void LayoutControls()
    {
      m_TextBox.Width = this.Width;
      this.Height = m_TextBox.Height;
      m_DropdownButton.Left = m_TextBox.Right - 20;
      m_DropdownButton.Height = m_TextBox.Height-2;
      m_ListView.Width = this.Width;
      m_ListView.Height = (Font.Height+3) * m_MaxDropDownItems;
    }
    #endregion
    #region Private Methods
    /// <summary>
    /// Builds a filter from the last hyphen-separated name. For example, with MaxLevel 3 and text
    /// "A-B" where B is level 2, the list shows rows whose parent_code is B's code. If B were at
    /// MaxLevel, it would show B's siblings. An empty text, an unknown name, a level-3 name or a
    /// level above MaxLevel all show the level-1 roots.
    /// </summary>
    void ListViewRefresh()
    {
      string strWhere = "";
      string strText = m_TextBox.Text.Trim();
      if( strText == string.Empty) {
        strWhere = "region_level='1'";
      } else {
        string[] strNames = strText.Split('-');
        if ( strNames.Length > 0 && m_DataSource != null ) {
          // Single quotes are doubled so a name containing one stays a valid Select string
          // literal.
          DataRow[] rows = m_DataSource.Select( "region_name='"+strNames[strNames.Length-1].Replace("'", "''")+"'", "");
          if ( rows.Length > 0 ) {
            int iLevel = Convert.ToInt32(rows[0]["region_level"].ToString().Trim());
            // Level 3 is checked before MaxLevel, so a level-3 name always returns to the roots
            // even when MaxLevel is higher.
            if ( iLevel == 3 ) {
              strWhere = "region_level='1'";
            } else if ( iLevel < intMaxLevel ) {
              strWhere = "parent_code='"+rows[0]["region_code"].ToString().Trim()+"'";
            } else if ( iLevel == intMaxLevel ) {
              strWhere = "parent_code='"+rows[0]["parent_code"].ToString().Trim()+"'";
            } else {
              strWhere = "region_level='1'";
            }
          } else {
            strWhere = "region_level='1'";
          }
        } else {
          strWhere = "region_level='1'";
        }
      }
      // Items are cleared before the null check, so with no data source the list ends up empty.
      m_ListView.Items.Clear();
      if ( m_DataSource == null ) {
        return;
      }
      DataRow[] rowsWhere = m_DataSource.Select(strWhere, "");
      for ( int i = 0; i < rowsWhere.Length; i++ ) {
        ListViewItem item = new ListViewItem(rowsWhere[i]["region_name"].ToString());
        item.SubItems.Add(rowsWhere[i]["region_code"].ToString());
        item.SubItems.Add(rowsWhere[i]["parent_code"].ToString());
        item.SubItems.Add(rowsWhere[i]["region_level"].ToString());
        m_ListView.Items.Add(item);
      }
    }
    /// <summary>
    /// Does nothing when the control has no parent, since the position is computed from the parent.
    /// </summary>
    void ShowDropDown()
    {
      if( Parent == null ) return ;
      Point pt = new Point(this.Left, this.Bottom-1);
      Point point1 = Parent.PointToScreen(Parent.Location);
      Point point2 = TopLevelControl.PointToScreen(Parent.Location);
      // The two screen points differ by the offset of the parent's client area inside the
      // top-level client area, which turns the parent-relative point into top-level coordinates.
      pt.Offset( point1.X-point2.X, point1.Y-point2.Y  );
      // If the list would run past the bottom, it flips above the control. For example, with
      // client height 400, pt.Y 349, control height 20 and list height 200, pt.Y becomes 129. If
      // that is still negative, the list is pinned to the bottom edge.
      if ( (pt.Y+m_ListView.Height) > TopLevelControl.ClientRectangle.Height ) {
        pt.Y -= this.Height + m_ListView.Height;
        if ( pt.Y < 0 ) {
          pt.Y = TopLevelControl.ClientRectangle.Height - m_ListView.Height ;
        }
      }
      if ( (pt.X+m_ListView.Width) > TopLevelControl.ClientRectangle.Width ) 
        pt.X = TopLevelControl.ClientRectangle.Width - m_ListView.Width ;
      m_ListView.Location = pt;
      m_ListView.Visible = true;
      // The list is reparented to the top-level control so it can extend beyond this control's
      // bounds.
      m_ListView.Parent = this.TopLevelControl;
      m_ListView.BringToFront();
      b_Dropdown = true;
      if ( DropDown != null ) DropDown( this, EventArgs.Empty );
      m_ListView.Focus();
    }
    /// <summary>
    /// DropDownClosed is raised while the list is still attached, and focus then returns to the
    /// text box.
    /// </summary>
    void HideDropDown()
    {
      if ( DropDownClosed != null ) DropDownClosed( this, EventArgs.Empty );
      m_ListView.Parent = null;
      m_ListView.Visible = false;
      b_Dropdown = false;
      m_TextBox.Focus();
    }
    protected override void OnResize(System.EventArgs e)
    {
      base.OnResize(e);
      LayoutControls();
    }
    
    protected override void OnSizeChanged(System.EventArgs e)
    {
      base.OnSizeChanged(e);
      LayoutControls();
    }
    /// <summary>
    /// A double-click follows the Click handler, which has already written the chosen path, so the
    /// refresh descends into the chosen item. Level 3 or MaxLevel items close the list instead.
    /// </summary>
    void m_ListView_DoubleClick(object sender, System.EventArgs e)
    {
      if ( m_ListView.SelectedItems.Count == 0 ) {
        return ;
      }
      string strcode = m_ListView.SelectedItems[0].SubItems[1].Text.Trim();
      string parentcode = m_ListView.SelectedItems[0].SubItems[2].Text.Trim();
      int ilevel = Convert.ToInt32(m_ListView.SelectedItems[0].SubItems[3].Text.Trim());
      if ( ilevel == 3 ) {
        HideDropDown();
        return ;
      }
      if ( ilevel >= intMaxLevel ) {
        HideDropDown() ;
        return ;
      }
      ListViewRefresh();
    }
    /// <summary>
    /// Rewrites the path by segment count and chosen level. For example, with text "A", a level-2
    /// item "B" gives "A-B". With two segments, a level-3 item is appended and a level-2 item
    /// replaces the second segment. With three segments, a level-3 item replaces the last, and any
    /// other level resets the text to the item's name. Other combinations leave the text unchanged.
    /// </summary>
    void m_ListView_Click(object sender, System.EventArgs e)
    {
      string strText = m_TextBox.Text;
      string[] strNames = strText.Split('-');
      int icount = strNames.Length;
      
      int ilevel = Convert.ToInt32(m_ListView.SelectedItems[0].SubItems[3].Text.Trim());
      if ( icount == 0 ) {
        m_TextBox.Text = m_ListView.SelectedItems[0].Text.Trim();
      } else if ( icount == 1 ) {
        if ( ilevel == 1 ) {
          m_TextBox.Text = m_ListView.SelectedItems[0].Text.Trim();
        } else if ( ilevel == 2 ) {
          m_TextBox.Text = strNames[0] + "-" + m_ListView.SelectedItems[0].Text.Trim();
        }
      } else if ( icount == 2 ) {
        if ( ilevel == 2 ) {
          m_TextBox.Text = strNames[0] + "-" + m_ListView.SelectedItems[0].Text.Trim();
        } else if ( ilevel == 3 ) {
          m_TextBox.Text = strNames[0] + "-" + strNames[1] + "-" + m_ListView.SelectedItems[0].Text.Trim();
        }
      } else if ( icount == 3 ) {
        if ( ilevel == 3 ) {
          m_TextBox.Text = strNames[0] + "-" + strNames[1] + "-" + m_ListView.SelectedItems[0].Text.Trim();
        } else {
          m_TextBox.Text = m_ListView.SelectedItems[0].Text.Trim();
        }
      }
    }
    /// <summary>
    /// Return reproduces a mouse click followed by a double-click on the selected item.
    /// </summary>
    void m_ListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Return) {
        if ( m_ListView.SelectedItems.Count > 0 ) m_ListView_Click( sender , EventArgs.Empty );
        m_ListView_DoubleClick( sender , EventArgs.Empty );
      }
    }
    /// <summary>
    /// Skipped when the button has focus, leaving closing to the button's toggle; otherwise the
    /// click would find the list closed and reopen it.
    /// </summary>
    void m_ListView_LostFocus(object sender, System.EventArgs e)
    {
      if ( !m_DropdownButton.Focused ) HideDropDown();
    }
    /// <summary>
    /// Moving the mouse off the list closes it.
    /// </summary>
    void m_ListView_MouseLeave(object sender, System.EventArgs e)
    {
      HideDropDown();
    }
    /// <summary>
    /// Toggles on b_Dropdown; when opening, the list is shown before it is filled.
    /// </summary>
    void m_DropdownButton_Click(object sender, System.EventArgs e)
    {
      if ( b_Dropdown ) HideDropDown();
      else {
        ShowDropDown();
        ListViewRefresh();
      }
    }
    /// <summary>
    /// Return toggles the list, while Down always refills and opens it and moves focus into it.
    /// </summary>
    void m_TextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Return ) {
        if ( b_Dropdown ) HideDropDown();
        else {
          ListViewRefresh();
          ShowDropDown();
        }
      } else if ( e.KeyCode == Keys.Down ) {
        ListViewRefresh();
        ShowDropDown();
        m_ListView.Focus();
      }
    }
    /// <summary>
    /// Closes the list when the control itself loses focus.
    /// </summary>
    void UCSite_LostFocus(object sender, System.EventArgs e)
    {
      if ( b_Dropdown ) HideDropDown();
    }
    #endregion
  }
}
