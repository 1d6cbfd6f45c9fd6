/*
 * Shows two lists of activities waiting to be imported, with a shared text preview. The first tab
 * lists operations from RepertoriumOperations.CreateWaiting. That list is refilled after the date
 * picker reads documents for a day, after a file is imported through openAkt_Click, and after
 * selected rows are deleted from the database. openAkt_Click parses one chosen file with
 * OldRepParser, maps its people, paragraphs, statistics and fee columns into a
 * CzynnoscRepertorium, and sends one query batch that first deletes any earlier import of the same
 * path. The second tab binds a grid to locally stored XPCC2AiActivity objects, which a refresh
 * merges with the list fetched from CC2Api. Focusing a grid row or column raises
 * DocumentPreviewEvent with one attached file and fills trescRTB, the preview box that both tabs
 * write to.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AKT3.Classes;
using AKT3.DB;
using AKT3.Controls.Dex.Helpers;

namespace AKT3.Controls
{
    /// <summary>
    /// Summary description for ImportUserControl.
    /// </summary>
    public class ImportUserControl : System.Windows.Forms.UserControl
    {
        #region Methods
        /// <summary>
        /// Raised by HandleSelectionChange with a file name and its bytes. Both are null when the
        /// focused activity has no attachment.
        /// </summary>
        public event DocumentPreviewDelegate DocumentPreviewEvent;

        /// <summary>
		/// Bool aktywności kontrolki
		/// </summary>
        public bool importyAktywne
        {
   
            // Write-only. It enables or disables only the preview group box, not the tabs or their
            // buttons.
            set
            {
                importyGroupBox.Enabled = value;
            }
        }

        /// <summary>
        /// Rebuilt from RepertoriumOperations.CreateWaiting on every reload. Its order defines the
        /// rows of importyListView, so a list index is also an index into this collection.
        /// </summary>
        private AKT3.Classes.RepertoriumOperations operations;
        /// <summary>
        /// Stays null until the first refresh of the second tab creates it and binds it to
        /// importyAiGrid.
        /// </summary>
        private DevExpress.Xpo.XPCollection<AKT3.Classes.XPO.Database.XPCC2AiActivity> activitiesAi;


        /// <summary>
        /// Returns null unless the first tab is active and a row is selected. Only the first
        /// selected index is used; it maps straight into operations because UpdateListView adds one
        /// item per operation in the same order.
        /// </summary>
        public AKT3.Classes.RepertoriumOperationData selectedOperation
        {
            get
            {
                if (importTabControl.SelectedTab != czynnoscImportTabPage) return null;
                if (importyListView.SelectedIndices.Count <= 0)
                {
                    return null;
                }
                return operations[importyListView.SelectedIndices[0]];
            }
        }


        /// <summary>
        /// Returns null unless the second tab is active. Otherwise it converts the first selected
        /// grid activity into an operation object so the preview code can treat both tabs alike.
        /// </summary>
        public AKT3.Classes.RepertoriumOperationData selectedOperationAiLite
        {
            get
            {
                if (importTabControl.SelectedTab != czynnoscImportAiTabPage) return null;
                var activity = importyAiGridView.GetSelectedFirst<AKT3.Classes.XPO.Database.XPCC2AiActivity>();
                return activity?.ToRepertoriumOperationDataLite();
            }
        }

        /// <summary>
        /// Same tab check as selectedOperationAiLite, but returns the stored activity itself.
        /// </summary>
        public AKT3.Classes.XPO.Database.XPCC2AiActivity selectedActivity
        {
            get
            {
                if (importTabControl.SelectedTab != czynnoscImportAiTabPage) return null;
                return importyAiGridView.GetSelectedFirst<AKT3.Classes.XPO.Database.XPCC2AiActivity>();
            }
        }


        public ImportUserControl()
        {
            InitializeComponent();
            // The column field names given below must match properties of XPCC2AiActivity.
            // HandleSelectionChange also compares the focused column with the names "ColHasDoc"
            // and "ColHasPdf" set here.
            importyAiGridView.Configure(GridCfg.ReadOnly);
            importyAiGridView.AddColumnLp(25);
            importyAiGridView.AddColumn("ColNazwaPliku", "Dokument", null, FieldType.Text, "NazwaPliku", DevExpress.Data.SummaryItemType.None, 120, false, false, true);
            importyAiGridView.AddColumn("ColData", "Data", null, FieldType.Date, "Data", DevExpress.Data.SummaryItemType.None, 0, true, false, true);
            importyAiGridView.AddColumn("ColHasDoc", "Doc", null, FieldType.Default, "HasDoc", DevExpress.Data.SummaryItemType.None, 20, true, false, true);
            importyAiGridView.AddColumn("ColHasPdf", "Pdf", null, FieldType.Default, "HasPdf", DevExpress.Data.SummaryItemType.None, 20, true, false, true);
        }

        /// <summary>
        /// Clears the list and adds one single-column row per operation, showing its
        /// NumerRepertorium. When operations is null, the list is left empty.
        /// </summary>
        private void UpdateListView()
        {
            importyListView.Items.Clear();
            if (operations != null)
            {
                for (int i = 0; i < operations.Count; ++i)
                {
                    String[] items = new String[1];
                    items[0] = operations[i].Data.NumerRepertorium;
                    ListViewItem item = new System.Windows.Forms.ListViewItem(items);
                    importyListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Only redraws the grid from activitiesAi; it does not reload from the database or the
        /// API.
        /// </summary>
        private void UpdateAiListView()
        {
            importyAiGridView.RefreshData();
        }

        #endregion
        #region Windows Form Designer generated code
        private System.Windows.Forms.GroupBox importyGroupBox;
        private System.Windows.Forms.Button usunImportButton;
        private System.Windows.Forms.ListView importyListView;
        private System.Windows.Forms.ColumnHeader nazwaColumnHeader;
        private System.Windows.Forms.RichTextBox trescRTB;
        private System.Windows.Forms.Button openAkt;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl importTabControl;
        private System.Windows.Forms.TabPage czynnoscImportTabPage;
        private System.Windows.Forms.TabPage czynnoscImportAiTabPage;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button odswierzImportAiBT;
        private System.Windows.Forms.Button usunImportAiBT;
        private DevExpress.XtraGrid.GridControl importyAiGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView importyAiGridView;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportUserControl));
            this.importyGroupBox = new System.Windows.Forms.GroupBox();
            this.trescRTB = new System.Windows.Forms.RichTextBox();
            this.openAkt = new System.Windows.Forms.Button();
            this.importyListView = new System.Windows.Forms.ListView();
            this.nazwaColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.usunImportButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.importTabControl = new System.Windows.Forms.TabControl();
            this.czynnoscImportTabPage = new System.Windows.Forms.TabPage();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.czynnoscImportAiTabPage = new System.Windows.Forms.TabPage();
            this.importyAiGrid = new DevExpress.XtraGrid.GridControl();
            this.importyAiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.odswierzImportAiBT = new System.Windows.Forms.Button();
            this.usunImportAiBT = new System.Windows.Forms.Button();
            this.importyGroupBox.SuspendLayout();
            this.importTabControl.SuspendLayout();
            this.czynnoscImportTabPage.SuspendLayout();
            this.czynnoscImportAiTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.importyAiGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importyAiGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // importyGroupBox
            // 
            this.importyGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.importyGroupBox.Controls.Add(this.trescRTB);
            this.importyGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.importyGroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.importyGroupBox.Location = new System.Drawing.Point(408, 3);
            this.importyGroupBox.Name = "importyGroupBox";
            this.importyGroupBox.Size = new System.Drawing.Size(394, 497);
            this.importyGroupBox.TabIndex = 8;
            this.importyGroupBox.TabStop = false;
            this.importyGroupBox.Text = "Podgląd";
            // 
            // trescRTB
            // 
            this.trescRTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trescRTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.trescRTB.Location = new System.Drawing.Point(3, 16);
            this.trescRTB.Name = "trescRTB";
            this.trescRTB.Size = new System.Drawing.Size(388, 478);
            this.trescRTB.TabIndex = 1;
            this.trescRTB.Text = "";
            // 
            // openAkt
            // 
            this.openAkt.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.openAkt.Image = ((System.Drawing.Image)(resources.GetObject("openAkt.Image")));
            this.openAkt.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.openAkt.Location = new System.Drawing.Point(87, 441);
            this.openAkt.Name = "openAkt";
            this.openAkt.Size = new System.Drawing.Size(24, 24);
            this.openAkt.TabIndex = 5;
            this.toolTip1.SetToolTip(this.openAkt, "Otwórz dokument z pliku");
            this.openAkt.Click += new System.EventHandler(this.openAkt_Click);
            // 
            // importyListView
            // 
            this.importyListView.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.importyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nazwaColumnHeader});
            this.importyListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.importyListView.FullRowSelect = true;
            this.importyListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.importyListView.HideSelection = false;
            this.importyListView.Location = new System.Drawing.Point(3, 3);
            this.importyListView.Name = "importyListView";
            this.importyListView.Size = new System.Drawing.Size(385, 432);
            this.importyListView.TabIndex = 0;
            this.importyListView.UseCompatibleStateImageBehavior = false;
            this.importyListView.View = System.Windows.Forms.View.Details;
            this.importyListView.SelectedIndexChanged += new System.EventHandler(this.importyListView_SelectedIndexChanged);
            this.importyListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.importyListView_KeyDown);
            // 
            // nazwaColumnHeader
            // 
            this.nazwaColumnHeader.Text = "Nazwa";
            this.nazwaColumnHeader.Width = 353;
            // 
            // usunImportButton
            // 
            this.usunImportButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.usunImportButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.usunImportButton.ForeColor = System.Drawing.Color.Black;
            this.usunImportButton.Location = new System.Drawing.Point(6, 441);
            this.usunImportButton.Name = "usunImportButton";
            this.usunImportButton.Size = new System.Drawing.Size(75, 24);
            this.usunImportButton.TabIndex = 0;
            this.usunImportButton.Text = "Usuń";
            this.usunImportButton.UseVisualStyleBackColor = true;
            this.usunImportButton.Click += new System.EventHandler(this.usunImportButton_Click);
            // 
            // importTabControl
            // 
            this.importTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.importTabControl.Controls.Add(this.czynnoscImportTabPage);
            this.importTabControl.Controls.Add(this.czynnoscImportAiTabPage);
            this.importTabControl.Location = new System.Drawing.Point(3, 3);
            this.importTabControl.Name = "importTabControl";
            this.importTabControl.SelectedIndex = 0;
            this.importTabControl.Size = new System.Drawing.Size(402, 497);
            this.importTabControl.TabIndex = 9;
            this.importTabControl.SelectedIndexChanged += new System.EventHandler(this.importTabControl_SelectedIndexChanged);
            // 
            // czynnoscImportTabPage
            // 
            this.czynnoscImportTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.czynnoscImportTabPage.Controls.Add(this.dateTimePicker1);
            this.czynnoscImportTabPage.Controls.Add(this.openAkt);
            this.czynnoscImportTabPage.Controls.Add(this.usunImportButton);
            this.czynnoscImportTabPage.Controls.Add(this.importyListView);
            this.czynnoscImportTabPage.Location = new System.Drawing.Point(4, 22);
            this.czynnoscImportTabPage.Name = "czynnoscImportTabPage";
            this.czynnoscImportTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.czynnoscImportTabPage.Size = new System.Drawing.Size(394, 471);
            this.czynnoscImportTabPage.TabIndex = 0;
            this.czynnoscImportTabPage.Text = "Czynności do importu";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(117, 444);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(96, 20);
            this.dateTimePicker1.TabIndex = 4;
            this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_CloseUp);
            // 
            // czynnoscImportAiTabPage
            // 
            this.czynnoscImportAiTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.czynnoscImportAiTabPage.Controls.Add(this.importyAiGrid);
            this.czynnoscImportAiTabPage.Controls.Add(this.odswierzImportAiBT);
            this.czynnoscImportAiTabPage.Controls.Add(this.usunImportAiBT);
            this.czynnoscImportAiTabPage.Location = new System.Drawing.Point(4, 22);
            this.czynnoscImportAiTabPage.Name = "czynnoscImportAiTabPage";
            this.czynnoscImportAiTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.czynnoscImportAiTabPage.Size = new System.Drawing.Size(394, 471);
            this.czynnoscImportAiTabPage.TabIndex = 1;
            this.czynnoscImportAiTabPage.Text = "Czynności do importu AI (beta)";
            // 
            // importyAiGrid
            // 
            this.importyAiGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.importyAiGrid.Location = new System.Drawing.Point(3, 6);
            this.importyAiGrid.MainView = this.importyAiGridView;
            this.importyAiGrid.Name = "importyAiGrid";
            this.importyAiGrid.Size = new System.Drawing.Size(388, 428);
            this.importyAiGrid.TabIndex = 7;
            this.importyAiGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.importyAiGridView});
            this.importyAiGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.importyAiGrid_KeyDown);
            // 
            // importyAiGridView
            // 
            this.importyAiGridView.GridControl = this.importyAiGrid;
            this.importyAiGridView.Name = "importyAiGridView";
            this.importyAiGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.importyAiGridView_FocusedRowChanged);
            this.importyAiGridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.importyAiGridView_FocusedColumnChanged);
            // 
            // odswierzImportAiBT
            // 
            this.odswierzImportAiBT.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.odswierzImportAiBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.odswierzImportAiBT.ForeColor = System.Drawing.Color.Black;
            this.odswierzImportAiBT.Location = new System.Drawing.Point(87, 442);
            this.odswierzImportAiBT.Name = "odswierzImportAiBT";
            this.odswierzImportAiBT.Size = new System.Drawing.Size(75, 24);
            this.odswierzImportAiBT.TabIndex = 3;
            this.odswierzImportAiBT.Text = "Odśwież";
            this.odswierzImportAiBT.UseVisualStyleBackColor = true;
            this.odswierzImportAiBT.Click += new System.EventHandler(this.odswierzImportAiBT_Click);
            // 
            // usunImportAiBT
            // 
            this.usunImportAiBT.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.usunImportAiBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.usunImportAiBT.ForeColor = System.Drawing.Color.Black;
            this.usunImportAiBT.Location = new System.Drawing.Point(6, 442);
            this.usunImportAiBT.Name = "usunImportAiBT";
            this.usunImportAiBT.Size = new System.Drawing.Size(75, 24);
            this.usunImportAiBT.TabIndex = 1;
            this.usunImportAiBT.Text = "Usuń";
            this.usunImportAiBT.UseVisualStyleBackColor = true;
            this.usunImportAiBT.Click += new System.EventHandler(this.usunImportAiBT_Click);
            // 
            // ImportUserControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.importTabControl);
            this.Controls.Add(this.importyGroupBox);
            this.Name = "ImportUserControl";
            this.Size = new System.Drawing.Size(805, 503);
            this.Load += new System.EventHandler(this.ImportUserControl_Load);
            this.importyGroupBox.ResumeLayout(false);
            this.importTabControl.ResumeLayout(false);
            this.czynnoscImportTabPage.ResumeLayout(false);
            this.czynnoscImportAiTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.importyAiGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importyAiGridView)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void importyListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Rebuilds the preview only while something is selected, so clearing the selection
			// leaves the old text in place. Each client line joins the surname, first name and
			// name with no separator, and the operation's text follows the last line.
			if(importyListView.SelectedIndices.Count > 0)
			{
				trescRTB.Text="";
				foreach(Classes.ClientData client in selectedOperation.Clients)
					trescRTB.Text += client.Nazwisko + client.Imie + client.Nazwa +"\n";
				trescRTB.Text += selectedOperation.Data.Tresc;
			}

		}

        /// <summary>
        /// Deletes every selected operation from the database and from operations, then clears the
        /// preview and rebuilds the list.
        /// </summary>
        private void usunImportButton_Click(object sender, System.EventArgs e)
		{
			if(importyListView.SelectedIndices.Count > 0)
			{
				try
				{
					// Runs from the highest selected index down. If rows 1 and 3 are selected,
					// removing 3 first keeps index 1 pointing at the same operation in operations.
					// The list view itself is not changed until UpdateListView runs after the
					// loop.
					for(int i = importyListView.SelectedIndices.Count -1; i >= 0 ;i--)
					{
						// If a delete query throws, the loop stops there. Rows removed before that
						// stay removed, and the list is still rebuilt below.
						AKT3.DB.BD.SExNonQuery(new AKT3.DataBase.Queries(operations[importyListView.SelectedIndices[i]].Delete()), 15);
						operations.Remove(operations[importyListView.SelectedIndices[i]]);
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}
				trescRTB.Text = "";
				UpdateListView();
			}

		}

        /// <summary>
        /// Delete removes the selection; every key is marked handled, not only Delete.
        /// </summary>
        private void importyListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Delete)
				usunImportButton_Click(null,null);
			e.Handled = true;
		}

        /// <summary>
        /// Wired to both CloseUp and ValueChanged, so one pick of a date can run this twice. A read
        /// error is shown, and the waiting list is reloaded from the database either way.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, System.EventArgs e)
		{
			try
			{
				OldRepParser.GetDocuments(dateTimePicker1.Value);
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("SelectOperation: Wystąpił błąd odczytu bazy danych z edytora.\n"+ex.ToString());
			}
			operations = RepertoriumOperations.CreateWaiting();
			UpdateListView();
		}

        private void ImportUserControl_Load(object sender, System.EventArgs e)
		{
            // Skipped in the designer so that opening the form does not touch the database.
            if (!DesignMode)
            {
                Classes.DataBase.OstatnieId ostatnieId = new AKT3.Classes.DataBase.OstatnieId();

                // When the path setting equals ".", the picker is disabled and no documents are
                // read. The waiting list is still loaded.
                if (Classes.Configuration.RepertoriumConfiguration.OldEdytorPath == ".")
                    dateTimePicker1.Enabled = false;
                else
                {
                    // If this changes the picker's value, ValueChanged also runs
                    // dateTimePicker1_CloseUp, which reads the same day again.
                    dateTimePicker1.Value = ostatnieId.DataRepertorium;
                    try
                    {
                        OldRepParser.GetDocuments(dateTimePicker1.Value);
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show("SelectOperation: Wystąpił błąd odczytu bazy danych z edytora.\n" + ex.ToString());
                    }
                }
                operations = RepertoriumOperations.CreateWaiting();
                UpdateListView();
            }
		}

        private void openAkt_Click(object sender, System.EventArgs e)
		{
			// A new dialog replaces the designer-created one on each click.
			openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "Pliki aktów (*.not)|*.not|Wszystkie pliki (*.*)|*.*";
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// Holds only the chosen file, so the loop body runs once.
					ArrayList files = new ArrayList();
					files.Add(openFileDialog.FileName);
					foreach(string file in files)
					{
						OldRepData data = null;
						try
						{
							// When ParseOld throws, data stays null. The reads of data further
							// down then throw into the catch that aborts oid and shows the error.
							data = OldRepParser.ParseOld(file);
						}
						catch
						{
							if(data!=null)
							{
								if(data.Oplaty != null)
									data.Oplaty.Clear();
								if(data.Osoby != null)
									data.Osoby.Clear();
								if(data.Paragrafy != null)
									data.Paragrafy.Clear();
								if(data.Statystyka != null)
									data.Statystyka.Clear();
							}
						}
						// oid supplies the new activity's id. oid.Save below runs only after the
						// whole query batch succeeds, and oid.Abort runs on any failure in
						// between.
						Classes.DataBase.OstatnieId oid = new AKT3.Classes.DataBase.OstatnieId();
						Classes.BasicData.CzynnoscRepertorium repertorium = new AKT3.Classes.BasicData.CzynnoscRepertorium();
						try
						{
							oid.Load();
							// Backslashes are doubled so the path survives as a literal in the SQL
							// built from it. Both the lookup of an earlier import and the stored
							// file key use this escaped form.
							string sciezka = openFileDialog.FileName.Replace("\\","\\\\");
							repertorium.Dane.ZnacznikCzasu = System.DateTime.Now;
							repertorium.Dane.Status = AKT3.Classes.BasicData.StatusCzynnosci.Typ.Zatwierdzony;
							// A missing or non-numeric value leaves IdUslugodawcy at its default
							// instead of failing the import.
							try { repertorium.Dane.IdUslugodawcy = System.Convert.ToInt64(data.IdUslugodawcy); }
							catch{}
							if(data.Tytul != null)
								repertorium.Dane.Tytul = data.Tytul.Trim();
							// Each person becomes a client with id 0, type "01" and validation
							// "?". A null name or info field makes Trim throw, which fails the
							// whole file.
							for(int i =0;i<data.Osoby.Count;i++)
							{
								AKT3.Classes.Osoba osoba = (AKT3.Classes.Osoba)data.Osoby[i];
								repertorium.Klienci.Add(
									new AKT3.Classes.DataBase.KlientArchiwum
									{
										IdKlienta = 0,
										Typ = "01",
										Imie = osoba.Imie.Trim(),
										Nazwisko = osoba.Nazwisko.Trim(),
										DodatkoweInformacje = osoba.Info.Trim(),
										Walidacja = "?"
									}
								);
							}
							data.Osoby.Clear();
						
							// Paragraphs are joined into Tresc, each ending with CRLF, including
							// the last.
							for(int i =0;i<data.Paragrafy.Count;i++)
								repertorium.Dane.Tresc += data.Paragrafy[i].ToString() + "\r\n";
							data.Paragrafy.Clear();
                            AKT3.Classes.BasicData.ListaDostepnychRodzajow rodzaje = AKT3.Classes.BasicData.ListaDostepnychRodzajow.Create();
							for(int i =0;i<data.Statystyka.Count;i++)
							{
								// Each statistic entry is read as a number and looked up among the
								// available kinds. Only the first entry is marked as the parent,
								// so entries [12, 40] give 12 as parent and 40 as child.
								AKT3.Classes.DataBase.Rodzaj r = new AKT3.Classes.DataBase.Rodzaj(rodzaje.Get(System.Convert.ToInt64(data.Statystyka[i].ToString())));
								if(i==0)
								{
									r.CzyNadrzedny = true;
								}
								else
								{
									r.CzyNadrzedny = false;
								}
								repertorium.Rodzaje.Add(r);
							}
							data.Statystyka.Clear();
							// With no fee entries, or none carrying values, a single default
							// Oplata is stored so the activity always has at least one fee row.
							if(data.Oplaty.Count == 0)
							{
								repertorium.Oplaty.Add(new AKT3.Classes.DataBase.Oplata());
							}
							else
							{
								// The number of fee rows is the longest value list among all fee
								// entries. Entries with 2 and 3 values give 3 rows.
								int o_counter = 0;
								for(int i=0;i<data.Oplaty.Count;i++)
								{
									AKT3.Classes.Oplata op = (AKT3.Classes.Oplata)data.Oplaty[i];
									if(op.Wartosc.Count > o_counter)
										o_counter = op.Wartosc.Count;
								}
								if(o_counter == 0)
								{
									repertorium.Oplaty.Add(new AKT3.Classes.DataBase.Oplata());
								}
								else
								{
									ArrayList taksa = null;
									ArrayList vat_taksa = null;
									ArrayList vat_rodzaj = null;
									ArrayList sadowa = null;
									ArrayList skarbowa = null;
									ArrayList cywilny = null;
									ArrayList cywilny_vat = null;
									ArrayList darowizna = null;
									ArrayList darowizna_vat = null;
									ArrayList ksiegi = null;
									ArrayList wartosc = null;
									// Each fee entry is matched by exact name. An unknown name is
									// ignored, and a name that appears twice keeps the later
									// entry's lists.
									for(int i=0;i<data.Oplaty.Count;i++)
									{
										AKT3.Classes.Oplata op = (AKT3.Classes.Oplata)data.Oplaty[i];
										if(op.Nazwa.CompareTo("taksa")==0)
										{
											taksa = op.Wartosc;
										}
										else if(op.Nazwa.CompareTo("skarbowa")==0)
										{
											skarbowa = op.Wartosc;
										}
										else if(op.Nazwa.CompareTo("sadowa")==0)
										{
											sadowa = op.Wartosc;
										}
										else if(op.Nazwa.CompareTo("vat")==0)
										{
											vat_taksa = op.Wartosc;
											vat_rodzaj = op.Vat;
										}
										else if(op.Nazwa.CompareTo("cywilny")==0)
										{
											cywilny = op.Wartosc;
											cywilny_vat = op.Vat;
										}
										else if(op.Nazwa.CompareTo("darowizna")==0)
										{
											darowizna = op.Wartosc;
											darowizna_vat = op.Vat;
										}
										else if(op.Nazwa.CompareTo("ksiegi")==0)
										{
											ksiegi = op.Wartosc;
										}
										else if(op.Nazwa.CompareTo("wartosc")==0)
										{
											wartosc = op.Wartosc;
										}
									}
									// For each row i, a list that is missing or shorter than i+1
									// contributes 0. With taksa holding 2 values and 3 rows, row 2
									// gets 0 for taksa.
									for(int i=0;i<o_counter;i++)
									{
										double _sadowa = 0;
										double _darowizna = 0;
										double _cywilny = 0;
										double _taksa = 0;
										double _vat = 0;
										double _skarbowa = 0;
										double _ksiegi = 0;
										double _wartosc = 0;
										double _cywilny_vat = 0;
										double _darowizna_vat = 0;
										// These defaults stay in place when the VAT code list is
										// missing, is too short, or holds a code other than 0 to
										// 4.
										double _vat_percentage = 22.0;
										int _vat_rodzaj = 6;

										if(sadowa!=null)
										{
											if(i < sadowa.Count)
												_sadowa = System.Convert.ToDouble(sadowa[i]);
										}
										if(darowizna!=null)
										{
											if(i < darowizna.Count)
												_darowizna = System.Convert.ToDouble(darowizna[i]);
										}
										if(taksa!=null)
										{
											if(i < taksa.Count)
												_taksa = System.Convert.ToDouble(taksa[i]);
										}
										if(cywilny!=null)
										{
											if(i < cywilny.Count)
												_cywilny = System.Convert.ToDouble(cywilny[i]);
										}
										if(vat_taksa!=null)
										{
											if(i < vat_taksa.Count)
												_vat = System.Convert.ToDouble(vat_taksa[i]);
										}
										if(vat_rodzaj!= null)
										{
											if(vat_rodzaj.Count > i)
											{
												// Maps the source VAT code to a percentage and a
												// type code; for example, code 2 gives 7 percent and
												// type 5.
												switch( System.Convert.ToInt32(vat_rodzaj[i]) )
												{
													case 0 : // zw.
														_vat_percentage = 0;
														_vat_rodzaj = 3;
														break;
													case 1 : // 0%
														_vat_percentage = 0;
														_vat_rodzaj = 4;
														break;
													case 2 : // 7%
														_vat_percentage = 7;
														_vat_rodzaj = 5;
														break;
													case 3 : // 22%
														_vat_percentage = 22;
														_vat_rodzaj = 6;
														break;
													case 4 : // 23%
														_vat_percentage = 23;
														_vat_rodzaj = 7;
														break;
												}
											}
										}
										if(ksiegi!=null)
										{
											if(i < ksiegi.Count)
												_ksiegi = System.Convert.ToDouble(ksiegi[i]);
										}
										if(wartosc!=null)
										{
											if(i < wartosc.Count)
												_wartosc = System.Convert.ToDouble(wartosc[i]);
										}
										if(skarbowa!=null)
										{
											if(i < skarbowa.Count)
												_skarbowa = System.Convert.ToDouble(skarbowa[i]);
										}
										if(cywilny_vat!=null)
										{
											if(i < cywilny_vat.Count)
												_cywilny_vat = System.Convert.ToDouble(cywilny_vat[i]);
										}
										if(darowizna_vat!=null)
										{
											if(i < darowizna_vat.Count)
												_darowizna_vat = System.Convert.ToDouble(darowizna_vat[i]);
										}

										// Each local below takes one source value, and all are
										// passed by position to the Oplata constructor. Keep this
										// order aligned with that constructor's parameters.
										double _niepobrano = _wartosc;
										// The cast truncates toward zero, so 5.9 becomes 5.
										int _rok_koncowy = (int)_darowizna_vat;
										double _suma = _darowizna;
										// A whole percentage becomes a fraction, so 23 becomes
										// 0.23.
										double _cywilny_vat_percentage = _cywilny_vat/100;
										double _cywilny_do_zaplaty  = _cywilny;
										double _taksa_do_zaplaty = _skarbowa;
										double _sadowa_do_zaplaty = _sadowa;
										double _skarbowa_do_zaplaty = _ksiegi;
										double _taksa_do_zaplaty_z_upustem = _taksa;
										double _vat_do_zaplaty = _vat;
										double _upust = 0;
										
										string ZwolnionyZCC = "N";

										string BylaTaksa;
										string BylVAT;
										string BylaSuma;
										string ByliStronaNietutejsza;
										string BylSkarbowa;

										// Each flag is "Y" when its amount is non-zero, otherwise
										// "N".
										if(_suma != 0)
											BylaSuma = "Y";
										else
											BylaSuma = "N";
										if(_cywilny_do_zaplaty != 0)
											BylaTaksa = "Y";
										else
											BylaTaksa = "N";
										if(_taksa_do_zaplaty != 0)
											BylVAT = "Y";
										else
											BylVAT = "N";
										if(_sadowa_do_zaplaty != 0)
											ByliStronaNietutejsza = "Y";
										else
											ByliStronaNietutejsza = "N";
										if(_skarbowa_do_zaplaty != 0)
											BylSkarbowa = "Y";
										else
											BylSkarbowa = "N";


										long RodzajRozliczenia = 0;
										long Formaplatnosci = 0;
										long FormaPlatnosciTxt = 0;
										long FormaPlatnosciCardNo = 0;
										long FPCardLastDigits = 0;
										long IdRozliczenia = 0;
										repertorium.Oplaty.Add(
											new AKT3.Classes.DataBase.Oplata(
											0,
											_niepobrano,
											_rok_koncowy,
											_suma,
											_cywilny_vat_percentage,
											_cywilny_do_zaplaty,
											_taksa_do_zaplaty,
											_sadowa_do_zaplaty,
											_skarbowa_do_zaplaty,
											0,
											0,
											_taksa_do_zaplaty_z_upustem,
											_vat_rodzaj,
											_vat_percentage,
											_vat_do_zaplaty,
											_upust,
											BylaSuma,
											BylaTaksa,
											ZwolnionyZCC,
											BylVAT,
											ByliStronaNietutejsza,
											BylSkarbowa,
											FormaPlatnosciCardNo,
											Formaplatnosci,
											FormaPlatnosciTxt,
											FPCardLastDigits,
											RodzajRozliczenia,
											IdRozliczenia,
											0,
											0,
											Classes.XPO.Database.TypNumeruKWEnum.Nie,
											"",
											Classes.XPO.Database.TypGiifRyzykoEnum.Nie,
											"",
											"",
											0
											)
											);
									}
									repertorium.Oplaty.AddLP();
								}
							}
							data.Oplaty.Clear();
							// When the source marks the document with Akt equal to 1, the act
							// number is set to -5.
							if(data.Akt == 1)
							{
								repertorium.Dane.NumerAktu = -5;
							}

							// plik is the escaped, possibly shortened path plus "_" and the new
							// activity id. It is the same key the lookup below searches for on a
							// later import of this file.
							string plik = "";
							string s = oid.IdCzynnosci.ToString();
							// This keeps the stored key within 255 characters. With id "1234", the path
							// is cut to 250 characters, and 250 + "_" + 4 gives 255.
							int maximum_inclusive = 255 - s.Length -1;
							if(sciezka.Length>maximum_inclusive)
								sciezka = sciezka.Substring(0,maximum_inclusive);
							plik = sciezka+"_"+s;
							AKT3.DataBase.Queries queries = new AKT3.DataBase.Queries();
                            queries.Add("SET @a=0");
                            // The old import of the same file is found by its repertory number,
                            // because an earlier import saved this escaped path plus "_" and an id
                            // as numer_repertorium. @a is reset to 0 first so that, when nothing
                            // matches, the deletes target id 0 and not a stale id left from an
                            // earlier batch. If several rows match, @a holds the id from the last
                            // row read.
                            string kluczSql = "'" + sciezka.Replace("'", "''") + "_'";
                            queries.Add("SELECT @a:=id_czynnosci FROM czynnosc WHERE LEFT(numer_repertorium, CHAR_LENGTH(" + kluczSql + ")) = " + kluczSql + " AND SUBSTRING(numer_repertorium, CHAR_LENGTH(" + kluczSql + ") + 1) REGEXP '^[0-9]+$'");
                            queries.Add("DELETE FROM Czynnosc WHERE id_czynnosci=@a");
                            queries.Add("DELETE FROM Oplata WHERE id_czynnosci=@a");
                            queries.Add("DELETE FROM Powiazanie_czynnosc_wypis WHERE id_czynnosci=@a OR id_wypisu=@a");
                            queries.Add("DELETE FROM Powiazanie_czynnosc_rodzaj WHERE id_czynnosci=@a");
                            queries.Add("DELETE FROM Powiazanie_czynnosc_klient WHERE id_czynnosci=@a");

							// The new rows are appended after the deletes, so the old import is
							// removed before the new one is inserted in the same call.
							queries.AddRange(repertorium.Save(oid,plik));

							BD.SExNonQuery(queries, 15);
							oid.Save();
						}
						catch(System.Exception ex)
						{
							oid.Abort();
							MessageBox.Show("Błąd przy próbie importu jednego z dokumentów.\n" + ex.ToString(),"Błąd importu");
						}
					}
				}
				catch(System.Exception ex)
				{
					MessageBox.Show("SelectOperation: Wystąpił błąd odczytu bazy danych z edytora.\n"+ex.ToString());
				}
			}
			// Runs even when the dialog is cancelled or the import failed, so the list always
			// reflects the database afterwards.
			operations = RepertoriumOperations.CreateWaiting();
			UpdateListView();
		}

        /// <summary>
        /// The first call opens a new session and binds a collection sorted by Oid, descending.
        /// Later calls reload that same collection.
        /// </summary>
        private void odswierzImportAiBT_Click(object sender, EventArgs e)
        {
            if (activitiesAi == null)
            {
                var session = Classes.XPO.XPDB.NotarisXDB.SesionNew(false, false);
                activitiesAi = new DevExpress.Xpo.XPCollection<Classes.XPO.Database.XPCC2AiActivity>(session);
                activitiesAi.Sorting = new DevExpress.Xpo.SortingCollection(new DevExpress.Xpo.SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Descending));
                importyAiGrid.DataSource = activitiesAi;
            }
            else
                activitiesAi.Reload();

            // The remote list is fetched only when this plugin setting is on. Otherwise the grid
            // shows just the local rows.
            if(Classes.Configuration.RepertoriumConfiguration2.Repertorium.Plugins.CC2DocumentAI.DodajNaListeImpotrtuCzynnosci)
            {
                var api = new AKT3.Classes.CCApi.CC2Api(Classes.CCApi.ServiceUrl.CC2Service);
                var result = api.ActivityList(0, 100, 120000, true, "Created");
                // When the first call is not Ok, the client tries Authenticate and fetches again.
                // If that fails, the login dialog is shown and the fetch repeats only when the
                // dialog returns OK. The else belongs to the Authenticate check.
                if (result?.Ok != true)
                    if(api.Authenticate())
                        result = api.ActivityList(0, 100, 120000, true, "Created");
                    else
                    {
                        if (new AKT3.Controls.CC2.LoginDialog().ShowDialog() == DialogResult.OK)
                            result = api.ActivityList(0, 100, 120000, true, "Created");
                        else
                            MessageBox.Show("Nie udało się zalogować do CC2");
                    }

                // The merge runs only when some values came back. An empty or failed result leaves
                // the local rows as they are.
                if(result!=null)
                    if (result.Values?.Count > 0)
                    {
                        var current = activitiesAi.ToList();
                        foreach(var activityOnline in result.Values)
                        {
                            // Remote entries are matched to local ones by Id. A matched entry is
                            // removed from current, and an unmatched one becomes a new local row.
                            var activity = current.FirstOrDefault(x => x.Id == activityOnline.id);
                            if(activity == null)
                            {
                                activity = new Classes.XPO.Database.XPCC2AiActivity(activitiesAi.Session);
                                activitiesAi.Add(activity);
                            }
                            else
                                current.Remove(activity);
                            activity.Id = activityOnline.id;
                            activity.Data = activityOnline.data;
                            activity.Created = activityOnline.created;
                            activity.KrotkaTrescCzynnosci = activityOnline?.krotkaTrescCzynnosci ?? "";
                            activity.NazwaPliku = activityOnline?.nazwaPliku ?? "";
                            activity.SetElementData(activityOnline);
                            activity.Save();
                        }
                        // Local rows that are absent from the remote list keep their data but lose
                        // their Id. usunImportAiBT_Click then deletes them only locally.
                        current.ForEach(x => { x.Id = ""; x.Save(); });
                    }
            }

            UpdateAiListView();
        }

        /// <summary>
        /// A row with an Id is deleted from the service first, and locally only when the service
        /// returns true. A row without an Id is deleted only locally.
        /// </summary>
        private void usunImportAiBT_Click(object sender, EventArgs e)
        {
            var selected = importyAiGridView.GetSelectedFirst<Classes.XPO.Database.XPCC2AiActivity>();
            if(selected!=null)
            {
                if(selected.Id?.Length > 0)
                {
                    if (new Classes.CCApi.CC2Api(Classes.CCApi.ServiceUrl.CC2Service).ActivityDelete(selected.Id))
                    {
                        selected.Delete();
                        activitiesAi.Remove(selected);
                        UpdateAiListView();
                        trescRTB.Text = "";
                    }
                }
                else
                {
                    selected.Delete();
                    activitiesAi.Remove(selected);
                    UpdateAiListView();
                    trescRTB.Text = "";
                }
            }
        }

        private void importTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the second tab, so switching to it refreshes the grid and may contact the
            // service.
            if (importTabControl.SelectedIndex == 1)
                odswierzImportAiBT_Click(null, null);
        }

        /// <summary>
        /// Same key handling as the first tab's list: Delete removes the selected activity, and
        /// every key is marked handled.
        /// </summary>
        private void importyAiGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                usunImportAiBT_Click(null, null);
            e.Handled = true;
        }


        /// <summary>
        /// When the focused column is Doc or Pdf and the activity has both files, that column's
        /// file is chosen. Otherwise the doc file wins when present, else the pdf. With focus on
        /// Pdf and only a doc file, the doc file is sent.
        /// </summary>
        public void HandleSelectionChange()
        {
            var operacja = selectedOperationAiLite;
            var doc = importyAiGridView.GetSelectedFirst<Classes.XPO.Database.XPCC2AiActivity>();
            byte[] plik = null;
            string nazwaPliku = null;
            if(doc!=null)
            {
                bool doc_z = importyAiGridView.FocusedColumn?.Name == "ColHasDoc";
                bool pdf_z = importyAiGridView.FocusedColumn?.Name == "ColHasPdf";
                if((doc_z || pdf_z) && doc.HasDoc && doc.HasPdf)
                {
                    plik = doc_z ? doc.PlikDoc : doc.PlikPdf;
                    nazwaPliku = doc_z ? doc.NazwaPlikuDoc : doc.NazwaPlikuPdf;
                }
                else if(doc.HasDoc || doc.HasPdf)
                {
                    plik = doc.HasDoc ? doc.PlikDoc : doc.PlikPdf;
                    nazwaPliku = doc.HasDoc ? doc.NazwaPlikuDoc : doc.NazwaPlikuPdf;
                }
            }
            // The event is raised even when plik and nazwaPliku are null, so listeners can clear
            // the preview.
            DocumentPreviewEvent?.Invoke(nazwaPliku, plik);
            // Clearing the first list's selection raises its SelectedIndexChanged, which does
            // nothing with no rows selected. The preview is then filled the same way as for the
            // first tab.
            if (operacja!=null)
			{
                importyListView.SelectedItems.Clear();
				trescRTB.Text="";
				foreach(Classes.ClientData client in operacja.Clients)
					trescRTB.Text += client.Nazwisko + client.Imie + client.Nazwa +"\n";
				trescRTB.Text += operacja.Data.Tresc;
			}
        }

        /// <summary>
        /// Both focus handlers share HandleSelectionChange, so moving between the Doc and Pdf cells
        /// of one row switches the previewed file.
        /// </summary>
        private void importyAiGridView_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            HandleSelectionChange();
        }

        private void importyAiGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            HandleSelectionChange();
        }
    }
}
