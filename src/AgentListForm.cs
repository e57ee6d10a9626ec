/*
 * Form that gathers agent fields, a notes control, a runsheet control in dock panels, and lookups
 * for state, region, district and status with a week date. The vertical grid holds the agent
 * fields: distribution agent, employee number, email, mobile, two rates and job. Its only logic
 * runs on load, where it refreshes the shared QueryStringParameters held by Globals. The controls
 * are internal rather than private, so other classes in the assembly can reach them directly.
 */
using System;
using System.Windows.Forms;

namespace DradeVik
{
	public partial class AgentListForm : Form
	{
		internal DevExpress.XtraBars.BarManager barManager1;
		internal DevExpress.XtraBars.BarDockControl barDockControlTop;
		internal DevExpress.XtraBars.BarDockControl barDockControlBottom;
		internal DevExpress.XtraBars.BarDockControl barDockControlLeft;
		internal DevExpress.XtraBars.BarDockControl barDockControlRight;
		internal DevExpress.XtraEditors.StyleController styleController1;
		internal System.Windows.Forms.Panel pnlTopControls;
		internal DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
		internal DevExpress.XtraVerticalGrid.Rows.EditorRow rowDistAgent;
		internal DevExpress.XtraVerticalGrid.Rows.EditorRow rowEmployeeNumber;
		internal DevExpress.XtraVerticalGrid.Rows.EditorRow rowEmail;
		internal DevExpress.XtraVerticalGrid.Rows.EditorRow rowMobile;
		internal DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
		internal DevExpress.XtraVerticalGrid.Rows.EditorRow rowRate1Basic;
		internal DevExpress.XtraVerticalGrid.Rows.EditorRow rowRate2Premium;
		internal DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow2;
		internal DevExpress.XtraVerticalGrid.Rows.EditorRow rowJobID;
		internal DevExpress.XtraBars.Docking.DockManager dockManager1;
		internal DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		internal DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		internal NotesControl notesControl;
		internal DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
		internal Runsheet ctlRunsheet;
		internal DevExpress.XtraEditors.LookUpEdit cboState;
		internal DevExpress.XtraEditors.LookUpEdit cboRegion;
		internal DevExpress.XtraEditors.LookUpEdit cboStatus;
		internal DevExpress.XtraEditors.LabelControl labelControl5;
		internal DevExpress.XtraEditors.LabelControl labelControl6;
		internal DevExpress.XtraEditors.DateEdit dteWeekCommencing;
		internal DevExpress.XtraEditors.LabelControl labelControl3;
		internal DevExpress.XtraEditors.LabelControl labelControl1;
		internal DevExpress.XtraEditors.LookUpEdit cboDistrict;
		internal DevExpress.XtraEditors.LabelControl labelControl13;
		internal DevExpress.XtraEditors.LabelControl labelControl12;
		internal DevExpress.XtraEditors.LabelControl labelControl11;
		internal DevExpress.XtraEditors.LabelControl labelControl10;
		/// <summary>
		/// The constructor only builds the controls; nothing is read from the shared parameters
		/// until Load.
		/// </summary>
		public AgentListForm()
		{
			InitializeComponent();
		}

		private void AgentListForm_Load(object sender, EventArgs e)
		{
			// Passing null makes the method start from an empty collection, so only the user id
			// saved in application settings is reapplied. The runsheet id and domain already held
			// by the shared instance keep whatever values they had.
			Globals.QueryStringParams.LoadQueryStringParams(null);
		}
	}
}
