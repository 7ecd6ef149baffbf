/*
 * A dialog that lists the notes stored for one note type and referenced item, and lets the user
 * add, update or delete them. On load it sets labels and the title from the note type, then fills
 * the grid from DBGetSetNotesMain. Clicking a grid row stores that row's id in NoteID and copies
 * the note into the text boxes. Add and Update then write through DBGetSetNotesMain.WriteData, and
 * Delete removes by NoteID. Each of these rebinds the grid, so NoteID and GridClicked are the
 * state that connects a row click to the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;


namespace jalrano
{
	public class frmToolsNotes : Form
	{
		/// <summary>
		/// Set by a grid cell click and cleared after a successful update; Update does nothing
		/// unless it is true.
		/// </summary>
		private bool GridClicked;
		/// <summary>
		/// Id of the last clicked row; set to 0 when reading that row fails.
		/// </summary>
		private int NoteID;
		private int NoteType;
		private int ItemID;
		private string PageTitle;

		private DBGetSetNotesMain DBGetSetNotesMain = new DBGetSetNotesMain();

		public frmToolsNotes(int noteType, int itemID)
		{
			InitializeComponent();
			NoteType = noteType;
			ItemID = itemID;
		}

		private void frmToolsNotes_Load(System.Object sender, System.EventArgs e)
		{
			CancelButton = btnClose;

			string FormHead = string.Empty;
			DBGetSetCustomersMain customer = new DBGetSetCustomersMain();

			SetFormProperties();

			// Only 5, 10 and 20 are handled. Any other type keeps the designer labels and an empty
			// FormHead, so the form title becomes empty.
			switch (NoteType)
			{
				case 5:
				{
					PageTitle = "Formulas";
					lblSubject.Text = "Formula Name";
					lblDetails.Text = "Formula Details";
					CustomersMain cust = DBGetSetCustomersMain.GetInfoByID(ItemID);
					FormHead = cust.FullName + " Formulas";
					break;
				}
				case 10:
				{
					lblDetails.Text = "Details";
					CustomersMain cust = DBGetSetCustomersMain.GetInfoByID(ItemID);
					FormHead = cust.FullName + " General Notes";
					break;
				}
				case 20:
				{
					lblDetails.Text = "Details";
					FormHead = " Task Notes";
					break;
				}
			}

			BindGridView();

			// Only type 5 sets PageTitle, so formulas show "Formulas" instead of the
			// customer-based header.
			if (string.IsNullOrEmpty(PageTitle))
			{
				Text = FormHead;
			}
			else
			{
				Text = PageTitle;
			}
		}

		private void SetFormProperties()
		{
			try
			{
				StartPosition = FormStartPosition.CenterScreen;
				MaximizeBox = false;
				MinimizeBox = false;
				this.BackColor = Color.White;
				FormBorderStyle = FormBorderStyle.FixedSingle;
				// The icon is loaded from a file path. Any failure is swallowed, and settings
				// already applied above it stay in effect.
				Icon = new Icon("fb.ico");
			}
			catch (Exception)
			{

			}
		}

		private void ReadData()
		{
			try
			{
				NotesMain notes = jalrano.DBGetSetNotesMain.GetInfoByID(NoteID);

				txtSubject.Text = notes.Subject;
				txtDetails.Text = notes.Details;

			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
		}

		private bool PassValidations()
		{
			bool bRetVal = true;

			// Both checks always run, so two empty fields show two message boxes.
			if (txtSubject.Text.Trim() == string.Empty)
			{
				bRetVal = false;
				MessageBox.Show("Invalid subject.");
			}

			if (txtDetails.Text.Trim() == string.Empty)
			{
				bRetVal = false;
				MessageBox.Show("Invalid details.");
			}

			return bRetVal;
		}

		private void BindGridView()
		{
			try
			{
				// On failure the error is logged, the grid keeps its previous source, and
				// SetupGrid still runs.
				BindingList<NotesMain> bindingList = new BindingList<NotesMain>(DBGetSetNotesMain.GetListByNoteTypeAndRefID(NoteType,ItemID));
				BindingSource source = new BindingSource(bindingList, null);

				DataGridView1.DataSource = source;
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}

			SetupGrid();
		}

		private void SetupGrid()
		{
			DataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			DataGridView1.MultiSelect = false;
			DataGridView1.ReadOnly = true;

			try
			{
				// A missing column name throws, which silently skips the remaining column
				// settings.
				DataGridView1.Columns["ID"].Visible = false;
				DataGridView1.Columns["Subject"].Width = 350;
				DataGridView1.Columns["Details"].Visible = false;
				DataGridView1.Columns["NoteType"].Visible = false;
				DataGridView1.Columns["RefID"].Visible = false;
				DataGridView1.Columns["LastUpdatedDate"].Visible = false;

			}
			catch (Exception)
			{

			}
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			if (PassValidations())
			{
				WriteData(true);
				ClearFields();
			}
		}
		private void WriteData(bool addItem)
		{
			// Add passes 0 instead of the clicked row's id, so a selected note is not overwritten
			// by Add.
			if (addItem) { NoteID = 0; }

			DBGetSetNotesMain.WriteData(NoteID, txtSubject.Text, txtDetails.Text, NoteType, ItemID);

			BindGridView();
		}

		private void btnUpdate_Click(object sender, System.EventArgs e)
		{
			// Requires a prior row click, a nonzero id and valid fields. GridClicked is reset so a
			// second Update needs a new click.
			if (GridClicked && NoteID != 0 && PassValidations())
			{
				WriteData(false);
				ClearFields();
				GridClicked = false;
			}
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			DBGetSetNotesMain.DeleteItem(NoteID);
			BindGridView();
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void ClearFields()
		{
			txtSubject.Text = string.Empty;
			txtDetails.Text = string.Empty;
		}

		private void DataGridView1_CellClick(System.Object sender, DataGridViewCellEventArgs e)
		{
			GridClicked = true;

			try
			{
				int focussedIndex = 0;
				focussedIndex = DataGridView1.CurrentRow.Index;
				// The first grid column's value is read as the note id. A null CurrentRow or an
				// unconvertible value lands in the catch.
				NoteID = Convert.ToInt32(DataGridView1[0, focussedIndex].Value);
				ReadData();
			}
			catch (Exception)
			{
				NoteID = 0;
			}
		}

		private IContainer components = null;
		

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		/// <summary>
		/// Wires every button's Click, the grid's CellClick and the form's Load to the handlers
		/// above.
		/// </summary>
		private void InitializeComponent()
		{
			btnDelete = new System.Windows.Forms.Button();
			btnClose = new Button();
			btnUpdate = new System.Windows.Forms.Button();
			btnAdd = new Button();
			GroupBox1 = new System.Windows.Forms.GroupBox();
			DataGridView1 = new System.Windows.Forms.DataGridView();
			lblDetails = new System.Windows.Forms.Label();
			txtSubject = new TextBox();
			lblSubject = new Label();
			txtDetails = new TextBox();
			GroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(DataGridView1)).BeginInit();
			SuspendLayout();
			// 
			// btnDelete
			// 
			btnDelete.Image = Properties.Resources.delete;
			btnDelete.Location = new System.Drawing.Point(185, 466);
			btnDelete.Name = "btnDelete";
			btnDelete.Size = new System.Drawing.Size(78, 40);
			btnDelete.TabIndex = 189;
			btnDelete.Text = "Del";
			btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btnDelete.UseVisualStyleBackColor = true;
			btnDelete.Click += btnDelete_Click;
			// 
			// btnClose
			// 
			btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnClose.Image = Properties.Resources._1001_cancel;
			btnClose.Location = new System.Drawing.Point(267, 466);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(78, 41);
			btnClose.TabIndex = 187;
			btnClose.Text = "Close";
			btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += btnClose_Click;
			// 
			// btnUpdate
			// 
			btnUpdate.Image = Properties.Resources.document2;
			btnUpdate.Location = new System.Drawing.Point(101, 466);
			btnUpdate.Name = "btnUpdate";
			btnUpdate.Size = new System.Drawing.Size(78, 41);
			btnUpdate.TabIndex = 186;
			btnUpdate.Text = "Upd";
			btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btnUpdate.UseVisualStyleBackColor = true;
			btnUpdate.Click += btnUpdate_Click;
			// 
			// btnAdd
			// 
			btnAdd.Image = Properties.Resources.add;
			btnAdd.Location = new System.Drawing.Point(18, 466);
			btnAdd.Name = "btnAdd";
			btnAdd.Size = new System.Drawing.Size(78, 41);
			btnAdd.TabIndex = 185;
			btnAdd.Text = "Add";
			btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btnAdd.UseVisualStyleBackColor = true;
			btnAdd.Click += btnAdd_Click;
			// 
			// GroupBox1
			// 
			GroupBox1.Controls.Add(DataGridView1);
			GroupBox1.Controls.Add(lblDetails);
			GroupBox1.Controls.Add(txtSubject);
			GroupBox1.Controls.Add(lblSubject);
			GroupBox1.Controls.Add(txtDetails);
			GroupBox1.Location = new System.Drawing.Point(14, 8);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.Size = new System.Drawing.Size(331, 452);
			GroupBox1.TabIndex = 188;
			GroupBox1.TabStop = false;
			// 
			// DataGridView1
			// 
			DataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			DataGridView1.BackgroundColor = System.Drawing.Color.White;
			DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			DataGridView1.Location = new System.Drawing.Point(6, 19);
			DataGridView1.Name = "DataGridView1";
			DataGridView1.ReadOnly = true;
			DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			DataGridView1.Size = new System.Drawing.Size(319, 195);
			DataGridView1.TabIndex = 170;
			DataGridView1.CellClick += DataGridView1_CellClick;
			// 
			// lblDetails
			// 
			lblDetails.AutoSize = true;
			lblDetails.Location = new System.Drawing.Point(6, 262);
			lblDetails.Name = "lblDetails";
			lblDetails.Size = new System.Drawing.Size(39, 13);
			lblDetails.TabIndex = 142;
			lblDetails.Text = "Details";
			// 
			// txtSubject
			// 
			txtSubject.Location = new System.Drawing.Point(6, 233);
			txtSubject.MaxLength = 50;
			txtSubject.Name = "txtSubject";
			txtSubject.Size = new System.Drawing.Size(319, 20);
			txtSubject.TabIndex = 0;
			// 
			// lblSubject
			// 
			lblSubject.AutoSize = true;
			lblSubject.Location = new System.Drawing.Point(3, 217);
			lblSubject.Name = "lblSubject";
			lblSubject.Size = new System.Drawing.Size(43, 13);
			lblSubject.TabIndex = 140;
			lblSubject.Text = "Subject";
			// 
			// txtDetails
			// 
			txtDetails.Location = new System.Drawing.Point(6, 278);
			txtDetails.Multiline = true;
			txtDetails.Name = "txtDetails";
			txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			txtDetails.Size = new System.Drawing.Size(319, 158);
			txtDetails.TabIndex = 1;
			// 
			// frmToolsNotes
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(359, 515);
			Controls.Add(btnDelete);
			Controls.Add(btnClose);
			Controls.Add(btnUpdate);
			Controls.Add(btnAdd);
			Controls.Add(GroupBox1);
			Name = "frmToolsNotes";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Notes";
			Load += frmToolsNotes_Load;
			GroupBox1.ResumeLayout(false);
			GroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(DataGridView1)).EndInit();
			ResumeLayout(false);
		}
		internal Button btnDelete;
		internal Button btnClose;
		internal Button btnUpdate;
		internal Button btnAdd;
		internal GroupBox GroupBox1;
		internal DataGridView DataGridView1;
		internal Label lblDetails;
		internal TextBox txtSubject;
		internal Label lblSubject;
		internal TextBox txtDetails;
	}
}
