/*
 * Opens one shapefile's attribute table through MapWinGIS and copies it into a DataTable with a
 * leading SHAPE__ID column. The table is shown in a WinForms DataGrid for editing, field
 * management, selection, find and replace, sorting, calculation, and CSV or .xls export. On load,
 * AddTableNew asks for a .shp file and LoadTable builds m_table plus an empty clone, m_selected.
 * Adding, removing or renaming a field first changes the shapefile's schema, then
 * LoadTable_Columns rebuilds m_table from the values currently in the grid. Cell edits stay in the
 * grid until Apply, when UpdateDBF writes every cell back, keyed by SHAPE__ID, and
 * StopEditingTable(true) commits them. Selection lives both in the grid rows and in the
 * shapefile's ShapeSelected flags; SynchSelected copies the shapefile side into the grid.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using MapWinGIS;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace shpDBFeditor
{
#pragma warning disable 108
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class frmTableMain : Form
	{
		/// <summary>
		/// Base name of the opened shapefile; AddTable appends ".dbf" while AddTableNew stores it
		/// without any extension.
		/// </summary>
		private string DBFname;
		/// <summary>
		/// Plain copy of the attribute table built by TableInit, with one typed column per field
		/// and no SHAPE__ID column, so it is kept apart from m_table.
		/// </summary>
		private DataTable m_DataTable;
		/// <summary>
		/// The single shapefile every method reads from and writes to; it is created empty here and
		/// opened by AddTableNew or AddTable.
		/// </summary>
		private MapWinGIS.Shapefile shpfile;
		/// <summary>
		/// Table built by LoadTable; because LoadTable also hands it back through its ref
		/// parameter, m_table and Table are the same object right after loading.
		/// </summary>
		private DataTable Table;
		/// <summary>
		/// Full table bound to the grid: column 0 is SHAPE__ID (the shape index) and column k+1
		/// holds shapefile field k, an offset that every grid-to-shapefile mapping relies on.
		/// </summary>
		private DataTable m_table;
		/// <summary>
		/// Same schema as m_table but filled only by SelectShapes, when the grid is bound to
		/// something other than m_table; it then shows just the selected rows.
		/// </summary>
		private DataTable m_selected;
		private Form m_owner;
		/// <summary>
		/// Row of the grid cell visited before the current one; TestForChanges compares that cell
		/// against the shapefile and then moves this to the current cell.
		/// </summary>
		private int m_oldRow;
		/// <summary>
		/// Grid column paired with m_oldRow; as a grid column it includes the SHAPE__ID offset, so
		/// the shapefile field index is m_oldCol - 1.
		/// </summary>
		private int m_oldCol;
		/// <summary>
		/// Set once any edit, field change, replacement or calculation is known, and cleared only
		/// after Apply; btnClose asks for confirmation while it is true.
		/// </summary>
		internal bool m_TrulyChanged;
		private bool Loaded;
		/// <summary>
		/// Query dialog created once in the constructor and reused; Queryform2 gives it the
		/// shapefile through t_sf before showing it.
		/// </summary>
		private frmQueryBuilder2 QueryDlg2;
		/// <summary>
		/// Second query dialog instance; Queryform fills its field list from the shapefile before
		/// showing it modally.
		/// </summary>
		private frmQueryBuilder2 QueryDlg;
		/// <summary>
		/// Recreated on every FieldCalculator call, so it only ever refers to the most recent
		/// calculator dialog.
		/// </summary>
		private frmFieldCalculator calculator;
		/// <summary>
		/// Window title as it was before the shapefile name was appended in frmTableMain_Load.
		/// </summary>
		private string m_formName;
		/// <summary>
		/// Set to true only after AddTableNew opens a .shp file and loads it; ApplyChanges checks
		/// it before writing anything.
		/// </summary>
		private bool SFIsRO;
		/// <summary>
		/// Grid column index recorded by a right-click on a column header; the sort items and the
		/// field-calculator items both read it. It stays 0 (SHAPE__ID) until a header is
		/// right-clicked.
		/// </summary>
		public int gb_selected_column;
		/// <summary>
		/// Re-entrancy guard so SelectShapes never calls InitAll again while an earlier InitAll
		/// call from SelectShapes is still running.
		/// </summary>
		private bool InitializingAll;
		#region Constructor
		public frmTableMain()
		{
			// Load runs AddTableNew, so the user picks the file when the form is first shown
			// rather than at construction.
			this.Load += new global::System.EventHandler(frmTableMain_Load);
			// Empty shapefile object until AddTableNew or AddTable opens one; frmTableMain_Load
			// checks the length of its Filename to decide between showing the table and exiting.
			this.shpfile = new MapWinGIS.Shapefile();
			this.m_table = new DataTable("DBF");
			this.m_TrulyChanged = false;
			this.Loaded = false;
			this.QueryDlg2 = new frmQueryBuilder2();
			this.QueryDlg = new frmQueryBuilder2();
			this.m_formName = "";
			this.SFIsRO = false;
			// Must run after the fields above are set; the control property setters it triggers
			// attach the click and grid event handlers.
			InitializeComponent();
		}
		#endregion
		#region Form Designer generated code
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The components container owns the context menu and tooltip; base.Dispose runs in
			// finally so the form is disposed even if disposing the container throws.
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		#region Fields
		private IContainer components;
		[AccessedThroughProperty("MenuStrip1")]
		private MenuStrip _MenuStrip1;
		[AccessedThroughProperty("StatusStrip1")]
		private StatusStrip _StatusStrip1;
		[AccessedThroughProperty("ToolStrip1")]
		private ToolStrip _ToolStrip1;
		[AccessedThroughProperty("Selected_Label")]
		private ToolStripStatusLabel _Selected_Label;
		[AccessedThroughProperty("ToolStripMenuItemEdit")]
		private ToolStripMenuItem _ToolStripMenuItemEdit;
		[AccessedThroughProperty("ToolStripMenuItemAdd")]
		private ToolStripMenuItem _ToolStripMenuItemAdd;
		[AccessedThroughProperty("ToolStripMenuItemRemove")]
		private ToolStripMenuItem _ToolStripMenuItemRemove;
		[AccessedThroughProperty("ToolStripMenuItemRename")]
		private ToolStripMenuItem _ToolStripMenuItemRename;
		[AccessedThroughProperty("ToolStripMenuItemSelect")]
		private ToolStripMenuItem _ToolStripMenuItemSelect;
		[AccessedThroughProperty("ToolStripMenuItemTool")]
		private ToolStripMenuItem _ToolStripMenuItemTool;
		[AccessedThroughProperty("SplitContainer1")]
		private SplitContainer _SplitContainer1;
		[AccessedThroughProperty("btnClose")]
		private Button _btnClose;
		[AccessedThroughProperty("btnApply")]
		private Button _btnApply;
		[AccessedThroughProperty("ToolStripMenuItemQuery")]
		private ToolStripMenuItem _ToolStripMenuItemQuery;
		[AccessedThroughProperty("ToolStripMenuItemAllSelect")]
		private ToolStripMenuItem _ToolStripMenuItemAllSelect;
		[AccessedThroughProperty("ToolStripMenuItemSelectNone")]
		private ToolStripMenuItem _ToolStripMenuItemSelectNone;
		[AccessedThroughProperty("ToolStripMenuItemSelectChange")]
		private ToolStripMenuItem _ToolStripMenuItemSelectChange;
		[AccessedThroughProperty("ToolStripSeparator2")]
		private ToolStripSeparator _ToolStripSeparator2;
		[AccessedThroughProperty("ToolStripMenuItemExportCSV")]
		private ToolStripMenuItem _ToolStripMenuItemExportCSV;
		[AccessedThroughProperty("ToolStripSeparator1")]
		private ToolStripSeparator _ToolStripSeparator1;
		[AccessedThroughProperty("ToolStripMenuItemCalField")]
		private ToolStripMenuItem _ToolStripMenuItemCalField;
		[AccessedThroughProperty("ToolStripMenuItemMode")]
		private ToolStripMenuItem _ToolStripMenuItemMode;
		[AccessedThroughProperty("ToolStripSeparator4")]
		private ToolStripSeparator _ToolStripSeparator4;
		[AccessedThroughProperty("ToolStripSeparator3")]
		private ToolStripSeparator _ToolStripSeparator3;
		[AccessedThroughProperty("TableEditorDataGrid")]
		private DataGrid _TableEditorDataGrid;
		[AccessedThroughProperty("ContextMenuStrip1")]
		private ContextMenuStrip _ContextMenuStrip1;
		[AccessedThroughProperty("SortASCToolStripMenuItem")]
		private ToolStripMenuItem _SortASCToolStripMenuItem;
		[AccessedThroughProperty("SortDSCToolStripMenuItem")]
		private ToolStripMenuItem _SortDSCToolStripMenuItem;
		[AccessedThroughProperty("lblUpdating")]
		private ToolStripStatusLabel _lblUpdating;
		[AccessedThroughProperty("UpdateProgress")]
		private ToolStripProgressBar _UpdateProgress;
		[AccessedThroughProperty("ヘルプToolStripMenuItem")]
		private ToolStripMenuItem _ヘルプToolStripMenuItem;
		[AccessedThroughProperty("ToolStripMenuItemAbout")]
		private ToolStripMenuItem _ToolStripMenuItemAbout;
		[AccessedThroughProperty("ヘルプToolStripMenuItem1")]
		private ToolStripMenuItem _ヘルプToolStripMenuItem1;
		[AccessedThroughProperty("ToolStripMenuItemExcel")]
		private ToolStripMenuItem _ToolStripMenuItemExcel;
		[AccessedThroughProperty("ToolStripSeparator5")]
		private ToolStripSeparator _ToolStripSeparator5;
		[AccessedThroughProperty("フィールド演算ToolStripMenuItem")]
		private ToolStripMenuItem _フィールド演算ToolStripMenuItem;
		[AccessedThroughProperty("ToolTip1")]
		private ToolTip _ToolTip1;
		[AccessedThroughProperty("HelpProvider1")]
		private HelpProvider _HelpProvider1;
		[AccessedThroughProperty("ToolStripSeparator6")]
		private ToolStripSeparator _ToolStripSeparator6;
		[AccessedThroughProperty("ToolStripMenuItemFind")]
		private ToolStripMenuItem _ToolStripMenuItemFind;
		[AccessedThroughProperty("ToolStripMenuItemReplace")]
		private ToolStripMenuItem _ToolStripMenuItemReplace;
		#endregion
		#region Properties
		internal virtual MenuStrip MenuStrip1
		{
			get
			{
				return this._MenuStrip1;
			}
			// Synchronized locks on the form instance for the duration of the setter; the getter
			// is unlocked.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._MenuStrip1 = value;
			}
		}
		internal virtual StatusStrip StatusStrip1
		{
			get
			{
				return this._StatusStrip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._StatusStrip1 = value;
			}
		}
		internal virtual ToolStrip ToolStrip1
		{
			get
			{
				return this._ToolStrip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStrip1 = value;
			}
		}
		internal virtual ToolStripStatusLabel Selected_Label
		{
			get
			{
				return this._Selected_Label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Selected_Label = value;
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemEdit
		{
			get
			{
				return this._ToolStripMenuItemEdit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripMenuItemEdit = value;
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemAdd
		{
			get
			{
				return this._ToolStripMenuItemAdd;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Every handler-carrying property follows this pattern: detach from the old
				// control, store the new one, attach to it, so swapping a control never leaves a
				// handler on the old instance or doubles it on the new.
				EventHandler obj = this.ToolStripMenuItemAdd_Click;
				if (this._ToolStripMenuItemAdd != null)
				{
					this._ToolStripMenuItemAdd.Click -= obj;
				}
				this._ToolStripMenuItemAdd = value;
				if (this._ToolStripMenuItemAdd != null)
				{
					this._ToolStripMenuItemAdd.Click += obj;
				}
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemRemove
		{
			get
			{
				return this._ToolStripMenuItemRemove;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ToolStripMenuItemRemove_Click;
				if (this._ToolStripMenuItemRemove != null)
				{
					this._ToolStripMenuItemRemove.Click -= obj;
				}
				this._ToolStripMenuItemRemove = value;
				if (this._ToolStripMenuItemRemove != null)
				{
					this._ToolStripMenuItemRemove.Click += obj;
				}
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemRename
		{
			get
			{
				return this._ToolStripMenuItemRename;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ToolStripMenuItemRename_Click;
				if (this._ToolStripMenuItemRename != null)
				{
					this._ToolStripMenuItemRename.Click -= obj;
				}
				this._ToolStripMenuItemRename = value;
				if (this._ToolStripMenuItemRename != null)
				{
					this._ToolStripMenuItemRename.Click += obj;
				}
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemSelect
		{
			get
			{
				return this._ToolStripMenuItemSelect;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripMenuItemSelect = value;
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemTool
		{
			get
			{
				return this._ToolStripMenuItemTool;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripMenuItemTool = value;
			}
		}
		internal virtual SplitContainer SplitContainer1
		{
			get
			{
				return this._SplitContainer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._SplitContainer1 = value;
			}
		}
		internal virtual Button btnClose
		{
			get
			{
				return this._btnClose;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.btnClose_Click;
				if (this._btnClose != null)
				{
					this._btnClose.Click -= obj;
				}
				this._btnClose = value;
				if (this._btnClose != null)
				{
					this._btnClose.Click += obj;
				}
			}
		}
		internal virtual Button btnApply
		{
			get
			{
				return this._btnApply;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.btnApply_Click;
				if (this._btnApply != null)
				{
					this._btnApply.Click -= obj;
				}
				this._btnApply = value;
				if (this._btnApply != null)
				{
					this._btnApply.Click += obj;
				}
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemQuery
		{
			get
			{
				return this._ToolStripMenuItemQuery;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ToolStripMenuItemQuery_Click;
				if (this._ToolStripMenuItemQuery != null)
				{
					this._ToolStripMenuItemQuery.Click -= obj;
				}
				this._ToolStripMenuItemQuery = value;
				if (this._ToolStripMenuItemQuery != null)
				{
					this._ToolStripMenuItemQuery.Click += obj;
				}
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemAllSelect
		{
			get
			{
				return this._ToolStripMenuItemAllSelect;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ToolStripMenuItemAllSelect_Click;
				if (this._ToolStripMenuItemAllSelect != null)
				{
					this._ToolStripMenuItemAllSelect.Click -= obj;
				}
				this._ToolStripMenuItemAllSelect = value;
				if (this._ToolStripMenuItemAllSelect != null)
				{
					this._ToolStripMenuItemAllSelect.Click += obj;
				}
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemSelectNone
		{
			get
			{
				return this._ToolStripMenuItemSelectNone;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ToolStripMenuItemSelectNone_Click;
				if (this._ToolStripMenuItemSelectNone != null)
				{
					this._ToolStripMenuItemSelectNone.Click -= obj;
				}
				this._ToolStripMenuItemSelectNone = value;
				if (this._ToolStripMenuItemSelectNone != null)
				{
					this._ToolStripMenuItemSelectNone.Click += obj;
				}
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemSelectChange
		{
			get
			{
				return this._ToolStripMenuItemSelectChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ToolStripMenuItemSelectChange_Click;
				if (this._ToolStripMenuItemSelectChange != null)
				{
					this._ToolStripMenuItemSelectChange.Click -= obj;
				}
				this._ToolStripMenuItemSelectChange = value;
				if (this._ToolStripMenuItemSelectChange != null)
				{
					this._ToolStripMenuItemSelectChange.Click += obj;
				}
			}
		}
		internal virtual ToolStripSeparator ToolStripSeparator2
		{
			get
			{
				return this._ToolStripSeparator2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator2 = value;
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemExportCSV
		{
			get
			{
				return this._ToolStripMenuItemExportCSV;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ToolStripMenuItemExportCSV_Click;
				if (this._ToolStripMenuItemExportCSV != null)
				{
					this._ToolStripMenuItemExportCSV.Click -= obj;
				}
				this._ToolStripMenuItemExportCSV = value;
				if (this._ToolStripMenuItemExportCSV != null)
				{
					this._ToolStripMenuItemExportCSV.Click += obj;
				}
			}
		}
		internal virtual ToolStripSeparator ToolStripSeparator1
		{
			get
			{
				return this._ToolStripSeparator1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator1 = value;
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemCalField
		{
			get
			{
				return this._ToolStripMenuItemCalField;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ToolStripMenuItemCalField_Click;
				if (this._ToolStripMenuItemCalField != null)
				{
					this._ToolStripMenuItemCalField.Click -= obj;
				}
				this._ToolStripMenuItemCalField = value;
				if (this._ToolStripMenuItemCalField != null)
				{
					this._ToolStripMenuItemCalField.Click += obj;
				}
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemMode
		{
			get
			{
				return this._ToolStripMenuItemMode;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripMenuItemMode = value;
			}
		}
		internal virtual ToolStripSeparator ToolStripSeparator4
		{
			get
			{
				return this._ToolStripSeparator4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator4 = value;
			}
		}
		internal virtual ToolStripSeparator ToolStripSeparator3
		{
			get
			{
				return this._ToolStripSeparator3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator3 = value;
			}
		}
		/// <summary>
		/// Public so other forms can reach the grid; assigning it moves both the MouseDown handler
		/// and the CurrentCellChanged handler to the new grid.
		/// </summary>
		public virtual DataGrid TableEditorDataGrid
		{
			get
			{
				return this._TableEditorDataGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MouseEventHandler obj = this.TableEditorDataGrid_MouseDown;
				EventHandler obj2 = this.TableEditorDataGrid_CurrentCellChanged;
				if (this._TableEditorDataGrid != null)
				{
					this._TableEditorDataGrid.MouseDown -= obj;
					this._TableEditorDataGrid.CurrentCellChanged -= obj2;
				}
				this._TableEditorDataGrid = value;
				if (this._TableEditorDataGrid != null)
				{
					this._TableEditorDataGrid.MouseDown += obj;
					this._TableEditorDataGrid.CurrentCellChanged += obj2;
				}
			}
		}
		internal virtual ContextMenuStrip ContextMenuStrip1
		{
			get
			{
				return this._ContextMenuStrip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ContextMenuStrip1 = value;
			}
		}
		internal virtual ToolStripMenuItem SortASCToolStripMenuItem
		{
			get
			{
				return this._SortASCToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.SortASCToolStripMenuItem_Click;
				if (this._SortASCToolStripMenuItem != null)
				{
					this._SortASCToolStripMenuItem.Click -= obj;
				}
				this._SortASCToolStripMenuItem = value;
				if (this._SortASCToolStripMenuItem != null)
				{
					this._SortASCToolStripMenuItem.Click += obj;
				}
			}
		}
		internal virtual ToolStripMenuItem SortDSCToolStripMenuItem
		{
			get
			{
				return this._SortDSCToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.SortDSCToolStripMenuItem_Click;
				if (this._SortDSCToolStripMenuItem != null)
				{
					this._SortDSCToolStripMenuItem.Click -= obj;
				}
				this._SortDSCToolStripMenuItem = value;
				if (this._SortDSCToolStripMenuItem != null)
				{
					this._SortDSCToolStripMenuItem.Click += obj;
				}
			}
		}
		internal virtual ToolStripStatusLabel lblUpdating
		{
			get
			{
				return this._lblUpdating;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lblUpdating = value;
			}
		}
		internal virtual ToolStripProgressBar UpdateProgress
		{
			get
			{
				return this._UpdateProgress;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UpdateProgress = value;
			}
		}
		internal virtual ToolStripMenuItem ヘルプToolStripMenuItem
		{
			get
			{
				return this._ヘルプToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ヘルプToolStripMenuItem = value;
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemAbout
		{
			get
			{
				return this._ToolStripMenuItemAbout;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ToolStripMenuItemAbout_Click;
				if (this._ToolStripMenuItemAbout != null)
				{
					this._ToolStripMenuItemAbout.Click -= obj;
				}
				this._ToolStripMenuItemAbout = value;
				if (this._ToolStripMenuItemAbout != null)
				{
					this._ToolStripMenuItemAbout.Click += obj;
				}
			}
		}
		internal virtual ToolStripMenuItem ヘルプToolStripMenuItem1
		{
			get
			{
				return this._ヘルプToolStripMenuItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ヘルプToolStripMenuItem1_Click;
				if (this._ヘルプToolStripMenuItem1 != null)
				{
					this._ヘルプToolStripMenuItem1.Click -= obj;
				}
				this._ヘルプToolStripMenuItem1 = value;
				if (this._ヘルプToolStripMenuItem1 != null)
				{
					this._ヘルプToolStripMenuItem1.Click += obj;
				}
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemExcel
		{
			get
			{
				return this._ToolStripMenuItemExcel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ToolStripMenuItemExcel_Click;
				if (this._ToolStripMenuItemExcel != null)
				{
					this._ToolStripMenuItemExcel.Click -= obj;
				}
				this._ToolStripMenuItemExcel = value;
				if (this._ToolStripMenuItemExcel != null)
				{
					this._ToolStripMenuItemExcel.Click += obj;
				}
			}
		}
		internal virtual ToolStripSeparator ToolStripSeparator5
		{
			get
			{
				return this._ToolStripSeparator5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator5 = value;
			}
		}
		internal virtual ToolStripMenuItem フィールド演算ToolStripMenuItem
		{
			get
			{
				return this._フィールド演算ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Context-menu item that shares ToolStripMenuItemCalField_Click with the Tool menu
				// item, so both choose the calculator from gb_selected_column.
				EventHandler obj = this.ToolStripMenuItemCalField_Click;
				if (this._フィールド演算ToolStripMenuItem != null)
				{
					this._フィールド演算ToolStripMenuItem.Click -= obj;
				}
				this._フィールド演算ToolStripMenuItem = value;
				if (this._フィールド演算ToolStripMenuItem != null)
				{
					this._フィールド演算ToolStripMenuItem.Click += obj;
				}
			}
		}
		internal virtual ToolTip ToolTip1
		{
			get
			{
				return this._ToolTip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolTip1 = value;
			}
		}
		internal virtual HelpProvider HelpProvider1
		{
			get
			{
				return this._HelpProvider1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._HelpProvider1 = value;
			}
		}
		internal virtual ToolStripSeparator ToolStripSeparator6
		{
			get
			{
				return this._ToolStripSeparator6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator6 = value;
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemFind
		{
			get
			{
				return this._ToolStripMenuItemFind;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ToolStripMenuItemFind_Click;
				if (this._ToolStripMenuItemFind != null)
				{
					this._ToolStripMenuItemFind.Click -= obj;
				}
				this._ToolStripMenuItemFind = value;
				if (this._ToolStripMenuItemFind != null)
				{
					this._ToolStripMenuItemFind.Click += obj;
				}
			}
		}
		internal virtual ToolStripMenuItem ToolStripMenuItemReplace
		{
			get
			{
				return this._ToolStripMenuItemReplace;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.ToolStripMenuItemReplace_Click;
				if (this._ToolStripMenuItemReplace != null)
				{
					this._ToolStripMenuItemReplace.Click -= obj;
				}
				this._ToolStripMenuItemReplace = value;
				if (this._ToolStripMenuItemReplace != null)
				{
					this._ToolStripMenuItemReplace.Click += obj;
				}
			}
		}
		#endregion
		/// <summary>
		/// Builds the layout: a menu with edit, selection, tool and help groups; a status strip
		/// with a count label and a hidden progress bar; and a split container with the grid above
		/// and Apply/Close in a fixed bottom panel. Apply starts disabled, grid sorting is turned
		/// off in favour of the context menu's DataView sort, and ContextMenuStrip1 is not attached
		/// to the grid but shown manually from TableEditorDataGrid_MouseDown.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmTableMain));
			this.MenuStrip1 = new global::System.Windows.Forms.MenuStrip();
			this.ToolStripMenuItemEdit = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemMode = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator4 = new global::System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemAdd = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemRemove = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemRename = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSelect = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemQuery = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator6 = new global::System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemFind = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemReplace = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemAllSelect = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSelectNone = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSelectChange = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemTool = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemExportCSV = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemExcel = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemCalField = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemAbout = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.StatusStrip1 = new global::System.Windows.Forms.StatusStrip();
			this.Selected_Label = new global::System.Windows.Forms.ToolStripStatusLabel();
			this.lblUpdating = new global::System.Windows.Forms.ToolStripStatusLabel();
			this.UpdateProgress = new global::System.Windows.Forms.ToolStripProgressBar();
			this.ToolStrip1 = new global::System.Windows.Forms.ToolStrip();
			this.SplitContainer1 = new global::System.Windows.Forms.SplitContainer();
			this.TableEditorDataGrid = new global::System.Windows.Forms.DataGrid();
			this.btnClose = new global::System.Windows.Forms.Button();
			this.btnApply = new global::System.Windows.Forms.Button();
			this.ContextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.SortASCToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.SortDSCToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator5 = new global::System.Windows.Forms.ToolStripSeparator();
			this.フィールド演算ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
			this.HelpProvider1 = new global::System.Windows.Forms.HelpProvider();
			this.MenuStrip1.SuspendLayout();
			this.StatusStrip1.SuspendLayout();
			((ISupportInitialize) this.SplitContainer1).BeginInit();
			this.SplitContainer1.Panel1.SuspendLayout();
			this.SplitContainer1.Panel2.SuspendLayout();
			this.SplitContainer1.SuspendLayout();
			((ISupportInitialize) this.TableEditorDataGrid).BeginInit();
			this.ContextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {this.ToolStripMenuItemEdit, this.ToolStripMenuItemSelect, this.ToolStripMenuItemTool, this.ヘルプToolStripMenuItem});
			this.MenuStrip1.Location = new global::System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new global::System.Drawing.Size(792, 24);
			this.MenuStrip1.TabIndex = 0;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//ToolStripMenuItemEdit
			//
			this.ToolStripMenuItemEdit.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {this.ToolStripMenuItemMode, this.ToolStripSeparator4, this.ToolStripMenuItemAdd, this.ToolStripMenuItemRemove, this.ToolStripMenuItemRename});
			this.ToolStripMenuItemEdit.Image = (global::System.Drawing.Image) global::shpDBFeditor.My.Resources.Resources.DBF_edit;
			this.ToolStripMenuItemEdit.Name = "ToolStripMenuItemEdit";
			this.ToolStripMenuItemEdit.Size = new global::System.Drawing.Size(57, 20);
			this.ToolStripMenuItemEdit.Text = "編集";
			//
			//ToolStripMenuItemMode
			//
			this.ToolStripMenuItemMode.Checked = true;
			this.ToolStripMenuItemMode.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.ToolStripMenuItemMode.Name = "ToolStripMenuItemMode";
			this.ToolStripMenuItemMode.Size = new global::System.Drawing.Size(150, 22);
			this.ToolStripMenuItemMode.Text = "編集モード";
			//
			//ToolStripSeparator4
			//
			this.ToolStripSeparator4.Name = "ToolStripSeparator4";
			this.ToolStripSeparator4.Size = new global::System.Drawing.Size(147, 6);
			//
			//ToolStripMenuItemAdd
			//
			this.ToolStripMenuItemAdd.Image = (global::System.Drawing.Image) global::shpDBFeditor.My.Resources.Resources.TableFieldsADD1;
			this.ToolStripMenuItemAdd.Name = "ToolStripMenuItemAdd";
			this.ToolStripMenuItemAdd.Size = new global::System.Drawing.Size(150, 22);
			this.ToolStripMenuItemAdd.Text = "フィールド追加";
			//
			//ToolStripMenuItemRemove
			//
			this.ToolStripMenuItemRemove.Image = (global::System.Drawing.Image) global::shpDBFeditor.My.Resources.Resources.TableFieldsDEL;
			this.ToolStripMenuItemRemove.Name = "ToolStripMenuItemRemove";
			this.ToolStripMenuItemRemove.Size = new global::System.Drawing.Size(150, 22);
			this.ToolStripMenuItemRemove.Text = "フィールド削除";
			//
			//ToolStripMenuItemRename
			//
			this.ToolStripMenuItemRename.Image = (global::System.Drawing.Image) global::shpDBFeditor.My.Resources.Resources.TableFieldsREN;
			this.ToolStripMenuItemRename.Name = "ToolStripMenuItemRename";
			this.ToolStripMenuItemRename.Size = new global::System.Drawing.Size(150, 22);
			this.ToolStripMenuItemRename.Text = "フィールド名変更";
			//
			//ToolStripMenuItemSelect
			//
			this.ToolStripMenuItemSelect.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {this.ToolStripMenuItemQuery, this.ToolStripSeparator6, this.ToolStripMenuItemFind, this.ToolStripMenuItemReplace, this.ToolStripSeparator3, this.ToolStripMenuItemAllSelect, this.ToolStripMenuItemSelectNone, this.ToolStripMenuItemSelectChange});
			this.ToolStripMenuItemSelect.Image = (global::System.Drawing.Image) resources.GetObject("ToolStripMenuItemSelect.Image");
			this.ToolStripMenuItemSelect.Name = "ToolStripMenuItemSelect";
			this.ToolStripMenuItemSelect.Size = new global::System.Drawing.Size(87, 20);
			this.ToolStripMenuItemSelect.Text = "選択・抽出";
			//
			//ToolStripMenuItemQuery
			//
			this.ToolStripMenuItemQuery.Image = (global::System.Drawing.Image) resources.GetObject("ToolStripMenuItemQuery.Image");
			this.ToolStripMenuItemQuery.Name = "ToolStripMenuItemQuery";
			this.ToolStripMenuItemQuery.Size = new global::System.Drawing.Size(145, 22);
			this.ToolStripMenuItemQuery.Text = "属性検索";
			//
			//ToolStripSeparator6
			//
			this.ToolStripSeparator6.Name = "ToolStripSeparator6";
			this.ToolStripSeparator6.Size = new global::System.Drawing.Size(142, 6);
			//
			//ToolStripMenuItemFind
			//
			this.ToolStripMenuItemFind.Image = (global::System.Drawing.Image) resources.GetObject("ToolStripMenuItemFind.Image");
			this.ToolStripMenuItemFind.Name = "ToolStripMenuItemFind";
			this.ToolStripMenuItemFind.Size = new global::System.Drawing.Size(145, 22);
			this.ToolStripMenuItemFind.Text = "検索";
			//
			//ToolStripMenuItemReplace
			//
			this.ToolStripMenuItemReplace.Image = (global::System.Drawing.Image) resources.GetObject("ToolStripMenuItemReplace.Image");
			this.ToolStripMenuItemReplace.Name = "ToolStripMenuItemReplace";
			this.ToolStripMenuItemReplace.Size = new global::System.Drawing.Size(145, 22);
			this.ToolStripMenuItemReplace.Text = "置換";
			//
			//ToolStripSeparator3
			//
			this.ToolStripSeparator3.Name = "ToolStripSeparator3";
			this.ToolStripSeparator3.Size = new global::System.Drawing.Size(142, 6);
			//
			//ToolStripMenuItemAllSelect
			//
			this.ToolStripMenuItemAllSelect.Name = "ToolStripMenuItemAllSelect";
			this.ToolStripMenuItemAllSelect.Size = new global::System.Drawing.Size(145, 22);
			this.ToolStripMenuItemAllSelect.Text = "すべて選択";
			//
			//ToolStripMenuItemSelectNone
			//
			this.ToolStripMenuItemSelectNone.Name = "ToolStripMenuItemSelectNone";
			this.ToolStripMenuItemSelectNone.Size = new global::System.Drawing.Size(145, 22);
			this.ToolStripMenuItemSelectNone.Text = "選択解除";
			//
			//ToolStripMenuItemSelectChange
			//
			this.ToolStripMenuItemSelectChange.Name = "ToolStripMenuItemSelectChange";
			this.ToolStripMenuItemSelectChange.Size = new global::System.Drawing.Size(145, 22);
			this.ToolStripMenuItemSelectChange.Text = "選択の切り替え";
			//
			//ToolStripMenuItemTool
			//
			this.ToolStripMenuItemTool.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {this.ToolStripSeparator2, this.ToolStripMenuItemExportCSV, this.ToolStripMenuItemExcel, this.ToolStripSeparator1, this.ToolStripMenuItemCalField});
			this.ToolStripMenuItemTool.Image = (global::System.Drawing.Image) resources.GetObject("ToolStripMenuItemTool.Image");
			this.ToolStripMenuItemTool.Name = "ToolStripMenuItemTool";
			this.ToolStripMenuItemTool.Size = new global::System.Drawing.Size(62, 20);
			this.ToolStripMenuItemTool.Text = "ツール";
			//
			//ToolStripSeparator2
			//
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new global::System.Drawing.Size(135, 6);
			//
			//ToolStripMenuItemExportCSV
			//
			this.ToolStripMenuItemExportCSV.Image = (global::System.Drawing.Image) resources.GetObject("ToolStripMenuItemExportCSV.Image");
			this.ToolStripMenuItemExportCSV.Name = "ToolStripMenuItemExportCSV";
			this.ToolStripMenuItemExportCSV.Size = new global::System.Drawing.Size(138, 22);
			this.ToolStripMenuItemExportCSV.Text = "CSV出力";
			//
			//ToolStripMenuItemExcel
			//
			this.ToolStripMenuItemExcel.Image = (global::System.Drawing.Image) resources.GetObject("ToolStripMenuItemExcel.Image");
			this.ToolStripMenuItemExcel.Name = "ToolStripMenuItemExcel";
			this.ToolStripMenuItemExcel.Size = new global::System.Drawing.Size(138, 22);
			this.ToolStripMenuItemExcel.Text = "Excel出力";
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new global::System.Drawing.Size(135, 6);
			//
			//ToolStripMenuItemCalField
			//
			this.ToolStripMenuItemCalField.Image = (global::System.Drawing.Image) resources.GetObject("ToolStripMenuItemCalField.Image");
			this.ToolStripMenuItemCalField.Name = "ToolStripMenuItemCalField";
			this.ToolStripMenuItemCalField.Size = new global::System.Drawing.Size(138, 22);
			this.ToolStripMenuItemCalField.Text = "フィールド演算";
			//
			//ヘルプToolStripMenuItem
			//
			this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {this.ToolStripMenuItemAbout, this.ヘルプToolStripMenuItem1});
			this.ヘルプToolStripMenuItem.Image = (global::System.Drawing.Image) resources.GetObject("ヘルプToolStripMenuItem.Image");
			this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
			this.ヘルプToolStripMenuItem.Size = new global::System.Drawing.Size(62, 20);
			this.ヘルプToolStripMenuItem.Text = "ヘルプ";
			//
			//ToolStripMenuItemAbout
			//
			this.ToolStripMenuItemAbout.Image = (global::System.Drawing.Image) resources.GetObject("ToolStripMenuItemAbout.Image");
			this.ToolStripMenuItemAbout.Name = "ToolStripMenuItemAbout";
			this.ToolStripMenuItemAbout.Size = new global::System.Drawing.Size(178, 22);
			this.ToolStripMenuItemAbout.Text = "ShpDBFeditorについて";
			//
			//ヘルプToolStripMenuItem1
			//
			this.ヘルプToolStripMenuItem1.Image = (global::System.Drawing.Image) resources.GetObject("ヘルプToolStripMenuItem1.Image");
			this.ヘルプToolStripMenuItem1.Name = "ヘルプToolStripMenuItem1";
			this.ヘルプToolStripMenuItem1.Size = new global::System.Drawing.Size(178, 22);
			this.ヘルプToolStripMenuItem1.Text = "ヘルプ";
			//
			//StatusStrip1
			//
			this.StatusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {this.Selected_Label, this.lblUpdating, this.UpdateProgress});
			this.StatusStrip1.Location = new global::System.Drawing.Point(0, 551);
			this.StatusStrip1.Name = "StatusStrip1";
			this.StatusStrip1.Size = new global::System.Drawing.Size(792, 22);
			this.StatusStrip1.TabIndex = 1;
			this.StatusStrip1.Text = "StatusStrip1";
			//
			//Selected_Label
			//
			this.Selected_Label.Name = "Selected_Label";
			this.Selected_Label.Size = new global::System.Drawing.Size(155, 17);
			this.Selected_Label.Text = "1000000 of 1000000 Selected";
			//
			//lblUpdating
			//
			this.lblUpdating.Name = "lblUpdating";
			this.lblUpdating.Size = new global::System.Drawing.Size(88, 17);
			this.lblUpdating.Text = "Updating Table...";
			this.lblUpdating.Visible = false;
			//
			//UpdateProgress
			//
			this.UpdateProgress.Name = "UpdateProgress";
			this.UpdateProgress.Size = new global::System.Drawing.Size(100, 16);
			this.UpdateProgress.Visible = false;
			//
			//ToolStrip1
			//
			this.ToolStrip1.Location = new global::System.Drawing.Point(0, 24);
			this.ToolStrip1.Name = "ToolStrip1";
			this.ToolStrip1.Size = new global::System.Drawing.Size(792, 25);
			this.ToolStrip1.TabIndex = 2;
			this.ToolStrip1.Text = "ToolStrip1";
			this.ToolStrip1.Visible = false;
			//
			//SplitContainer1
			//
			this.SplitContainer1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.SplitContainer1.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel2;
			this.SplitContainer1.Location = new global::System.Drawing.Point(0, 24);
			this.SplitContainer1.Name = "SplitContainer1";
			this.SplitContainer1.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
			//
			//SplitContainer1.Panel1
			//
			this.SplitContainer1.Panel1.Controls.Add(this.TableEditorDataGrid);
			//
			//SplitContainer1.Panel2
			//
			this.SplitContainer1.Panel2.Controls.Add(this.btnClose);
			this.SplitContainer1.Panel2.Controls.Add(this.btnApply);
			this.SplitContainer1.Size = new global::System.Drawing.Size(792, 527);
			this.SplitContainer1.SplitterDistance = 469;
			this.SplitContainer1.TabIndex = 3;
			//
			//TableEditorDataGrid
			//
			this.TableEditorDataGrid.AllowSorting = false;
			this.TableEditorDataGrid.BackgroundColor = global::System.Drawing.Color.LightGray;
			this.TableEditorDataGrid.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.TableEditorDataGrid.CaptionBackColor = global::System.Drawing.SystemColors.Control;
			this.TableEditorDataGrid.CaptionFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.TableEditorDataGrid.CaptionVisible = false;
			this.TableEditorDataGrid.DataMember = "";
			this.TableEditorDataGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.TableEditorDataGrid.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.TableEditorDataGrid.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
			this.TableEditorDataGrid.Location = new global::System.Drawing.Point(0, 0);
			this.TableEditorDataGrid.Name = "TableEditorDataGrid";
			this.TableEditorDataGrid.Size = new global::System.Drawing.Size(792, 469);
			this.TableEditorDataGrid.TabIndex = 5;
			//
			//btnClose
			//
			this.btnClose.Anchor = ((global::System.Windows.Forms.AnchorStyles) (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right));
			this.btnClose.Location = new global::System.Drawing.Point(700, 16);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new global::System.Drawing.Size(80, 23);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			//
			//btnApply
			//
			this.btnApply.Anchor = ((global::System.Windows.Forms.AnchorStyles) (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right));
			this.btnApply.Enabled = false;
			this.btnApply.Location = new global::System.Drawing.Point(609, 16);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new global::System.Drawing.Size(80, 23);
			this.btnApply.TabIndex = 0;
			this.btnApply.Text = "適用";
			this.btnApply.UseVisualStyleBackColor = true;
			//
			//ContextMenuStrip1
			//
			this.ContextMenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {this.SortASCToolStripMenuItem, this.SortDSCToolStripMenuItem, this.ToolStripSeparator5, this.フィールド演算ToolStripMenuItem});
			this.ContextMenuStrip1.Name = "ContextMenuStrip1";
			this.ContextMenuStrip1.Size = new global::System.Drawing.Size(139, 76);
			//
			//SortASCToolStripMenuItem
			//
			this.SortASCToolStripMenuItem.Image = (global::System.Drawing.Image) resources.GetObject("SortASCToolStripMenuItem.Image");
			this.SortASCToolStripMenuItem.Name = "SortASCToolStripMenuItem";
			this.SortASCToolStripMenuItem.Size = new global::System.Drawing.Size(138, 22);
			this.SortASCToolStripMenuItem.Text = "昇順でソート";
			//
			//SortDSCToolStripMenuItem
			//
			this.SortDSCToolStripMenuItem.Image = (global::System.Drawing.Image) resources.GetObject("SortDSCToolStripMenuItem.Image");
			this.SortDSCToolStripMenuItem.Name = "SortDSCToolStripMenuItem";
			this.SortDSCToolStripMenuItem.Size = new global::System.Drawing.Size(138, 22);
			this.SortDSCToolStripMenuItem.Text = "降順でソート";
			//
			//ToolStripSeparator5
			//
			this.ToolStripSeparator5.Name = "ToolStripSeparator5";
			this.ToolStripSeparator5.Size = new global::System.Drawing.Size(135, 6);
			//
			//フィールド演算ToolStripMenuItem
			//
			this.フィールド演算ToolStripMenuItem.Image = (global::System.Drawing.Image) resources.GetObject("フィールド演算ToolStripMenuItem.Image");
			this.フィールド演算ToolStripMenuItem.Name = "フィールド演算ToolStripMenuItem";
			this.フィールド演算ToolStripMenuItem.Size = new global::System.Drawing.Size(138, 22);
			this.フィールド演算ToolStripMenuItem.Text = "フィールド演算";
			//
			//frmTableMain
			//
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(792, 573);
			this.Controls.Add(this.SplitContainer1);
			this.Controls.Add(this.ToolStrip1);
			this.Controls.Add(this.StatusStrip1);
			this.Controls.Add(this.MenuStrip1);
			this.Icon = (global::System.Drawing.Icon) resources.GetObject("$this.Icon");
			this.MainMenuStrip = this.MenuStrip1;
			this.Name = "frmTableMain";
			this.Text = "ShpDBF Editor";
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			this.SplitContainer1.Panel1.ResumeLayout(false);
			this.SplitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize) this.SplitContainer1).EndInit();
			this.SplitContainer1.ResumeLayout(false);
			((ISupportInitialize) this.TableEditorDataGrid).EndInit();
			this.ContextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#region Public Event Handling
		/// <summary>
		/// Sets one grid column's width to the widest of its cell texts and its header text. It
		/// requires grid.DataSource to be a DataTable whose TableName matches a table style in the
		/// grid ("DBF", as LoadTable sets up). Every row is measured, so the cost grows with row
		/// count for each column sized.
		/// </summary>
		private void AutoSizeColumnWidth(DataGrid grid, int column)
		{
			DataGridColumnStyle cs;
			DataTable table;
			Graphics g = Graphics.FromHwnd(grid.Handle);

			table = (DataTable) grid.DataSource;
			int rowCount = table.Rows.Count;
			float w = 0;
			int i;
			//loop in all rows in the data table
			for (i = 0; i <= rowCount - 1; i++)
			{
				// The grid indexer reads through the grid's current view order, which does not
				// matter here because only the maximum width is kept; a DBNull cell gives an empty
				// string.
				string s = grid[i, column].ToString();
				// Layout width is capped at the grid width, so a very long value never widens a
				// column past the grid itself.
				w = Math.Max(g.MeasureString(s, grid.Font, grid.Width, new StringFormat(StringFormat.GenericTypographic)).Width, w);
			}

			//get the column style to check the header size
			cs = grid.TableStyles[table.TableName].GridColumnStyles[column];
			w = Math.Max(g.MeasureString(cs.HeaderText, grid.Font, grid.Width, new StringFormat(StringFormat.GenericTypographic)).Width, w);
			g.Dispose();
			// Example: widest text 57.4 px rounds to 57, plus 8 gives a 65 px column.
			cs.Width = (int) Math.Round(w) + 8; //add a few pixels on the width
		}
		/// <summary>
		/// Re-opens a shapefile through AddTable, which binds the grid to m_DataTable rather than
		/// m_table.
		/// </summary>
		private void ToolStripButtonOpen_Click(object sender, EventArgs e)
		{
			AddTable();
		}
		/// <summary>
		/// Builds m_DataTable straight from the shapefile with one typed column per field: doubles
		/// and integers keep their type and every other field type becomes text. It binds the
		/// result to the grid, replacing any m_table binding.
		/// </summary>
		private void TableInit()
		{
			this.m_DataTable = new DataTable();
			int i;
			DataColumn new_column;
			DataRow new_row;
			MapWinGIS.Field f;
			int loopTo = shpfile.NumFields - 1;
			for (i = 0; i <= loopTo; i++)
			{
				new_column = new DataColumn();
				f = shpfile.get_Field(i);
				new_column.ColumnName = f.Name;
				if (f.Type == FieldType.DOUBLE_FIELD)
				{
					new_column.DataType = typeof(double);

				}
				else if (f.Type == FieldType.INTEGER_FIELD)
				{
					new_column.DataType = typeof(int);
				}
				else
				{
					new_column.DataType = typeof(string);
				}
				this.m_DataTable.Columns.Add(new_column);
			}
			int j;
			int loopTo1 = shpfile.NumShapes - 1;
			for (i = 0; i <= loopTo1; i++)
			{
				new_row = this.m_DataTable.NewRow();
				int loopTo2 = shpfile.NumFields - 1;
				for (j = 0; j <= loopTo2; j++)
				{
					f = shpfile.get_Field(j);
					if (f.Type == FieldType.DOUBLE_FIELD)
					{
						// A null double becomes 0.0, and a null integer on the next branch becomes
						// 0, so these columns never hold DBNull and an empty cell is
						// indistinguishable from zero.
						new_row[j] = Information.IsDBNull(shpfile[j, i]) ? 0d : Conversions.ToDouble(shpfile[j, i]);
					}
					else if (f.Type == FieldType.INTEGER_FIELD)
					{
						new_row[j] = Information.IsDBNull(shpfile[j, i]) ? 0 : Conversions.ToInteger(shpfile[j, i]);
					}
					else
					{
						// Text and other field types go through Convert.ToString, which turns
						// DBNull into an empty string.
						new_row[j] = System.Convert.ToString(shpfile[j, i]);
					}
				}
				this.m_DataTable.Rows.Add(new_row);
			}
			// The grid now shows m_DataTable, which has no SHAPE__ID column, so methods that read
			// grid column 0 as a shape index do not apply to this binding.
			TableEditorDataGrid.DataSource = m_DataTable;
			Selected_Label.Text = "DataCount =" + m_DataTable.Rows.Count;
		}
		/// <summary>
		/// Startup sequence: pick and load the file, check whether it is read-only, set the title,
		/// bind, block new rows, then size columns. This order matters because DataGridRowsAllow
		/// and GridWidthSet both need the binding and the table style to exist first.
		/// </summary>
		private void frmTableMain_Load(object sender, EventArgs e)
		{
			AddTableNew();
			// An empty Filename means the dialog was cancelled or a non-.shp file was chosen, and
			// the whole application exits.
			if (shpfile.Filename.Length > 0)
			{
				this.InitAll();
				this.m_formName = this.Text;
				this.Text = this.m_formName + " - " + System.IO.Path.GetFileName(shpfile.Filename);
				TableEditorDataGrid.AlternatingBackColor = System.Drawing.Color.LightGreen;
				// Binding m_table is what makes the "DBF" table style from LoadTable apply to the
				// grid.
				TableEditorDataGrid.DataSource = m_table;
				// Must follow the binding because it reads the DataView behind the current
				// binding.
				DataGridRowsAllow();
				this.GridWidthSet();
			}
			else
			{
				Application.Exit();
			}
		}
		/// <summary>
		/// Sizes every column of m_table on the grid and shows the row count. The loop uses
		/// m_table's column count even when the grid is bound to m_selected, which has the same
		/// columns.
		/// </summary>
		private void GridWidthSet()
		{
			int columnIndex;
			int loopTo = m_table.Columns.Count - 1;
			for (columnIndex = 0; columnIndex <= loopTo; columnIndex++)
				AutoSizeColumnWidth(TableEditorDataGrid, columnIndex);
			Selected_Label.Text = "DataCount =" + m_table.Rows.Count;
		}
		/// <summary>
		/// Disables adding, removing and renaming fields when the .dbf file has the ReadOnly
		/// attribute; editing cells is guarded separately by LoadTable's read-only table style.
		/// </summary>
		private void InitAll()
		{
			if (shpfile.Filename.Length > 0)
			{
				// The .dbf path is made by replacing ".shp" with a case-sensitive binary compare,
				// so C:\data\roads.shp checks C:\data\roads.dbf, while a path ending in ".SHP" is
				// left as is and the .shp file's own attribute is read.
				if ((global::Microsoft.VisualBasic.FileSystem.GetAttr(global::Microsoft.VisualBasic.Strings.Replace(shpfile.Filename, ".shp", ".dbf", 1, -1, Constants.vbBinaryCompare)) & FileAttribute.ReadOnly) == FileAttribute.ReadOnly)
				{
					ToolStripMenuItemAdd.Enabled = false;
					ToolStripMenuItemRemove.Enabled = false;
					ToolStripMenuItemRename.Enabled = false;
				}
			}
			else
			{
				this.Close();
			}
		}
		/// <summary>
		/// Picks a shapefile, opens it, starts table editing and loads it through TableInit;
		/// cancelling the dialog closes this form.
		/// </summary>
		private void AddTable()
		{
			string FileExt;
			var openFile = new System.Windows.Forms.OpenFileDialog();
			FileExt = "";
			openFile.Filter = "Supported Formats|*.shp|Shapefile (*.shp)|*.shp";
			openFile.CheckFileExists = true;
			if (openFile.ShowDialog(this) == DialogResult.OK)
			{
				FileExt = System.IO.Path.GetExtension(openFile.FileName);
				// string.Compare is case-sensitive here, so a file named with ".SHP" matches
				// nothing and the method simply returns.
				if (string.Compare(FileExt, ".shp") == 0)
				{
					this.shpfile.Open(openFile.FileName, null);
					// Editing starts right after opening, so later EditCellValue and field calls
					// in this path run inside an editing session.
					this.shpfile.StartEditingTable();
					this.DBFname = System.IO.Path.GetFileNameWithoutExtension(this.shpfile.Filename).Trim().ToString() + ".dbf";
					this.TableInit();
				}
			}
			else
			{
				this.Close();
			}
		}
		/// <summary>
		/// Startup loader: opens the chosen .shp and builds m_table with LoadTable. A cancelled
		/// dialog or a non-matching extension closes the form instead, which leaves Filename empty
		/// for frmTableMain_Load.
		/// </summary>
		private void AddTableNew()
		{
			string FileExt;
			var openFile = new System.Windows.Forms.OpenFileDialog();
			FileExt = "";
			openFile.Filter = "Supported Formats|*.shp|Shapefile (*.shp)|*.shp";
			openFile.CheckFileExists = true;
			if (openFile.ShowDialog(this) == DialogResult.OK)
			{
				FileExt = System.IO.Path.GetExtension(openFile.FileName);
				if (string.Compare(FileExt, ".shp") == 0)
				{
					this.shpfile.Open(openFile.FileName, null);
					this.DBFname = System.IO.Path.GetFileNameWithoutExtension(this.shpfile.Filename).Trim().ToString();
					// LoadTable replaces m_table through the ref parameter and can rename
					// duplicate field names on disk before building it.
					this.LoadTable(this.shpfile, ref this.m_table);
					SFIsRO = true;
				}
				else
				{
					Close();
				}
			}
			else
			{
				Close();
			}
		}
		/// <summary>
		/// Adds a field chosen in frmNewField. It refuses when the .dbf is read-only, rejects an
		/// empty name, then creates the field and rebuilds the grid so the new column appears.
		/// </summary>
		public void AddField()
		{
			if ((global::Microsoft.VisualBasic.FileSystem.GetAttr(global::Microsoft.VisualBasic.Strings.Replace(shpfile.Filename, ".shp", ".dbf", 1, -1, Constants.vbBinaryCompare)) & FileAttribute.ReadOnly) == FileAttribute.ReadOnly)
			{
				global::Microsoft.VisualBasic.Interaction.MsgBox("The shapefile table is read only, so cannot be edited", MsgBoxStyle.OkOnly, "Read Only");
				return;
			}
			var AddFieldDialog = new frmNewField();
			AddFieldDialog.TopMost = true;
			if (AddFieldDialog.ShowDialog(this) == DialogResult.OK)
			{
				if (string.Compare(AddFieldDialog.txtFieldName.Text, string.Empty) == 0 || AddFieldDialog.txtFieldName.Text.Length < 1)
				{
					global::Microsoft.VisualBasic.Interaction.MsgBox("Please enter a valid field name", MsgBoxStyle.OkOnly, "Error");
				}
				else
				{
					// Type is passed as the combo box text, which CreateField matches against
					// "Double", "Integer" and "String" exactly.
					CreateField(AddFieldDialog.txtFieldName.Text, AddFieldDialog.cmbFieldType.Text, Convert.ToInt32(AddFieldDialog.fldPrecision.Value), Convert.ToInt32(AddFieldDialog.fldWidth.Value));
					RefreshGrid();
				}
			}
		}
		/// <summary>
		/// Inserts one field at the end of the shapefile table and returns its column index, or
		/// -999 when the name is taken, editing cannot start, or the insert fails. Example: with 5
		/// existing fields the insert position starts at 5 and 5 is returned on success.
		/// </summary>
		private int CreateField(string fldName, string fldType, int fldPrec, int fldWidth)
		{
			int lNewFieldCol = shpfile.NumFields, i;
			MapWinGIS.Field newfield;
			string Error, StatusName;
			int loopTo = shpfile.NumFields - 1;
			for (i = 0; i <= loopTo; i++)
			{
				// Duplicate check is case-sensitive, so "Name" is accepted next to "NAME" here,
				// unlike RenameField's lower-cased check.
				if (string.Compare(fldName, shpfile.get_Field(i).Name) == 0)
				{
					global::Microsoft.VisualBasic.Interaction.MsgBox("The field " + fldName + " already exists!", MsgBoxStyle.Information, "Error");
					return -999;
				}
			}
			if (!shpfile.StartEditingTable())
			{
				Error = "The shapefile could not be edited";
				global::Microsoft.VisualBasic.Interaction.MsgBox(Error, MsgBoxStyle.Information, "Error");
				// Two messages are shown on failure: a general one, then one that adds the
				// library's error text for LastErrorCode.
				global::Microsoft.VisualBasic.Interaction.MsgBox(Error + ": " + shpfile.get_ErrorMsg(shpfile.LastErrorCode), MsgBoxStyle.OkOnly);
				return -999;
			}
			else
			{
				newfield = new Field();
				newfield.Name = fldName;
				if (string.Compare(fldType, "Double") == 0)
				{
					newfield.Type = FieldType.DOUBLE_FIELD;
					// Only Double fields keep the requested precision; Integer and String fields
					// are forced to precision 0.
					newfield.Precision = fldPrec;
				}
				else if (string.Compare(fldType, "Integer") == 0)
				{
					newfield.Type = FieldType.INTEGER_FIELD;
					newfield.Precision = 0;
				}
				else if (string.Compare(fldType, "String") == 0)
				{
					newfield.Type = FieldType.STRING_FIELD;
					newfield.Precision = 0;
				}
				else if (string.Compare(fldType, "Else") == 0)
				{
					global::Microsoft.VisualBasic.Interaction.MsgBox("Wow!  An unexpected error!", MsgBoxStyle.OkOnly);
				}
				newfield.Key = "";
				newfield.Width = fldWidth;
				// lNewFieldCol is passed by ref, so the returned index is whatever position the
				// library reports after the insert.
				if (!shpfile.EditInsertField(newfield, ref lNewFieldCol))
				{
					StatusName = "The field could not be added";
					global::Microsoft.VisualBasic.Interaction.MsgBox(StatusName, MsgBoxStyle.Information, "Error");
					global::Microsoft.VisualBasic.Interaction.MsgBox(StatusName + ": " + shpfile.get_ErrorMsg(shpfile.LastErrorCode), MsgBoxStyle.OkOnly);
					return -999;
				}
				else
				{
					return lNewFieldCol;
				}
			}
		}
		/// <summary>
		/// After a schema change, rebuilds m_table from the current grid values with columnOp 2,
		/// which copies every old column. It then rebinds and marks the table changed. GridWidthSet
		/// runs first, against the binding that existed before the rebuild.
		/// </summary>
		private void RefreshGrid()
		{
			this.TableEditorDataGrid.Refresh();
			this.GridWidthSet();
			if (!this.LoadTable_Columns(this.shpfile, ref this.m_table, 2, 0))
				return;
			this.TableEditorDataGrid.DataSource = this.m_table;
			this.m_TrulyChanged = true;
			this.btnApply.Enabled = true;
		}
		/// <summary>
		/// Adds every field name to ht and resolves duplicates by renaming the later field in the
		/// shapefile itself. Returns false when the user declines or cancels, and then the caller
		/// stops loading. Hashtable keys are case-sensitive, so only exact repeats count. Example:
		/// two fields named "CODE" give a suggestion of "CODE_1" for the second.
		/// </summary>
		private bool FillFieldHT(ref MapWinGIS.Shapefile Shapefile, ref Hashtable ht)
		{
			int i;
			int loopTo = Shapefile.NumFields - 1;
			for (i = 0; i <= loopTo; i++)
			{
				var fieldName = Shapefile.get_Field(i).Name;
				if (ht.ContainsKey(fieldName))
				{
					string NewName;
					NewName = this.FindSafeFieldName(Shapefile, fieldName);
					// A suggestion within the 10-character limit of DBF field names gets a simple
					// Yes/No; a longer one forces the user to type a name.
					if (NewName.Length <= 10)
					{
						if (global::Microsoft.VisualBasic.Interaction.MsgBox("The field name '" + fieldName + "' already exits in the Attribute Table.  This field must be renamed before displaying the table.  Do you wish to rename this field to '" + NewName + "'?", MsgBoxStyle.YesNo, "Name conflict detected") != MsgBoxResult.Yes)
						{
							return false;
						}
					}
					else
					{
						// The loop is entered because the long suggestion is over 10 characters;
						// it repeats until the typed name differs from the original and is 1 to 10
						// characters long.
						while (string.Compare(fieldName, NewName) == 0 || NewName.Length < 1 || NewName.Length > 10)
						{
							NewName = global::Microsoft.VisualBasic.Interaction.InputBox("The field name '" + fieldName + "' already exits in the Attribute Table.  This field must be renamed before displaying the table." + '\r' + '\n' + '\r' + '\n' + "Please enter a new name, less than 10 characters:", "Enter New Field Name", fieldName);
							// InputBox returns an empty string when cancelled, which aborts the
							// whole load.
							if (NewName == "")
								return false;
						}
					}
					// The rename is committed to disk immediately with StopEditingTable(true),
					// before the table is even displayed.
					Shapefile.StartEditingTable();
					Shapefile.get_Field(i).Name = NewName;
					Shapefile.StopEditingTable(true);
					fieldName = NewName;
				}
				ht.Add(fieldName, fieldName);
			}
			return true;
		}
		/// <summary>
		/// Returns OldName followed by "_" and the smallest number from 1 up that no field uses
		/// yet. Example: with fields "A" and "A_1" present, it returns "A_2".
		/// </summary>
		private string FindSafeFieldName(MapWinGIS.Shapefile sf, string OldName)
		{
			int i;
			Hashtable ht;
			ht = new Hashtable();
			string currFieldName;
			int loopTo = sf.NumFields - 1;
			for (i = 0; i <= loopTo; i++)
			{
				currFieldName = sf.get_Field(i).Name;
				if (!ht.ContainsKey(currFieldName))
				{
					ht.Add(currFieldName, currFieldName);
				}
			}
			i = 1;
			while (ht.ContainsKey(OldName + "_" + Conversions.ToString(i)))
				i++;
			return OldName + "_" + Conversions.ToString(i);
		}
		/// <summary>
		/// Builds the "DBF" DataTable and the matching grid table style straight from the
		/// shapefile. The MappingName "DBF" must equal the table name or the style, its key
		/// handlers and AutoSizeColumnWidth's lookup would not apply. Column 0 is SHAPE__ID, a
		/// unique auto-increment primary key holding the shape index; fields follow in shapefile
		/// order. Returns false only when FillFieldHT is refused.
		/// </summary>
		private bool LoadTable(MapWinGIS.Shapefile Shapefile, ref DataTable vTable)
		{
			int i;
			DataGridTextBoxColumn[] DGTBCs;
			DataGridTableStyle TS;
			Hashtable ht;
			ht = new Hashtable();
			TS = new DataGridTableStyle();
			if (!FillFieldHT(ref Shapefile, ref ht))
				return false;
			Table = new DataTable("DBF");
			// Hands the new table to the caller by reference, so m_table and the Table field now
			// point to the same object.
			vTable = Table;
			int numFields;
			DataColumn[] PK;
			DataColumn col;
			int j;
			object[] RowObj;
			Type T;
			TS.MappingName = "DBF";
			TS.AllowSorting = false;
			if ((global::Microsoft.VisualBasic.FileSystem.GetAttr(global::Microsoft.VisualBasic.Strings.Replace(Shapefile.Filename, ".shp", ".dbf", 1, -1, Constants.vbBinaryCompare)) & FileAttribute.ReadOnly) == FileAttribute.ReadOnly)
			{
				// A read-only .dbf makes the whole grid style read-only, while other editing paths
				// keep their own checks.
				TS.ReadOnly = true;
			}
			// Size is NumFields + 1 because slot 0 is the SHAPE__ID column style.
			DGTBCs = new DataGridTextBoxColumn[Shapefile.NumFields + 1];
			col = new DataColumn("SHAPE__ID", typeof(int));
			col.AutoIncrement = true;
			col.Unique = true;
			DGTBCs[0] = new DataGridTextBoxColumn();
			DGTBCs[0].MappingName = "SHAPE__ID";
			DGTBCs[0].HeaderText = "SHAPE__ID";
			// Every column's edit box gets DataGridCell_KeyDown so the Delete key can clear a cell
			// to DBNull.
			DGTBCs[0].TextBox.KeyDown += DataGridCell_KeyDown;
			TS.GridColumnStyles.Add(DGTBCs[0]);
			Table.Columns.Add(col);
			PK = new DataColumn[] {col};
			Table.PrimaryKey = PK;
			numFields = Shapefile.NumFields;
			int loopTo = Shapefile.NumFields - 1;
			for (i = 0; i <= loopTo; i++)
			{
				T = null;
				switch (Shapefile.get_Field(i).Type)
				{
					case FieldType.DOUBLE_FIELD:
						{
							T = typeof(double);
							break;
						}
					case FieldType.INTEGER_FIELD:
						{
							T = typeof(int);
							break;
						}
					case FieldType.STRING_FIELD:
						{
							T = typeof(string);
							break;
						}

					// Field types other than double, integer and string are shown as text.
					default:
						{
							T = typeof(string);
							break;
						}
				}
				DGTBCs[i + 1] = new DataGridTextBoxColumn();
				DGTBCs[i + 1].MappingName = Shapefile.get_Field(i).Name;
				DGTBCs[i + 1].HeaderText = Shapefile.get_Field(i).Name;
				DGTBCs[i + 1].TextBox.KeyDown += DataGridCell_KeyDown;
				TS.GridColumnStyles.Add(DGTBCs[i + 1]);
				Table.Columns.Add(Shapefile.get_Field(i).Name, T);
			}
			// AcceptChanges on the empty schema, followed by loading rows with acceptChanges true,
			// leaves every row Unchanged.
			Table.AcceptChanges();
			TableEditorDataGrid.TableStyles.Clear();
			TableEditorDataGrid.TableStyles.Add(TS);
			// Copied before any rows are loaded, so m_selected starts as an empty table with the
			// same columns and key.
			m_selected = Table.Copy();
			RowObj = new object[(numFields + 1)];
			// BeginLoadData suspends notifications and constraint checks while rows are added;
			// EndLoadData turns them back on.
			Table.BeginLoadData();
			int loopTo1 = Shapefile.NumShapes - 1;
			for (i = 0; i <= loopTo1; i++)
			{
				// Row i gets SHAPE__ID i, which UpdateDBF later uses to write each grid row back
				// to the right shape even after sorting or filtering.
				RowObj[0] = i;
				int loopTo2 = numFields - 1;
				for (j = 0; j <= loopTo2; j++)
					RowObj[j + 1] = Shapefile[j, i];
				Table.LoadDataRow(RowObj, true);
			}
			Table.EndLoadData();
			return true;
		}
		/// <summary>
		/// Rebuilds the "DBF" table with the shapefile's current fields but takes the row values
		/// from the grid, so unapplied edits survive an added, removed or renamed field. Values are
		/// copied by column position, not by name: columnOp sets how many old columns are copied,
		/// and delcol is not read.
		/// </summary>
		private bool LoadTable_Columns(MapWinGIS.Shapefile Shapefile, ref DataTable Table, int columnOp, int delcol)
		{
			DataTable temptable;
			DataGridTextBoxColumn[] DGTBCs;
			DataGridTableStyle TS;
			Hashtable ht;
			ht = new Hashtable();
			TS = new DataGridTableStyle();
			int i, j;
			DataColumn[] PK;
			DataColumn col;
			DataGrid decoldg = TableEditorDataGrid;
			// Captured before Table is replaced, because the old rows are needed as the source.
			// The cast assumes the grid is bound to a DataTable.
			temptable = (DataTable) decoldg.DataSource;
			if (!FillFieldHT(ref Shapefile, ref ht))
				return false;
			// Table here is the ref parameter, so this replaces the caller's m_table rather than
			// the Table field.
			Table = new DataTable("DBF");
			int numFields;
			object[] RowObj;
			Type T;
			TS.MappingName = "DBF";
			TS.AllowSorting = false;
			DGTBCs = new DataGridTextBoxColumn[(Shapefile.NumFields + 1)];
			col = new DataColumn("SHAPE__ID", typeof(int));
			col.AutoIncrement = true;
			col.Unique = true;
			DGTBCs[0] = new DataGridTextBoxColumn();
			DGTBCs[0].MappingName = "SHAPE__ID";
			DGTBCs[0].HeaderText = "SHAPE__ID";
			DGTBCs[0].TextBox.KeyDown += DataGridCell_KeyDown;
			TS.GridColumnStyles.Add(DGTBCs[0]);
			Table.Columns.Add(col);
			PK = new DataColumn[] {col};
			Table.PrimaryKey = PK;
			numFields = Shapefile.NumFields;
			int loopTo = Shapefile.NumFields - 1;
			for (i = 0; i <= loopTo; i++)
			{
				T = null;
				// This switch has no default, so any other field type leaves T null when the
				// column is added.
				switch (Shapefile.get_Field(i).Type)
				{
					case FieldType.DOUBLE_FIELD:
						{
							T = typeof(double);
							break;
						}
					case FieldType.INTEGER_FIELD:
						{
							T = typeof(int);
							break;
						}
					case FieldType.STRING_FIELD:
						{
							T = typeof(string);
							break;
						}
				}
				DGTBCs[i + 1] = new DataGridTextBoxColumn();
				DGTBCs[i + 1].MappingName = Shapefile.get_Field(i).Name;
				DGTBCs[i + 1].HeaderText = Shapefile.get_Field(i).Name;
				DGTBCs[i + 1].TextBox.KeyDown += DataGridCell_KeyDown;
				TS.GridColumnStyles.Add(DGTBCs[i + 1]);
				Table.Columns.Add(Shapefile.get_Field(i).Name, T);
			}
			Table.AcceptChanges();
			TableEditorDataGrid.TableStyles.Clear();
			TableEditorDataGrid.TableStyles.Add(TS);
			m_selected = Table.Copy();
			RowObj = new object[(numFields + 1)];
			Table.BeginLoadData();
			int loopTo1 = temptable.Rows.Count - 1;
			for (i = 0; i <= loopTo1; i++)
			{
				RowObj[0] = i;
				int loopTo2 = temptable.Columns.Count - columnOp;
				for (j = -1; j <= loopTo2; j++)
					RowObj[j + 1] = decoldg[i, j + 1];
				Table.LoadDataRow(RowObj, true);
			}
			Table.EndLoadData();
			return true;
		}
		/// <summary>
		/// Delete pressed in a cell editor clears that cell to DBNull, marks the table changed and
		/// resizes columns.
		/// </summary>
		private void DataGridCell_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				DataGridCell cell = TableEditorDataGrid.CurrentCell;
				// Column 0 is SHAPE__ID, which is never cleared; columns above NumFields and rows
				// at or past NumShapes do not map to shapefile data and are ignored.
				if (cell.ColumnNumber >= 1)
				{
					if (cell.RowNumber < 0)
					{
						return;
					}

					if (cell.ColumnNumber > shpfile.NumFields)
					{
						return;
					}

					if (cell.RowNumber >= shpfile.NumShapes)
					{
						return;
					}

					TableEditorDataGrid[cell.RowNumber, cell.ColumnNumber] = DBNull.Value;
					btnApply.Enabled = true;
					m_TrulyChanged = true;
					GridWidthSet();
				}
			}
		}
		/// <summary>
		/// Turns off the grid's new-row line by setting AllowNew false on the DataView behind the
		/// current binding, since every row must match an existing shape. It always returns true
		/// and must run after each rebinding.
		/// </summary>
		private bool DataGridRowsAllow()
		{
			var cm = (System.Windows.Forms.CurrencyManager) TableEditorDataGrid.BindingContext[TableEditorDataGrid.DataSource, TableEditorDataGrid.DataMember];
			DataView dv = (DataView) cm.List;
			dv.AllowNew = false;
			return true;
		}
		private void ToolStripMenuItemAdd_Click(object sender, EventArgs e)
		{
			AddField();
		}
		private void ToolStripMenuItemRemove_Click(object sender, EventArgs e)
		{
			RemoveField();
		}
		/// <summary>
		/// Deletes the fields checked in frmDeleteField, with the field under the current cell
		/// preselected. It refuses when the .dbf is read-only, then rebuilds and rebinds the grid.
		/// </summary>
		private void RemoveField()
		{
			if ((global::Microsoft.VisualBasic.FileSystem.GetAttr(global::Microsoft.VisualBasic.Strings.Replace(shpfile.Filename, ".shp", ".dbf", 1, -1, Constants.vbBinaryCompare)) & FileAttribute.ReadOnly) == FileAttribute.ReadOnly)
			{
				global::Microsoft.VisualBasic.Interaction.MsgBox("The shapefile table is read only, so cannot be edited", MsgBoxStyle.Exclamation, "Read Only");
				return;
			}
			int i;
			// The grid column is reduced by one to get the field index; column 0 (SHAPE__ID) maps
			// to field 0.
			var DeleteFieldDialog = new frmDeleteField(shpfile, TableEditorDataGrid.CurrentCell.ColumnNumber > 0 ? TableEditorDataGrid.CurrentCell.ColumnNumber - 1 : 0);
			if (DeleteFieldDialog.ShowDialog(this) == DialogResult.OK)
			{
				SynchSelected();
				shpfile.StartEditingTable();
				int deleteCount;
				deleteCount = 0;
				var loopTo = DeleteFieldDialog.clb.CheckedIndices.Count - 1;
				// Deletes from the highest checked position down so earlier deletions do not shift
				// the indexes still to be removed. Example: checked 1 and 3 deletes 3, then 1.
				for (i = loopTo; i >= 0; i += -1)
				{
					shpfile.EditDeleteField(DeleteFieldDialog.clb.CheckedIndices[i]);
					deleteCount += 1;
				}
				// columnOp of deleteCount + 2 copies only the first old-column-count minus
				// deleteCount grid columns into the rebuilt table.
				if (!this.LoadTable_Columns(this.shpfile, ref this.m_table, deleteCount + 2, TableEditorDataGrid.CurrentCell.ColumnNumber - 1))
					return;
				TableEditorDataGrid.DataSource = m_table;
				m_TrulyChanged = true;
				btnApply.Enabled = true;
				GridWidthSet();
			}
		}
		private void ToolStripMenuItemRename_Click(object sender, EventArgs e)
		{
			RenameField();
		}
		/// <summary>
		/// Renames the field chosen in frmRenameField in both the shapefile and m_table, then
		/// rebuilds the grid.
		/// </summary>
		private void RenameField()
		{
			if ((global::Microsoft.VisualBasic.FileSystem.GetAttr(global::Microsoft.VisualBasic.Strings.Replace(shpfile.Filename, ".shp", ".dbf", 1, -1, Constants.vbBinaryCompare)) & FileAttribute.ReadOnly) == FileAttribute.ReadOnly)
			{
				global::Microsoft.VisualBasic.Interaction.MsgBox("The shapefile table is read only, so cannot be edited", MsgBoxStyle.Exclamation, "Read Only");
				return;
			}
			int i;
			var RenameFieldDialog = new frmRenameField(shpfile, TableEditorDataGrid.CurrentCell.ColumnNumber > 0 ? TableEditorDataGrid.CurrentCell.ColumnNumber - 1 : 0);
			if (RenameFieldDialog.ShowDialog(this) == DialogResult.OK)
			{
				var loopTo = shpfile.NumFields - 1;
				for (i = 0; i <= loopTo; i++)
				{
					// Compared in lower case, so a case-only rename such as "name" to "NAME" is
					// rejected, because the field being renamed matches itself.
					if (string.Compare(shpfile.get_Field(i).Name.ToLower(), RenameFieldDialog.txtNewName.Text.ToLower()) == 0)
					{
						global::Microsoft.VisualBasic.Interaction.MsgBox("The field '" + RenameFieldDialog.txtNewName.Text + "' already exists. Please choose a different name to rename this field to. (Rename aborted)", MsgBoxStyle.Exclamation, "Field Already Exists");
						return;
					}
				}

				shpfile.StartEditingTable();
				shpfile.get_Field(RenameFieldDialog.retval).Name = RenameFieldDialog.txtNewName.Text;
				// retval is a field index; +1 skips the SHAPE__ID column in m_table.
				m_table.Columns[RenameFieldDialog.retval + 1].ColumnName = RenameFieldDialog.txtNewName.Text;
				if (!LoadTable_Columns(shpfile, ref m_table, 2, 0))
					return;
				TableEditorDataGrid.DataSource = m_table;
				btnApply.Enabled = true;
				m_TrulyChanged = true;
				GridWidthSet();
			}
		}
		private void ToolStripMenuItemQuery_Click(object sender, EventArgs e)
		{
			Queryform2();
		}
		/// <summary>
		/// Fills QueryDlg's field list with each field's name and type, then shows it modally. The
		/// type is the FieldType name up to its first underscore, lower-cased, so DOUBLE_FIELD
		/// shows as "double". Column widths are 60% and 35% of the list width.
		/// </summary>
		private void Queryform()
		{
			this.QueryDlg.MinimumSize = this.QueryDlg.Size;
			this.QueryDlg.lvFields.Items.Clear();
			this.QueryDlg.lvFields.MinimumSize = this.QueryDlg.lvFields.Size;
			this.QueryDlg.lvFields.Columns[0].Width = (int) Math.Round(this.QueryDlg.lvFields.Size.Width * 0.6);
			this.QueryDlg.lvFields.Columns[1].Width = (int) Math.Round(this.QueryDlg.lvFields.Size.Width * 0.35);
			int i;
			string fldType;
			var li = default(ListViewItem);
			string[] fldTypeParts;
			var loopTo = shpfile.NumFields - 1;
			for (i = 0; i <= loopTo; i++)
			{
				li = new ListViewItem(shpfile.get_Field(i).Name);
				fldTypeParts = shpfile.get_Field(i).Type.ToString().Split('_');
				fldType = fldTypeParts[0].ToLower();
				li.SubItems.Add(fldType);
				this.QueryDlg.lvFields.Items.Insert(i, li);
			}
			this.QueryDlg.Tableform = this;
			this.QueryDlg.ShowDialog();
		}
		/// <summary>
		/// Gives QueryDlg2 the shapefile and shows it modally.
		/// </summary>
		private void Queryform2()
		{
			this.QueryDlg.Tableform = this;
			this.QueryDlg2.t_sf = shpfile;
			this.QueryDlg2.ShowDialog();
		}
		/// <summary>
		/// Runs a query and returns the number of grid-table rows matching it, or -999 on a syntax
		/// error. Shapes returned by the shapefile query are marked selected on top of any existing
		/// selection, which is never cleared here. SynchSelected then copies that selection into
		/// the grid.
		/// </summary>
		public int Query(string querystring)
		{
			int SelectedIndex_returned;
			var dtbl = (DataTable) TableEditorDataGrid.DataSource;
			DataRow[] foundRows;
			Hashtable HT;
			object Shapes;
			string UserInfo;
			SelectedIndex_returned = 0;
			try
			{
				try
				{
					Shapes = null;
					UserInfo = "";
					if (shpfile.Table.Query(querystring, ref Shapes, ref UserInfo))
					{
						// The library returns its matches as an object; only an int array is used,
						// and anything else selects nothing.
						var indexArray = Shapes as int[];
						if (indexArray != null)
						{
							int i;
							var loopTo = indexArray.Length - 1;
							for (i = 0; i <= loopTo; i++)
								shpfile.set_ShapeSelected(indexArray[i], true);
						}
					}
					// DataTable.Select takes string literals in single quotes, so double quotes
					// are converted when no single quote is present. Example: NAME = "abc" becomes
					// NAME = 'abc'.
					if (querystring.Contains("\"") & !querystring.Contains("'"))
						querystring = querystring.Replace("\"", "'");
					foundRows = dtbl.Select(querystring);
					SelectedIndex_returned = foundRows.Length;
				}
				catch (EvaluateException)
				{
					global::Microsoft.VisualBasic.Interaction.MsgBox("The query you have entered is not valid. Please adjust your query syntax", MsgBoxStyle.Exclamation, "Syntax Error");
					return -999;
				}
				HT = new Hashtable();
				lblUpdating.Visible = true;
				UpdateProgress.Visible = true;
				UpdateProgress.Minimum = 0;
				UpdateProgress.Maximum = shpfile.NumShapes - 1;
				if (foundRows.Length > 0)
				{
					int[] foundshapes = new int[foundRows.Length];
					int i;
					int loopTo = foundRows.Length - 1;
					for (i = 0; i <= loopTo; i++)
					{
						foundshapes[i] = Conversions.ToInteger(foundRows[i][0]);
						UpdateProgress.Value = i;
					}
					SelectShapes(ref HT);
				}
				SynchSelected();
				lblUpdating.Visible = false;
				UpdateProgress.Visible = false;
				return SelectedIndex_returned;
			}
			catch (Exception)
			{
				global::Microsoft.VisualBasic.Interaction.MsgBox("Syntax Error", MsgBoxStyle.Exclamation, "Syntax Error");
				return -999;
			}
		}
		/// <summary>
		/// Selects every grid row and the shape with the same number, treating row index as shape
		/// index. That holds only for the unsorted, unfiltered m_table binding.
		/// </summary>
		private void Select_All()
		{
			DataTable dbfTable;
			int index;
			dbfTable = (DataTable) TableEditorDataGrid.DataSource;
			int[] ar;
			ar = new int[dbfTable.Rows.Count];
			int loopTo = dbfTable.Rows.Count - 1;
			// Maximum equals the row count while values run from 0 to count - 1, so the bar never
			// reaches full.
			UpdateProgress.Maximum = dbfTable.Rows.Count;
			for (index = 0; index <= loopTo; index++)
			{
				UpdateProgress.Value = index;
				TableEditorDataGrid.Select(index);
				shpfile.set_ShapeSelected(index, true);
				ar[index] = index;
			}
			lblUpdating.Visible = false;
			UpdateProgress.Visible = false;
			Selected_Label.Text = Conversions.ToString(shpfile.NumSelected) + " of " + Conversions.ToString(dbfTable.Rows.Count) + " Selected";
		}
		/// <summary>
		/// Clears selection on every grid row and on the shape with the same index, then reports
		/// the shapefile's remaining selected count.
		/// </summary>
		private void Select_None()
		{
			DataTable dbfTable;
			int index;
			dbfTable = (DataTable) TableEditorDataGrid.DataSource;
			var loopTo = dbfTable.Rows.Count - 1;
			for (index = 0; index <= loopTo; index++)
			{
				TableEditorDataGrid.UnSelect(index);
				shpfile.set_ShapeSelected(index, false);
			}
			lblUpdating.Visible = false;
			UpdateProgress.Visible = false;
			Selected_Label.Text = Conversions.ToString(shpfile.NumSelected) + " of " + Conversions.ToString(dbfTable.Rows.Count) + " Selected";
		}
		/// <summary>
		/// Inverts the grid selection row by row, then inverts the shapefile's selection separately
		/// with InvertSelection. The two stay in step only if they matched before the call.
		/// </summary>
		private void Switch_Selection()
		{
			DataTable dbfTable;
			int index;
			dbfTable = (DataTable) TableEditorDataGrid.DataSource;
			var loopTo = dbfTable.Rows.Count - 1;
			for (index = 0; index <= loopTo; index++)
			{
				if (TableEditorDataGrid.IsSelected(index))
					TableEditorDataGrid.UnSelect(index);
				else
					TableEditorDataGrid.Select(index);
			}
			UpdateMapSelectionFromTable(dbfTable);
			shpfile.InvertSelection();
			lblUpdating.Visible = false;
			UpdateProgress.Visible = false;
			Selected_Label.Text = Conversions.ToString(shpfile.NumSelected) + " of " + Conversions.ToString(dbfTable.Rows.Count) + " Selected";
		}
		/// <summary>
		/// The first pass counts selected grid rows and notes whether any row's selection differs
		/// from the shape with the same index. When at least one is selected, a second pass fills
		/// selectedArray with those row indexes in order.
		/// </summary>
		private void UpdateMapSelectionFromTable(DataTable dt)
		{
			int index;
			int i = 0;
			bool Changing = false;
			int[] selectedArray;
			var loopTo = dt.Rows.Count - 1;
			for (index = 0; index <= loopTo; index++)
			{
				if (TableEditorDataGrid.IsSelected(index))
				{
					i = i + 1;
				}
				if (TableEditorDataGrid.IsSelected(index) != shpfile.get_ShapeSelected(index))
					Changing = true;
			}
			if (i > 0)
			{
				selectedArray = new int[i];
				i = 0;
				var loopTo1 = dt.Rows.Count - 1;
				for (index = 0; index <= loopTo1; index++)
				{
					if (TableEditorDataGrid.IsSelected(index))
					{
						selectedArray[i] = index;
						i = i + 1;
					}
				}
			}
		}
		/// <summary>
		/// Shows the shapes whose indexes are keys of ShapeHandles. With the full table bound,
		/// matching rows are selected in place and the first becomes current; with any other
		/// binding, m_selected is refilled with just the matching rows and bound. An empty table
		/// re-runs InitAll instead.
		/// </summary>
		internal void SelectShapes(ref Hashtable ShapeHandles)
		{
			int i;
			int selIndex;
			bool first;
			DataTable dbfTable;
			first = false;
			if (ShapeHandles.Count == 0)
			{
				if (!InitializingAll)
				{
					InitializingAll = true;
					InitAll();
					InitializingAll = false;
				}
			}
			else
			{
				if (object.ReferenceEquals(TableEditorDataGrid.DataSource, this.m_table))
				{
					int loopTo = m_table.Rows.Count - 1;
					for (i = 0; i <= loopTo; i++)
					{
						// Reads SHAPE__ID through the grid's view, so matching still works after
						// sorting, unlike the row-index loops in Select_All.
						selIndex = Conversions.ToInteger(TableEditorDataGrid[i, 0]);
						if (ShapeHandles.ContainsKey(selIndex))
						{
							TableEditorDataGrid.Select(i);
							if (!first)
							{
								TableEditorDataGrid.CurrentRowIndex = i;
								first = true;
							}
							// Matched keys are removed, so the caller's hashtable is consumed by
							// this call.
							ShapeHandles.Remove(selIndex);
						}
						else
						{
							TableEditorDataGrid.UnSelect(i);
						}
					}
				}
				else
				{
					this.m_selected.BeginLoadData();
					this.m_selected.Clear();
					int loopTo1 = m_table.Rows.Count - 1;
					for (i = 0; i <= loopTo1; i++)
					{
						// The boxed SHAPE__ID value matches a boxed int key because Hashtable
						// compares keys with Equals.
						if (ShapeHandles.ContainsKey(this.m_table.Rows[i][0]))
						{
							this.m_selected.ImportRow(this.m_table.Rows[i]);
						}
					}
					this.m_selected.EndLoadData();
					// From here on the grid shows only selected rows, and row indexes no longer
					// equal shape indexes.
					TableEditorDataGrid.DataSource = this.m_selected;
				}
				dbfTable = (DataTable) TableEditorDataGrid.DataSource;
				Selected_Label.Text = Conversions.ToString(shpfile.NumSelected) + " of " + Conversions.ToString(dbfTable.Rows.Count) + " Selected";
			}
		}
		/// <summary>
		/// Unselects every row of whichever table the grid is bound to; the shapefile's own
		/// selection is untouched.
		/// </summary>
		internal void ClearSelectedShapes()
		{
			int i;
			if (object.ReferenceEquals(TableEditorDataGrid.DataSource, this.m_table))
			{
				int loopTo = m_table.Rows.Count - 1;
				for (i = 0; i <= loopTo; i++)
					TableEditorDataGrid.UnSelect(i);
			}
			else
			{
				int loopTo1 = m_selected.Rows.Count - 1;
				for (i = 0; i <= loopTo1; i++)
					TableEditorDataGrid.UnSelect(i);
			}
		}
		/// <summary>
		/// Copies the shapefile's selection into the grid. Each selected shape index is mapped to
		/// its order among selected shapes; example: shapes 2 and 5 selected give {2:0, 5:1}. The
		/// grid is then cleared and reselected.
		/// </summary>
		internal void SynchSelected()
		{
			int selIndex;
			Hashtable HT;
			int i;
			HT = new Hashtable();
			selIndex = 0;
			int loopTo = shpfile.NumShapes - 1;
			for (i = 0; i <= loopTo; i++)
			{
				if (shpfile.get_ShapeSelected(i))
				{
					HT.Add(i, selIndex);
					selIndex = selIndex + 1;
				}
			}
			ClearSelectedShapes();
			// With nothing selected, the table is empty and SelectShapes goes down its InitAll
			// path, so the grid is simply left cleared.
			SelectShapes(ref HT);
			UpdateSelectedRecordsLabel();
		}
		private void UpdateSelectedRecordsLabel()
		{
			var dbfTable = (DataTable) TableEditorDataGrid.DataSource;
			Selected_Label.Text = Conversions.ToString(shpfile.NumSelected) + " of " + Conversions.ToString(dbfTable.Rows.Count) + " Selected";
		}
		private void ToolStripMenuItemAllSelect_Click(object sender, EventArgs e)
		{
			Select_All();
		}
		private void ToolStripMenuItemSelectNone_Click(object sender, EventArgs e)
		{
			Select_None();
		}
		private void ToolStripMenuItemSelectChange_Click(object sender, EventArgs e)
		{
			Switch_Selection();
		}
		private void btnApply_Click(object sender, EventArgs e)
		{
			// Apply can rebind nothing itself, but new-row blocking is re-applied afterwards on
			// whatever the grid is bound to.
			ApplyChanges(sender, e);
			DataGridRowsAllow();
		}
		/// <summary>
		/// Commits edits only when something changed. When sent by the Apply button, it writes
		/// every cell through UpdateDBF with the form disabled and a wait cursor shown. When sent
		/// by anything else, it ends the editing session without saving.
		/// </summary>
		private void ApplyChanges(object sender, EventArgs e)
		{
			// Runs first so an edit in the last cell left, not yet seen by CurrentCellChanged, is
			// still detected.
			TestForChanges();
			if (!m_TrulyChanged)
				return;
			if (!SFIsRO)
			{
				global::Microsoft.VisualBasic.Interaction.MsgBox("Shapefile is Read-Only!" + '\r' + '\n' + '\r' + '\n' + "This shapefile is read-only, and cannot be changed.", MsgBoxStyle.Information, "Read-Only Shapefile");
				return;
			}
			if (object.ReferenceEquals(sender, btnApply))
			{
				Cursor OldCur;
				OldCur = Cursor;
				Cursor = Cursors.WaitCursor;
				// Disabling the form blocks further clicks and edits while the write loop runs.
				Enabled = false;
				UpdateDBF();
				Cursor = OldCur;
				Enabled = true;
				btnClose.Focus();
				btnApply.Enabled = false;
				m_TrulyChanged = false;
			}
			else
			{
				shpfile.StopEditingTable(false);
				m_TrulyChanged = false;
			}
		}
		/// <summary>
		/// Detects an edit by comparing the previously visited cell with the shapefile's stored
		/// value, then moves m_oldRow and m_oldCol to the current cell. Once m_TrulyChanged is true
		/// it returns immediately, so the comparison stops until Apply clears the flag. The shape
		/// index used is the grid row, which matches only for the unsorted full table.
		/// </summary>
		private void TestForChanges()
		{
			object Compare = null;
			if (m_TrulyChanged)
				return;
			DataGridCell currcell;
			currcell = TableEditorDataGrid.CurrentCell;
			// An unset position (-1) is seeded from the current cell before comparing.
			if (m_oldRow == -1 || m_oldCol == -1)
			{
				m_oldRow = currcell.RowNumber;
				m_oldCol = currcell.ColumnNumber;
			}
			// The guards check the current cell, not the old one: column 0, negative rows, and
			// positions past the field or shape count return without updating the stored position.
			if (currcell.ColumnNumber >= 1)
			{
				if (currcell.RowNumber < 0)
				{

					return;

				}

				if (currcell.ColumnNumber > shpfile.NumFields)
				{

					return;

				}

				if (currcell.RowNumber >= shpfile.NumShapes)
				{

					return;

				}

				try
				{
					switch (shpfile.get_Field(m_oldCol - 1).Type)
					{
						case FieldType.DOUBLE_FIELD:
							{
								Compare = shpfile[m_oldCol - 1, m_oldRow];
								break;
							}

						case FieldType.INTEGER_FIELD:
							{
								Compare = shpfile[m_oldCol - 1, m_oldRow];
								break;
							}

						case FieldType.STRING_FIELD:
							{
								Compare = shpfile[m_oldCol - 1, m_oldRow];
								break;
							}

					}
					// A null stored value against any non-null grid value counts as a change;
					// otherwise VB's object inequality decides, with text compared as binary.
					if (Information.IsDBNull(Compare) & !Information.IsDBNull(TableEditorDataGrid[m_oldRow, m_oldCol]))
					{
						m_TrulyChanged = true;
					}
					else
					{
						if (Operators.ConditionalCompareObjectNotEqual(Compare, TableEditorDataGrid[m_oldRow, m_oldCol], false))
						{
							m_TrulyChanged = true;
						}
					}
				}
				catch (Exception ex)
				{

				}
				// Updated only after a cell inside the data area is reached, so cells in the
				// guarded areas never become the "old" cell.
				m_oldRow = currcell.RowNumber;
				m_oldCol = currcell.ColumnNumber;
			}
		}
		/// <summary>
		/// Writes every field of every grid row into the shapefile, then commits with
		/// StopEditingTable(true). Every cell is written whether or not it changed, and the target
		/// shape comes from each row's SHAPE__ID, so sorted or filtered grids still write to the
		/// right shapes.
		/// </summary>
		private void UpdateDBF()
		{
			int i, j;
			if (shpfile.StartEditingTable())
			{
				lblUpdating.Visible = true;
				UpdateProgress.Visible = true;
				try
				{
					UpdateProgress.Minimum = 0;
					// At least 1, so a one-shape file still gets a valid range. Example: 1 shape
					// gives a maximum of 1, not 0.
					UpdateProgress.Maximum = Math.Max(shpfile.NumShapes - 1, 1);
				}
				catch (Exception ex)
				{

				}
				int maxRow;
				try
				{
					DataTable dt = null;
					// The grid source may be a DataView or a DataTable; either gives the row
					// count, and on failure the shape count is used instead.
					if (TableEditorDataGrid.DataSource.GetType() == typeof(DataView))
					{
						DataView dv = (DataView) TableEditorDataGrid.DataSource;
						dt = dv.Table;
					}
					else
					{
						dt = (DataTable) TableEditorDataGrid.DataSource;
					}
					maxRow = dt.Rows.Count - 1;
				}
				catch (Exception ex)
				{
					maxRow = shpfile.NumShapes - 1;
				}
				int loopTo = maxRow;
				for (i = 0; i <= loopTo; i++)
				{
					try
					{
						UpdateProgress.Value = i;
					}
					catch (Exception ex)
					{

					}
					int loopTo1 = shpfile.NumFields - 1;
					for (j = 0; j <= loopTo1; j++)
					{
						switch (shpfile.get_Field(j).Type)
						{
							case FieldType.DOUBLE_FIELD:
								{
									// Grid column j + 1 holds field j, and grid column 0 supplies
									// the shape index to write to.
									shpfile.EditCellValue(j, Conversions.ToInteger(TableEditorDataGrid[i, 0]), TableEditorDataGrid[i, j + 1]);
									break;
								}

							case FieldType.INTEGER_FIELD:
								{
									shpfile.EditCellValue(j, Conversions.ToInteger(TableEditorDataGrid[i, 0]), TableEditorDataGrid[i, j + 1]);
									break;
								}

							case FieldType.STRING_FIELD:
								{
									shpfile.EditCellValue(j, Conversions.ToInteger(TableEditorDataGrid[i, 0]), TableEditorDataGrid[i, j + 1]);
									break;
								}
						}
					}
				}
				lblUpdating.Visible = false;
				UpdateProgress.Visible = false;
			}
			else
			{
				global::Microsoft.VisualBasic.Interaction.MsgBox("Failed to update the table", MsgBoxStyle.Critical, "Error");
				return;
			}

			// Reached only after a successful StartEditingTable, because the failure branch
			// returns first.
			if (!shpfile.StopEditingTable(true))
			{
				global::Microsoft.VisualBasic.Interaction.MsgBox("Failed to update the table", MsgBoxStyle.Critical, "Error");
			}
		}
		/// <summary>
		/// Finds the first cell, searching from the top row and skipping SHAPE__ID, whose text
		/// contains the input ignoring case. It selects and focuses that row. Cancelling the prompt
		/// or entering nothing does nothing.
		/// </summary>
		private void Find()
		{
			int loopTo;
			int loopTo1;
			string val, find;
			DataTable dtbl;
			find = global::Microsoft.VisualBasic.Interaction.InputBox("Enter Find String", "Find");
			if (string.Compare(find, "") == 0)
				return;
			dtbl = (DataTable) TableEditorDataGrid.DataSource;
			loopTo = dtbl.Rows.Count - 1;
			for (int i = 0; i <= loopTo; i++)
			{
				loopTo1 = dtbl.Columns.Count - 1;
				for (int j = 1; j <= loopTo1; j++)
				{
					try
					{
						val = Conversions.ToString(TableEditorDataGrid[i, j]);
						// This is a VB Like pattern, so ?, #, * and [ ] in the search text act as
						// wildcards; searching "a#" matches "a1".
						if (LikeOperator.LikeString(val.ToLower(), "*" + find.ToLower() + "*", CompareMethod.Binary))
						{
							TableEditorDataGrid.Select(i);
							TableEditorDataGrid.CurrentRowIndex = i;
							DataTable dt = (DataTable) TableEditorDataGrid.DataSource;
							// The label shows the shapefile's selected count, which Find itself
							// does not change.
							Selected_Label.Text = Conversions.ToString(shpfile.NumSelected) + " of " + Conversions.ToString(dt.Rows.Count) + " Selected";
							return;
						}
					}
					catch (Exception ex)
					{
					}
				}
			}
			global::Microsoft.VisualBasic.Interaction.MsgBox("String could not be found", MsgBoxStyle.Exclamation, "Find");
		}
		private void ToolStripMenuItemExportCSV_Click(object sender, EventArgs e)
		{
			var saveDialog = new System.Windows.Forms.SaveFileDialog();
			saveDialog.Filter = "CSV files (*.csv)|*.csv";
			saveDialog.FilterIndex = 2;
			saveDialog.RestoreDirectory = true;
			if (saveDialog.ShowDialog() == DialogResult.OK)
			{
				SaveCsv(saveDialog.FileName);
			}
		}
		/// <summary>
		/// Writes the grid's table as Shift-JIS CSV with CRLF line ends, including SHAPE__ID, with
		/// no header row and no quoting. A value containing a comma therefore splits into extra
		/// columns. Rows come out in the grid's current view order.
		/// </summary>
		public void SaveCsv(string fp)
		{
			DataTable dt;
			System.Windows.Forms.DataGrid dg;
			var stOut = new System.IO.StreamWriter(fp, false, System.Text.Encoding.GetEncoding("SHIFT-JIS"));
			dg = TableEditorDataGrid;
			dt = (DataTable) dg.DataSource;
			int i, j;
			string buffer;
			int loopTo = dt.Rows.Count - 1;
			for (i = 0; i <= loopTo; i++)
			{
				int loopTo1 = dt.Columns.Count - 1;
				for (j = 0; j <= loopTo1; j++)
				{
					buffer = "";
					if (TableEditorDataGrid[i, j] != null)
					{
						// DBNull prints as an empty string.
						buffer = TableEditorDataGrid[i, j].ToString();
					}
					if (j < dt.Columns.Count - 1)
					{
						buffer += ",";
					}
					stOut.Write(buffer);
				}
				stOut.Write("\r\n");
			}
			stOut.Close();
		}
		/// <summary>
		/// With unsaved changes, closes only if OK is chosen at the confirmation prompt, which
		/// discards the changes; Cancel leaves the form open.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			if (m_TrulyChanged)
			{
				if (global::Microsoft.VisualBasic.Interaction.MsgBox("変更点を保存せずに終了しますか？", MsgBoxStyle.OkCancel, "shpDBFeditor終了") == MsgBoxResult.Ok)
				{
					this.Close();
				}
			}
			else
				this.Close();
		}
		/// <summary>
		/// Shows frmReplace modeless and owned by this form, passing this form as Tableform.
		/// </summary>
		private void Replaceform()
		{
			var ReplaceDialog = new frmReplace();
			ReplaceDialog.Tableform = this;
			ReplaceDialog.TopMost = true;
			ReplaceDialog.Owner = this;
			ReplaceDialog.Show();
		}
		/// <summary>
		/// Replaces find_string with replace_string, ignoring case, in every non-SHAPE__ID cell
		/// that contains it, skipping cells whose column type could not take the result. It then
		/// reports how many cells changed and marks the table changed if any did.
		/// </summary>
		public void Replace_sub(string find_string, string replace_string)
		{
			bool flag_replaced_to_number, flag_replaced_to_double;
			flag_replaced_to_number = false;
			flag_replaced_to_double = false;
			// Flags are based only on first characters. Example: find "1" with replace "A" sets
			// the number flag, so only text columns are touched.
			if (char.IsNumber(Conversions.ToChar(find_string)) & !char.IsNumber(Conversions.ToChar(replace_string)))
				flag_replaced_to_number = true;
			// A digit-led find with a replacement that contains "." and starts with a digit would
			// turn integers into decimals, so integer columns are skipped.
			if (char.IsNumber(Conversions.ToChar(find_string)) & LikeOperator.LikeString(replace_string, "*.*", CompareMethod.Binary) & char.IsNumber(Conversions.ToChar(replace_string)))
				flag_replaced_to_double = true;
			if (string.Compare(find_string, "") == 0)
				return;
			string val;
			var dtbl = (DataTable) TableEditorDataGrid.DataSource;
			int i, j, index;
			int count;
			count = 0;
			lblUpdating.Visible = true;
			UpdateProgress.Visible = true;
			UpdateProgress.Minimum = 0;
			// One progress step per cell outside SHAPE__ID: rows × (columns - 1).
			UpdateProgress.Maximum = dtbl.Rows.Count * (dtbl.Columns.Count - 1);
			index = 0;
			int loopTo = dtbl.Rows.Count - 1;
			for (i = 0; i <= loopTo; i++)
			{
				int loopTo1 = dtbl.Columns.Count - 1;
				for (j = 1; j <= loopTo1; j++)
				{
					UpdateProgress.Value = index;
					try
					{
						val = Conversions.ToString(TableEditorDataGrid[i, j]);
						if (string.Compare(val, "") != 0)
						{
							// Skipped: non-text columns when the number flag is set, integer
							// columns when the decimal flag is set, and double columns whose
							// result would hold more than one ".". Example: "3.5" with "5"
							// replaced by "5.1" becomes "3.5.1", so it is skipped.
							bool skip = (!(string.Compare(dtbl.Columns[j].DataType.ToString(), "System.String") == 0) & flag_replaced_to_number)
								|| (string.Compare(dtbl.Columns[j].DataType.ToString(), "System.Int32") == 0 & flag_replaced_to_double)
								|| (string.Compare(dtbl.Columns[j].DataType.ToString(), "System.Double") == 0 & !(global::Microsoft.VisualBasic.Strings.Replace(val, find_string, replace_string, 1, -1, Constants.vbBinaryCompare).IndexOf(".") == global::Microsoft.VisualBasic.Strings.Replace(val, find_string, replace_string, 1, -1, Constants.vbBinaryCompare).LastIndexOf(".")));
							if (!skip && LikeOperator.LikeString(val.ToLower(), "*" + find_string.ToLower() + "*", CompareMethod.Binary))
							{
								val = CReplace(val, find_string, replace_string);
								// A value the typed column cannot accept throws here and is caught
								// below before count is increased, so failed cells are not
								// counted.
								TableEditorDataGrid[i, j] = val;
								count = count + 1;
							}
						}
					}
					catch (Exception ex)
					{
					}
					index = index + 1;
				}
			}
			global::Microsoft.VisualBasic.Interaction.MsgBox(Conversions.ToString(count) + " Replacements were made", MsgBoxStyle.Information, "Replacements");
			TableEditorDataGrid.Refresh();
			lblUpdating.Visible = false;
			UpdateProgress.Visible = false;
			if (count > 0)
			{
				btnApply.Enabled = true;
				m_TrulyChanged = true;
				GridWidthSet();
			}
		}
		/// <summary>
		/// In mode 1 it replaces every occurrence ignoring case but keeps the original casing of
		/// the text in between, by recursing on the remainder after each match. Other modes use
		/// case-sensitive String.Replace. Example: ("Abcabc", "BC", "x") becomes "Ax" plus the
		/// result for "abc", giving "Axax". An empty search returns the input unchanged.
		/// </summary>
		public string CReplace(string strExpression, string strSearch, string strReplace, int intMode = 1)
		{
			long lngLocation;
			string srcExpression;
			if (intMode == 1)
			{
				string tmp;
				tmp = strExpression.ToUpper();
				lngLocation = tmp.IndexOf(strSearch.ToUpper());

				if (lngLocation >= 0 && strSearch.Length > 0)
				{
					tmp = strExpression.Substring(0, (int) lngLocation) + strReplace;
					srcExpression = tmp + this.CReplace(strExpression.Substring((int) lngLocation + strSearch.Length), strSearch, strReplace, intMode);
				}
				else
				{
					srcExpression = strExpression;
				}
			}
			else
			{
				srcExpression = strExpression.Replace(strSearch, strReplace);
			}
			return srcExpression;
		}
		private void ToolStripMenuItemFind_Click(object sender, EventArgs e)
		{
			Find();
		}
		private void ToolStripMenuItemReplace_Click(object sender, EventArgs e)
		{
			Replaceform();
		}
		/// <summary>
		/// A right-click on a column header records the column and shows the sort and calculator
		/// menu at the click point. A click on a cell whose text is an absolute http/https link
		/// opens it with the default handler; a local, non-UNC file: link opens only after a Yes/No
		/// prompt. It then decides whether the grid may be edited.
		/// </summary>
		private void TableEditorDataGrid_MouseDown(object sender, MouseEventArgs e)
		{
			DataGrid.HitTestInfo hitInfo;
			int row;
			var ClickPT = new System.Drawing.Point();
			hitInfo = TableEditorDataGrid.HitTest(e.X, e.Y);
			ClickPT.X = e.X;
			ClickPT.Y = e.Y;
			if (hitInfo.Row == -1 & hitInfo.Column >= 0)
			{
				if (e.Button == MouseButtons.Right)
				{
					gb_selected_column = hitInfo.Column;
					ContextMenuStrip1.Show(TableEditorDataGrid, ClickPT);
				}
			}
			else
			{
				try
				{
					string val;
					// Clicks outside any cell give a negative row or column, and the resulting
					// exception here is ignored.
					val = TableEditorDataGrid[hitInfo.Row, hitInfo.Column].ToString();
					if (val.ToLower().StartsWith("http") | val.ToLower().StartsWith("file://"))
					{
						Uri link;
						if (Uri.TryCreate(val, UriKind.Absolute, out link))
						{
							if (string.Compare(link.Scheme, Uri.UriSchemeHttp, StringComparison.OrdinalIgnoreCase) == 0 || string.Compare(link.Scheme, Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase) == 0)
							{
								System.Diagnostics.Process.Start(link.AbsoluteUri);
							}
							else if (link.IsFile && !link.IsUnc && !link.LocalPath.StartsWith(@"\\") && global::Microsoft.VisualBasic.Interaction.MsgBox(link.LocalPath + " を開きますか？", MsgBoxStyle.YesNo, "shpDBFeditor") == MsgBoxResult.Yes)
							{
								System.Diagnostics.Process.Start(link.LocalPath);
							}
						}
					}
				}
				catch (Exception ex)
				{
				}
			}
			if (object.ReferenceEquals(TableEditorDataGrid.DataSource, this.m_table))
			{
				row = m_table.Rows.Count;
			}
			else
			{
				row = m_selected.Rows.Count;
			}
			// The grid becomes read-only for header clicks, the SHAPE__ID column, and clicks below
			// the last row, which keeps IDs unedited and stops new rows.
			if (hitInfo.Row == -1 || hitInfo.Column < 1 || hitInfo.Row > row - 1)
			{
				TableEditorDataGrid.ReadOnly = true;
			}
			else
			{
				TableEditorDataGrid.ReadOnly = false;
			}
		}
		/// <summary>
		/// Runs on every cell move so the cell just left is compared, and enables Apply once a
		/// change is known.
		/// </summary>
		private void TableEditorDataGrid_CurrentCellChanged(object sender, EventArgs e)
		{
			TestForChanges();
			if (m_TrulyChanged)
				btnApply.Enabled = true;
		}
		private void SortASCToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Sort_Ascending(gb_selected_column);
		}
		private void SortDSCToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Sort_Descending(gb_selected_column);
		}
		/// <summary>
		/// Sorts the grid's DefaultView by one column and keeps the same records selected. It
		/// remembers the SHAPE__ID of each selected row, then after sorting finds and selects the
		/// row with each ID, because grid selection is by position. The cost is selected rows ×
		/// total rows.
		/// </summary>
		private void Sort_Ascending(int sort_column)
		{
			DataTable dbfTable;
			dbfTable = (DataTable) TableEditorDataGrid.DataSource;
			DataView dv = dbfTable.DefaultView;
			int i, row_index, selectedIndex;
			var select_row = new global::Microsoft.VisualBasic.Collection();
			int loopTo = dbfTable.Rows.Count - 1;
			for (i = 0; i <= loopTo; i++)
			{
				if (TableEditorDataGrid.IsSelected(i))
				{
					select_row.Add(TableEditorDataGrid[i, 0]);
				}
			}
			// sort_column indexes the table's columns, which line up with grid columns because the
			// table style lists them in the same order.
			dv.Sort = dbfTable.Columns[sort_column].ColumnName + " ASC";
			lblUpdating.Visible = true;
			UpdateProgress.Visible = true;
			UpdateProgress.Minimum = 0;
			UpdateProgress.Maximum = select_row.Count;
			var loopTo1 = select_row.Count;
			for (i = 1; i <= loopTo1; i++)
			{
				row_index = Conversions.ToInteger(select_row[i]);
				UpdateProgress.Value = i - 1;
				var loopTo2 = dbfTable.Rows.Count - 1;
				for (selectedIndex = 0; selectedIndex <= loopTo2; selectedIndex++)
				{
					// VB object comparison converts the string back to a number, so an integer ID
					// of 5 equals "5".
					if (Operators.ConditionalCompareObjectEqual(TableEditorDataGrid[selectedIndex, 0], Conversions.ToString(row_index), false))
					{
						TableEditorDataGrid.Select(selectedIndex);
						break;
					}
				}
			}
			lblUpdating.Visible = false;
			UpdateProgress.Visible = false;
			TableEditorDataGrid.Refresh();
		}
		/// <summary>
		/// Same as Sort_Ascending but descending; the progress bar's value is not advanced in this
		/// loop.
		/// </summary>
		private void Sort_Descending(int sort_column)
		{
			DataTable dbfTable;
			dbfTable = (DataTable) TableEditorDataGrid.DataSource;
			DataView dv = dbfTable.DefaultView;
			int i, selectedIndex, row_index;
			var select_row = new global::Microsoft.VisualBasic.Collection();
			int loopTo = dbfTable.Rows.Count - 1;
			for (i = 0; i <= loopTo; i++)
			{
				if (TableEditorDataGrid.IsSelected(i))
				{
					select_row.Add(TableEditorDataGrid[i, 0]);
				}
			}
			dv.Sort = dbfTable.Columns[sort_column].ColumnName + " desc";
			lblUpdating.Visible = true;
			UpdateProgress.Visible = true;
			UpdateProgress.Minimum = 0;
			UpdateProgress.Maximum = select_row.Count;
			var loopTo1 = select_row.Count;
			for (i = 1; i <= loopTo1; i++)
			{
				row_index = Conversions.ToInteger(select_row[i]);
				var loopTo2 = dbfTable.Rows.Count - 1;
				for (selectedIndex = 0; selectedIndex <= loopTo2; selectedIndex++)
				{
					if (Operators.ConditionalCompareObjectEqual(TableEditorDataGrid[selectedIndex, 0], Conversions.ToString(row_index), false))
					{
						TableEditorDataGrid.Select(selectedIndex);
						break;
					}
				}
			}
			lblUpdating.Visible = false;
			UpdateProgress.Visible = false;
			TableEditorDataGrid.Refresh();
		}
		/// <summary>
		/// Chooses the text calculator for a String column and the numeric calculator otherwise.
		/// The column comes from the last header right-click, or column 0 (SHAPE__ID) if there was
		/// none.
		/// </summary>
		private void ToolStripMenuItemCalField_Click(object sender, EventArgs e)
		{
			if (string.Compare(m_table.Columns[gb_selected_column].DataType.Name, "String") == 0)
			{
				TextCalculator();
			}
			else
			{
				FieldCalculator();
			}
		}
		/// <summary>
		/// Shows the numeric calculator modally, with direct access to the shapefile and the grid.
		/// </summary>
		private void FieldCalculator()
		{
			calculator = new frmFieldCalculator(shpfile, TableEditorDataGrid);
			calculator.Owner = this;
			calculator.ShowDialog();
		}
		/// <summary>
		/// Fills the text calculator's source list and destination combo with field names in
		/// shapefile order, selects the first destination, and shows it modeless.
		/// </summary>
		public void TextCalculator()
		{
			var TextCalc = new frmTextCalculator();
			TextCalc.TopMost = true;
			TextCalc.Fields_lb.Items.Clear();
			int i;
			int loopTo = shpfile.NumFields - 1;
			for (i = 0; i <= loopTo; i++)
			{
				TextCalc.Fields_lb.Items.Insert(i, shpfile.get_Field(i).Name);
				TextCalc.DestFieldComboBox.Items.Insert(i, shpfile.get_Field(i).Name);
			}
			if (TextCalc.DestFieldComboBox.Items.Count != 0)
			{
				TextCalc.DestFieldComboBox.SelectedIndex = 0;
			}
			TextCalc.Owner = this;
			TextCalc.Show();
		}
		/// <summary>
		/// Fills DestField in every row. With tolower, toupper or proper in the expression, it
		/// transforms the source field named inside the parentheses. Any other expression becomes a
		/// DataColumn.Expression computed by ADO.NET. Any failure shows "Syntax Error" and leaves
		/// the change flag as it was.
		/// </summary>
		public void Column_Expression_Calculate(string DestField, string calculate_string)
		{
			int dest_column_index = -1;
			DataTable dbfTable;
			int a, getLen;
			string calc_front;
			try
			{
				dbfTable = (DataTable) TableEditorDataGrid.DataSource;
				var loopTo = dbfTable.Columns.Count - 1;
				for (a = 0; a <= loopTo; a++)
				{
					// Column captions are compared trimmed and lower-cased; if several match, the
					// last one wins.
					if (string.Compare(dbfTable.Columns[a].Caption.ToLower().Trim(), DestField.ToLower().Trim()) == 0)
					{
						dest_column_index = a;
					}
				}
				if (dest_column_index == -1)
				{
					global::Microsoft.VisualBasic.Interaction.MsgBox("Could not find destination field!", MsgBoxStyle.Exclamation, "Error Occurred");
					return;
				}
				if (calculate_string.ToLower().Contains("tolower") | calculate_string.ToLower().Contains("toupper") | calculate_string.ToLower().Contains("proper"))
				{
					if (!calculate_string.Contains("("))
					{
						global::Microsoft.VisualBasic.Interaction.MsgBox("The expression doesn't contain parenthesis!", MsgBoxStyle.Exclamation, "No Parenthesis");
						return;
					}
					// Example: "ToUpper( NAME )" leaves " NAME )", trimmed to "NAME )", and after
					// trimming ")" the remaining "NAME " matches once trimmed again in the loop
					// below.
					calc_front = calculate_string.Substring(calculate_string.IndexOf("(") + 1).Trim();
					calc_front = calc_front.Trim(')');
					getLen = -1;
					var loopTo1 = dbfTable.Columns.Count - 1;
					for (a = 0; a <= loopTo1; a++)
					{
						if (string.Compare(dbfTable.Columns[a].Caption.ToLower().Trim(), calc_front.ToLower().Trim()) == 0)
						{
							getLen = a;
						}
					}
					if (getLen == -1)
					{
						global::Microsoft.VisualBasic.Interaction.MsgBox("Could not find source field!", MsgBoxStyle.Exclamation, "Error Occurred");
						return;
					}
					var loopTo2 = ((DataTable) TableEditorDataGrid.DataSource).Rows.Count - 1;
					for (a = 0; a <= loopTo2; a++)
					{
						// tolower is checked before toupper and proper, so an expression that
						// mentions more than one word uses the first in that order.
						if (calculate_string.ToLower().Contains("tolower"))
						{
							dbfTable.Columns[dest_column_index].ReadOnly = false;
							TableEditorDataGrid[a, dest_column_index] = TableEditorDataGrid[a, getLen].ToString().ToLower();
						}
						else if (calculate_string.ToLower().Contains("toupper"))
						{
							dbfTable.Columns[dest_column_index].ReadOnly = false;
							TableEditorDataGrid[a, dest_column_index] = TableEditorDataGrid[a, getLen].ToString().ToUpper();
						}
						else if (calculate_string.ToLower().Contains("proper"))
						{
							dbfTable.Columns[dest_column_index].ReadOnly = false;
							TableEditorDataGrid[a, dest_column_index] = ToProper(TableEditorDataGrid[a, getLen].ToString());
						}
					}
				}
				else
				{
					// An expression column is computed and read-only, and its values follow the
					// expression rather than being stored one by one.
					dbfTable.Columns[dest_column_index].Expression = calculate_string;
				}
			}
			catch (Exception ex)
			{
				global::Microsoft.VisualBasic.Interaction.MsgBox("Syntax Error", MsgBoxStyle.Exclamation, "Error");
				return;
			}
			btnApply.Enabled = true;
			m_TrulyChanged = true;
			TableEditorDataGrid.Refresh();
		}
		/// <summary>
		/// Lower-cases the text, trims spaces, upper-cases the first letter of each space-separated
		/// word, and rejoins with single spaces. Empty parts from repeated spaces keep those
		/// spaces. Example: "hello WORLD" becomes "Hello World", and "a  b" becomes "A  B".
		/// </summary>
		private string ToProper(string calculate_string)
		{
			string Proper = "";
			string[] parts;
			string temp;
			int i;
			string ustr = calculate_string.ToLower();
			temp = ustr.Trim(' ');
			parts = temp.Split(' ');
			var loopTo = parts.Length - 1;
			for (i = 0; i <= loopTo; i++)
			{
				if (parts[i].Length > 0)
				{
					Proper += parts[i].Substring(0, 1).ToUpper();
					if (parts[i].Length > 1)
					{
						Proper += parts[i].Substring(1);
					}
				}
				Proper += " ";
			}
			temp = Proper.Trim(' ');
			return temp;
		}
		/// <summary>
		/// Prompts once and writes the same text into column_index for every selected row. A value
		/// the column type rejects shows "Syntax Error" and stops there; rows already written keep
		/// the new value.
		/// </summary>
		private void Selected_Input_Sub(int column_index)
		{
			string input_string;
			DataTable dbfTable;
			int i;
			input_string = global::Microsoft.VisualBasic.Interaction.InputBox("Input" + '\r' + '\n' + '\r' + '\n' + '\r' + '\n' + '\r' + '\n' + "(No Quotes Needed for String Values)", "Assign Values (Selected Records)");
			try
			{
				dbfTable = (DataTable) TableEditorDataGrid.DataSource;
				int loopTo = dbfTable.Rows.Count - 1;
				for (i = 0; i <= loopTo; i++)
				{
					if (TableEditorDataGrid.IsSelected(i))
					{
						TableEditorDataGrid[i, column_index] = input_string;
					}
				}
			}
			catch (ArgumentException ex)
			{
				global::Microsoft.VisualBasic.Interaction.MsgBox("Syntax Error", MsgBoxStyle.Exclamation, "Syntax Error");
				return;
			}
			catch (FormatException ex)
			{
				global::Microsoft.VisualBasic.Interaction.MsgBox("Syntax Error", MsgBoxStyle.Exclamation, "Syntax Error");
				return;
			}
			btnApply.Enabled = true;
			m_TrulyChanged = true;
		}
		private void ToolStripMenuItemAbout_Click(object sender, EventArgs e)
		{
			var frm = new frmAbout();
			frm.ShowDialog(this);
		}
		/// <summary>
		/// Exports the grid's table through ExcelOutClass only when the chosen name ends in exactly
		/// ".xls" (case-sensitive); any other extension gets an error message and nothing is
		/// written.
		/// </summary>
		private void ToolStripMenuItemExcel_Click(object sender, EventArgs e)
		{
			var outxls = new shpDBFeditor.ExcelOutPut.ExcelOutClass();
			var saveDialog = new System.Windows.Forms.SaveFileDialog();
			saveDialog.Filter = "Excel files (*.xls)|*.xls";
			saveDialog.FilterIndex = 2;
			saveDialog.RestoreDirectory = true;
			if (saveDialog.ShowDialog() == DialogResult.OK)
			{
				string FileExt = System.IO.Path.GetExtension(saveDialog.FileName);
				if (string.Compare(FileExt, ".xls") == 0)
				{
					string Dt_Name = "";
					var dt = (DataTable) TableEditorDataGrid.DataSource;
					outxls.ExcelOut(saveDialog.FileName, dt, ref Dt_Name);
				}
				else
				{
					global::Microsoft.VisualBasic.Interaction.MsgBox("ファイルの拡張子(xls)を入力してください。", MsgBoxStyle.Critical, "Excel出力ファイル名");
				}
			}
		}
		/// <summary>
		/// Opens the help file expected next to the executable, using a new parentless Control as
		/// the help owner.
		/// </summary>
		private void ヘルプToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			var fi1 = new System.IO.FileInfo(Application.ExecutablePath);
			string retstr = fi1.Directory.FullName + @"\shpDBFeditor.chm";
			Help.ShowHelp(new Control(), retstr);
		}
		#endregion
	}
}
#pragma warning restore 108
