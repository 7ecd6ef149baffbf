using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Sulu;
using System.Data.SqlServerCe;


namespace jalrano
{
	public class frmCustomersMod : System.Windows.Forms.Form
	{
		#region  Declares 
		internal System.Windows.Forms.Button btnSaveAndClose;
		internal System.Windows.Forms.Button btnClose;
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage1;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.TextBox txtEmail;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.GroupBox grpGender;
		internal System.Windows.Forms.RadioButton radGenderMale;
		internal System.Windows.Forms.RadioButton radGenderFemale;
		internal System.Windows.Forms.TextBox txtPhone2;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.TextBox txtPhone1;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.TextBox txtPostalCode;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.TextBox txtState;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.TextBox txtCity;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.TextBox txtStreet;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.TextBox txtLastName;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.TextBox txtFirstName;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TabPage TabPage2;
		internal System.Windows.Forms.GroupBox grpSkinType;
		internal System.Windows.Forms.RadioButton radSkinTypeDark;
		internal System.Windows.Forms.RadioButton radSkinTypeMedium;
		internal System.Windows.Forms.RadioButton radSkinTypeLight;
		internal System.Windows.Forms.RadioButton radSkinTypeFair;
		internal System.Windows.Forms.GroupBox grpAgeGroup;
		internal System.Windows.Forms.RadioButton radAgeGroupSenior;
		internal System.Windows.Forms.RadioButton radAgeGroupAdult;
		internal System.Windows.Forms.RadioButton radAgeGroupChild;
		internal System.Windows.Forms.GroupBox GroupBox5;
		internal System.Windows.Forms.PictureBox picMain;
		internal System.Windows.Forms.Button btnFindPicture;
		internal System.Windows.Forms.Label lblSpecialDay;
		internal System.Windows.Forms.DateTimePicker dtSpecialDay;
		internal System.Windows.Forms.Label lblAnniversary;
		internal System.Windows.Forms.DateTimePicker dtAnniversary;
		internal System.Windows.Forms.Label lblBirthday;
		internal System.Windows.Forms.DateTimePicker dtBirthDay;
		internal System.Windows.Forms.Button btnVisits;
		internal System.Windows.Forms.Button btnFormulas;
		internal System.Windows.Forms.Button btnNotes;
		#endregion
		#region Variable Declarations

		private int CustomerID { get; set; }
		private string ImageMain { get; set; }

		
		#endregion
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// The customer ID is stored for ReadData, WriteData, the notes dialogs and the image
		/// lookup.
		/// </summary>
		public frmCustomersMod(int customerID)
		{
			InitializeComponent();
			CustomerID = customerID;
		}
		private void frmCustomersMod_Load(System.Object sender, System.EventArgs e)
		{
			SetFormProperties();
			//-------------------------------------------------------------------
			DBGetSetSettingsMain myDBGetSetSettings = new DBGetSetSettingsMain();
			DBGetSetSettingsMain.GetInfo();
			// Pressing Escape triggers btnClose, which closes without saving.
			CancelButton = btnClose;
			// Only a positive ID loads an existing record. With zero or less the form keeps its
			// designer defaults and WriteData receives that ID unchanged.
			if (CustomerID > 0){
				btnSaveAndClose.Visible = true;
				ReadData();
				
			}
			FormattingMethods myFormattingMethods = new FormattingMethods();
			myFormattingMethods.RemoveNonAlpha(txtFirstName.Text);
			myFormattingMethods.RemoveNonAlpha(txtLastName.Text);
		}
		#region Functions, Subroutines
		/// <summary>Sets the form properties</summary>
		private void SetFormProperties()
		{
			try
			{
				StartPosition = FormStartPosition.CenterScreen;
				MaximizeBox = false;
				MinimizeBox = false;
				this.BackColor = System.Drawing.Color.White;
				FormBorderStyle = FormBorderStyle.FixedSingle;
				// Exceptions are swallowed so a missing icon file does not stop the form from
				// opening. The path is relative to the current directory.
				Icon = new System.Drawing.Icon("fb.ico");
			}
			catch (Exception)
			{
			}
		}
		private void ReadData()
		{
			try
			{
				//Main
				DBGetSetCustomersMain myDBGetSetCustomersMain = new DBGetSetCustomersMain();
				CustomersMain myCustomersMain = DBGetSetCustomersMain.GetInfoByID(CustomerID);
				txtFirstName.Text = myCustomersMain.FirstName;
				txtLastName.Text = myCustomersMain.LastName;
				txtStreet.Text = myCustomersMain.Street;
				txtEmail.Text = myCustomersMain.Email;
				txtCity.Text = myCustomersMain.City;
				txtState.Text = myCustomersMain.State;
				txtPostalCode.Text = myCustomersMain.PostalCode;
				txtPhone1.Text = myCustomersMain.Phone1;
				txtPhone2.Text = myCustomersMain.Phone2;
				dtBirthDay.Value = myCustomersMain.Birthday.Value;
				dtAnniversary.Value = myCustomersMain.Anniversary.Value;
				dtSpecialDay.Value = myCustomersMain.SpecialDay.Value;
				
				// Stored age-group codes: 5 is Child, 10 is Adult, 15 is Senior. These must stay
				// in step with GetAgeGroupEnum. Any other value leaves the designer default,
				// Adult, checked.
				switch (myCustomersMain.AgeGroupEnum.Value) {
					case 10:
						radAgeGroupAdult.Checked = true;
						break;
					case 5:
						radAgeGroupChild.Checked = true;
						break;
					case 15:
						radAgeGroupSenior.Checked = true;
						break;
				}
				// Stored gender codes: 5 is Male, 10 is Female, matching GetGenderEnum. An unknown
				// value leaves the designer default, Female.
				switch (myCustomersMain.GenderEnum.Value) {
					case 10:
						radGenderFemale.Checked = true;
						break;
					case 5:
						radGenderMale.Checked = true;
						break;
				}
				// Stored skin-type codes: 5 is Fair, 10 is Light, 15 is Medium, 20 is Dark,
				// matching GetSkinTypeEnum. An unknown value leaves the designer default, Fair.
				switch (myCustomersMain.SkinTypeEnum.Value) {
					case 20:
						radSkinTypeDark.Checked = true;
						break;
					case 5:
						radSkinTypeFair.Checked = true;
						break;
					case 15:
						radSkinTypeMedium.Checked = true;
						break;
					case 10:
						radSkinTypeLight.Checked = true;
						break;
				}

				//Images
				GetImage();

			}
			catch (Exception ex)
			{
				// On any failure the error is logged and the form stays open, showing whichever
				// fields were filled before the exception.
				PublicVars.PublicErrorLog.LogError(MethodInfo.GetCurrentMethod().DeclaringType.Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
		}
		private void GetImage()
		{
		  DBGetSetImagesMain myDBGetSetImagesMain = new DBGetSetImagesMain();
		  this.LoadImage(myDBGetSetImagesMain.GetMainImage(CustomerID,5));
		}
	
		private void WriteData()
		{
			
			string gender = string.Empty;
			if (radGenderMale.Checked) {
				gender = "male";
			} else {
				gender = "female";
			}
			DBGetSetCustomersMain myCustomersMain = new DBGetSetCustomersMain();
			// The three dates come straight from the pickers, which ReadData sets to the stored
			// dates of an existing customer.
			myCustomersMain.WriteDataMainAndGetID(CustomerID, txtFirstName.Text, txtLastName.Text, txtStreet.Text, txtCity.Text, txtState.Text, txtPostalCode.Text, txtEmail.Text, txtPhone1.Text, txtPhone2.Text, dtBirthDay.Value, dtAnniversary.Value, dtSpecialDay.Value, GetGenderEnum(), GetAgeGroupEnum(), GetSkinTypeEnum());
		}
		private int GetGenderEnum()
		{
			// Returns 10 only when Female is checked, so any other state saves as 5, the Male code
			// read back in ReadData.
			int info = 5;
			if (radGenderFemale.Checked) {
				info = 10;
			}
			return info;
		}
		private int GetAgeGroupEnum()
		{
			// Child is the fallback. Returns 5 unless Adult (10) or Senior (15) is checked.
			int info = 5;
			if (radAgeGroupAdult.Checked) {
				info = 10;
			} else if (radAgeGroupSenior.Checked) {
				info = 15;
			}
			return info;
		}
		private int GetSkinTypeEnum()
		{
			// Fair is the fallback. Returns 5 unless Light (10), Medium (15) or Dark (20) is
			// checked.
			int info = 5;
			if (radSkinTypeLight.Checked) {
				info = 10;
			} else if (radSkinTypeMedium.Checked) {
				info = 15;
			} else if (radSkinTypeDark.Checked) {
				info = 20;
			}
			return info;
		}
		#endregion
		#region EventHandlers

		private void btnSaveAndClose_Click(System.Object sender, System.EventArgs e)
		{
			// WriteData is not wrapped in a try, so if it throws, Close is never reached and the
			// form stays open.
			WriteData();
			if (CustomerID > 0) {
			}
			Close();
		}
		
	

		private void EnableDisableCategoryCombos()
		{
		}
		
		private void btnFormulas_Click(System.Object sender, System.EventArgs e)
		{
			frmToolsNotes myfrmToolsNotes = new frmToolsNotes(5, CustomerID);
			myfrmToolsNotes.ShowDialog();
		}
		

		/// <summary>
		/// Any load failure, such as a missing file or a bad path, clears the picture instead of
		/// throwing.
		/// </summary>
		private void LoadImage(string imageLocation)
		{
				try {
					picMain.Image = Image.FromFile(imageLocation);
		  
			} catch {
					picMain.Image = null;
			}

		}
		private void cmbPreferredEmployee_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{

		}

		private void txtStreet2_TextChanged(System.Object sender, System.EventArgs e)
		{
		
		}

		private void Label12_Click(object sender, System.EventArgs e)
		{
			
		}

		private void btnVisits_Click(object sender, System.EventArgs e)
		{
		}

		private void btnPurchases_Click(object sender, System.EventArgs e)
		{
			
		}

		private void btnNotes_Click(object sender, System.EventArgs e)
		{
			frmToolsNotes myfrmToolsNotes = new frmToolsNotes(10,CustomerID);
			myfrmToolsNotes.ShowDialog();
		}
		

		/// <summary>
		/// Strips non-letters when the field loses focus, so the cleaned name is what WriteData
		/// saves.
		/// </summary>
		private void txtFirstName_LostFocus(object sender, System.EventArgs e)
		{
			FormattingMethods myFormattingMethods = new FormattingMethods();
			txtFirstName.Text = myFormattingMethods.RemoveNonAlpha(txtFirstName.Text);
		}

		private void txtFirstName_TextChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Same cleanup as the first name, applied when the field loses focus.
		/// </summary>
		private void txtLastName_LostFocus(object sender, System.EventArgs e)
		{
			FormattingMethods myFormattingMethods = new FormattingMethods();
			txtLastName.Text = myFormattingMethods.RemoveNonAlpha(txtLastName.Text);
		}
		private void txtLastName_TextChanged(object sender, System.EventArgs e)
		{

		}

			
		
		
		private void btnSendEmail_Click_1(object sender, System.EventArgs e)
		{
			

			
		}

		private void btnApptMsg_Click(object sender, System.EventArgs e)
		{
			
			
		}

		

		/// <summary>
		/// Returns an empty string when no skin-type button is checked. The text matches the radio
		/// labels.
		/// </summary>
		private string GetSkinType()
		{
			string skin = "";
			skin = string.Empty;
			if (radSkinTypeFair.Checked) {
				skin = "Fair";
			} else if (radSkinTypeLight.Checked) {
				skin = "Light";
			} else if (radSkinTypeMedium.Checked) {
				skin = "Medium";
			} else if (radSkinTypeDark.Checked) {
				skin = "Dark";
			}
			return skin;
		}

		private void TabControl1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
		
		}
		
		
		
		private void cmbCategory_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try {
				
			} catch (Exception) {
				
			}
		}
		
		/// <summary>
		/// Returns an empty string when no age-group button is checked.
		/// </summary>
		public string GetAgeGroup()
		{
			string age = "";
			age = "";
			if (radAgeGroupChild.Checked) {
				age = "Child";
			} else if (radAgeGroupAdult.Checked) {
				age = "Adult";
			} else if (radAgeGroupSenior.Checked) {
				age = "Senior";
			}
			return age;
		}

		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnRererralInfo_Click(System.Object sender, System.EventArgs e)
		{
		}

		private void btnFindPicture_Click(object sender, System.EventArgs e)
		{
			frmImagesTrackImages myfrmImagesTrackImages = new frmImagesTrackImages(5, CustomerID);
			myfrmImagesTrackImages.ShowDialog();
			// Reloads after the finder closes so picMain shows whatever image is now stored for
			// this customer.
			GetImage();
		}
		#endregion

	    protected override void Dispose(bool disposing)
	    {
		    if (disposing && components != null) {
			    components.Dispose();
		    }
		    base.Dispose(disposing);
	    }

	    private void InitializeComponent()
	    {
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomersMod));
		    this.btnSaveAndClose = new System.Windows.Forms.Button();
		    this.btnClose = new System.Windows.Forms.Button();
		    this.TabControl1 = new System.Windows.Forms.TabControl();
		    this.TabPage1 = new System.Windows.Forms.TabPage();
		    this.GroupBox1 = new System.Windows.Forms.GroupBox();
		    this.txtEmail = new System.Windows.Forms.TextBox();
		    this.Label14 = new System.Windows.Forms.Label();
		    this.grpGender = new System.Windows.Forms.GroupBox();
		    this.radGenderMale = new System.Windows.Forms.RadioButton();
		    this.radGenderFemale = new System.Windows.Forms.RadioButton();
		    this.txtPhone2 = new System.Windows.Forms.TextBox();
		    this.Label9 = new System.Windows.Forms.Label();
		    this.txtPhone1 = new System.Windows.Forms.TextBox();
		    this.Label8 = new System.Windows.Forms.Label();
		    this.txtPostalCode = new System.Windows.Forms.TextBox();
		    this.Label7 = new System.Windows.Forms.Label();
		    this.txtState = new System.Windows.Forms.TextBox();
		    this.Label6 = new System.Windows.Forms.Label();
		    this.txtCity = new System.Windows.Forms.TextBox();
		    this.Label5 = new System.Windows.Forms.Label();
		    this.txtStreet = new System.Windows.Forms.TextBox();
		    this.Label4 = new System.Windows.Forms.Label();
		    this.txtLastName = new System.Windows.Forms.TextBox();
		    this.Label2 = new System.Windows.Forms.Label();
		    this.txtFirstName = new System.Windows.Forms.TextBox();
		    this.Label1 = new System.Windows.Forms.Label();
		    this.TabPage2 = new System.Windows.Forms.TabPage();
		    this.btnFormulas = new System.Windows.Forms.Button();
		    this.btnNotes = new System.Windows.Forms.Button();
		    this.GroupBox5 = new System.Windows.Forms.GroupBox();
		    this.grpSkinType = new System.Windows.Forms.GroupBox();
		    this.radSkinTypeDark = new System.Windows.Forms.RadioButton();
		    this.radSkinTypeMedium = new System.Windows.Forms.RadioButton();
		    this.radSkinTypeLight = new System.Windows.Forms.RadioButton();
		    this.radSkinTypeFair = new System.Windows.Forms.RadioButton();
		    this.picMain = new System.Windows.Forms.PictureBox();
		    this.grpAgeGroup = new System.Windows.Forms.GroupBox();
		    this.radAgeGroupSenior = new System.Windows.Forms.RadioButton();
		    this.radAgeGroupAdult = new System.Windows.Forms.RadioButton();
		    this.radAgeGroupChild = new System.Windows.Forms.RadioButton();
		    this.btnFindPicture = new System.Windows.Forms.Button();
		    this.lblSpecialDay = new System.Windows.Forms.Label();
		    this.dtSpecialDay = new System.Windows.Forms.DateTimePicker();
		    this.lblAnniversary = new System.Windows.Forms.Label();
		    this.dtAnniversary = new System.Windows.Forms.DateTimePicker();
		    this.lblBirthday = new System.Windows.Forms.Label();
		    this.dtBirthDay = new System.Windows.Forms.DateTimePicker();
		    this.btnVisits = new System.Windows.Forms.Button();
		    this.TabControl1.SuspendLayout();
		    this.TabPage1.SuspendLayout();
		    this.GroupBox1.SuspendLayout();
		    this.grpGender.SuspendLayout();
		    this.TabPage2.SuspendLayout();
		    this.GroupBox5.SuspendLayout();
		    this.grpSkinType.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
		    this.grpAgeGroup.SuspendLayout();
		    this.SuspendLayout();
		    //
		    //btnSaveAndClose
		    //
		    this.btnSaveAndClose.Image = global::jalrano.Properties.Resources.ok;
		    this.btnSaveAndClose.Location = new System.Drawing.Point(236, 379);
		    this.btnSaveAndClose.Name = "btnSaveAndClose";
		    this.btnSaveAndClose.Size = new System.Drawing.Size(97, 41);
		    this.btnSaveAndClose.TabIndex = 171;
		    this.btnSaveAndClose.Text = "Save and Close";
		    this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		    this.btnSaveAndClose.UseVisualStyleBackColor = true;
		    this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
		    //
		    //btnClose
		    //
		    this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
		    this.btnClose.Location = new System.Drawing.Point(339, 379);
		    this.btnClose.Name = "btnClose";
		    this.btnClose.Size = new System.Drawing.Size(97, 41);
		    this.btnClose.TabIndex = 170;
		    this.btnClose.Text = "Close";
		    this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		    this.btnClose.UseVisualStyleBackColor = true;
		    this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		    //
		    //TabControl1
		    //
		    this.TabControl1.Controls.Add(this.TabPage1);
		    this.TabControl1.Controls.Add(this.TabPage2);
		    this.TabControl1.Location = new System.Drawing.Point(3, 2);
		    this.TabControl1.Name = "TabControl1";
		    this.TabControl1.SelectedIndex = 0;
		    this.TabControl1.Size = new System.Drawing.Size(433, 371);
		    this.TabControl1.TabIndex = 169;
		    //
		    //TabPage1
		    //
		    this.TabPage1.Controls.Add(this.GroupBox1);
		    this.TabPage1.Location = new System.Drawing.Point(4, 22);
		    this.TabPage1.Name = "TabPage1";
		    this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
		    this.TabPage1.Size = new System.Drawing.Size(425, 345);
		    this.TabPage1.TabIndex = 0;
		    this.TabPage1.Text = "Personal";
		    this.TabPage1.UseVisualStyleBackColor = true;
		    //
		    //GroupBox1
		    //
		    this.GroupBox1.Controls.Add(this.txtEmail);
		    this.GroupBox1.Controls.Add(this.Label14);
		    this.GroupBox1.Controls.Add(this.grpGender);
		    this.GroupBox1.Controls.Add(this.txtPhone2);
		    this.GroupBox1.Controls.Add(this.Label9);
		    this.GroupBox1.Controls.Add(this.txtPhone1);
		    this.GroupBox1.Controls.Add(this.Label8);
		    this.GroupBox1.Controls.Add(this.txtPostalCode);
		    this.GroupBox1.Controls.Add(this.Label7);
		    this.GroupBox1.Controls.Add(this.txtState);
		    this.GroupBox1.Controls.Add(this.Label6);
		    this.GroupBox1.Controls.Add(this.txtCity);
		    this.GroupBox1.Controls.Add(this.Label5);
		    this.GroupBox1.Controls.Add(this.txtStreet);
		    this.GroupBox1.Controls.Add(this.Label4);
		    this.GroupBox1.Controls.Add(this.txtLastName);
		    this.GroupBox1.Controls.Add(this.Label2);
		    this.GroupBox1.Controls.Add(this.txtFirstName);
		    this.GroupBox1.Controls.Add(this.Label1);
		    this.GroupBox1.Location = new System.Drawing.Point(7, 7);
		    this.GroupBox1.Name = "GroupBox1";
		    this.GroupBox1.Size = new System.Drawing.Size(403, 327);
		    this.GroupBox1.TabIndex = 0;
		    this.GroupBox1.TabStop = false;
		    //
		    //txtEmail
		    //
		    this.txtEmail.Location = new System.Drawing.Point(10, 290);
		    this.txtEmail.Name = "txtEmail";
		    this.txtEmail.Size = new System.Drawing.Size(143, 20);
		    this.txtEmail.TabIndex = 32;
		    //
		    //Label14
		    //
		    this.Label14.AutoSize = true;
		    this.Label14.Location = new System.Drawing.Point(7, 273);
		    this.Label14.Name = "Label14";
		    this.Label14.Size = new System.Drawing.Size(73, 13);
		    this.Label14.TabIndex = 31;
		    this.Label14.Text = "Email Address";
		    //
		    //grpGender
		    //
		    this.grpGender.Controls.Add(this.radGenderMale);
		    this.grpGender.Controls.Add(this.radGenderFemale);
		    this.grpGender.Location = new System.Drawing.Point(168, 170);
		    this.grpGender.Name = "grpGender";
		    this.grpGender.Size = new System.Drawing.Size(143, 45);
		    this.grpGender.TabIndex = 28;
		    this.grpGender.TabStop = false;
		    this.grpGender.Text = "Gender";
		    //
		    //radGenderMale
		    //
		    this.radGenderMale.AutoSize = true;
		    this.radGenderMale.Location = new System.Drawing.Point(81, 17);
		    this.radGenderMale.Name = "radGenderMale";
		    this.radGenderMale.Size = new System.Drawing.Size(48, 17);
		    this.radGenderMale.TabIndex = 1;
		    this.radGenderMale.TabStop = true;
		    this.radGenderMale.Text = "Male";
		    this.radGenderMale.UseVisualStyleBackColor = true;
		    //
		    //radGenderFemale
		    //
		    this.radGenderFemale.AutoSize = true;
		    this.radGenderFemale.Checked = true;
		    this.radGenderFemale.Location = new System.Drawing.Point(7, 19);
		    this.radGenderFemale.Name = "radGenderFemale";
		    this.radGenderFemale.Size = new System.Drawing.Size(59, 17);
		    this.radGenderFemale.TabIndex = 0;
		    this.radGenderFemale.TabStop = true;
		    this.radGenderFemale.Text = "Female";
		    this.radGenderFemale.UseVisualStyleBackColor = true;
		    //
		    //txtPhone2
		    //
		    this.txtPhone2.Location = new System.Drawing.Point(159, 238);
		    this.txtPhone2.Name = "txtPhone2";
		    this.txtPhone2.Size = new System.Drawing.Size(143, 20);
		    this.txtPhone2.TabIndex = 17;
		    //
		    //Label9
		    //
		    this.Label9.AutoSize = true;
		    this.Label9.Location = new System.Drawing.Point(156, 221);
		    this.Label9.Name = "Label9";
		    this.Label9.Size = new System.Drawing.Size(47, 13);
		    this.Label9.TabIndex = 16;
		    this.Label9.Text = "Phone 2";
		    //
		    //txtPhone1
		    //
		    this.txtPhone1.Location = new System.Drawing.Point(10, 238);
		    this.txtPhone1.Name = "txtPhone1";
		    this.txtPhone1.Size = new System.Drawing.Size(143, 20);
		    this.txtPhone1.TabIndex = 15;
		    //
		    //Label8
		    //
		    this.Label8.AutoSize = true;
		    this.Label8.Location = new System.Drawing.Point(7, 221);
		    this.Label8.Name = "Label8";
		    this.Label8.Size = new System.Drawing.Size(47, 13);
		    this.Label8.TabIndex = 14;
		    this.Label8.Text = "Phone 1";
		    //
		    //txtPostalCode
		    //
		    this.txtPostalCode.Location = new System.Drawing.Point(10, 187);
		    this.txtPostalCode.Name = "txtPostalCode";
		    this.txtPostalCode.Size = new System.Drawing.Size(143, 20);
		    this.txtPostalCode.TabIndex = 13;
		    //
		    //Label7
		    //
		    this.Label7.AutoSize = true;
		    this.Label7.Location = new System.Drawing.Point(7, 170);
		    this.Label7.Name = "Label7";
		    this.Label7.Size = new System.Drawing.Size(64, 13);
		    this.Label7.TabIndex = 12;
		    this.Label7.Text = "Postal Code";
		    //
		    //txtState
		    //
		    this.txtState.Location = new System.Drawing.Point(168, 139);
		    this.txtState.Name = "txtState";
		    this.txtState.Size = new System.Drawing.Size(100, 20);
		    this.txtState.TabIndex = 11;
		    //
		    //Label6
		    //
		    this.Label6.AutoSize = true;
		    this.Label6.Location = new System.Drawing.Point(165, 122);
		    this.Label6.Name = "Label6";
		    this.Label6.Size = new System.Drawing.Size(32, 13);
		    this.Label6.TabIndex = 10;
		    this.Label6.Text = "State";
		    //
		    //txtCity
		    //
		    this.txtCity.Location = new System.Drawing.Point(10, 139);
		    this.txtCity.Name = "txtCity";
		    this.txtCity.Size = new System.Drawing.Size(151, 20);
		    this.txtCity.TabIndex = 9;
		    //
		    //Label5
		    //
		    this.Label5.AutoSize = true;
		    this.Label5.Location = new System.Drawing.Point(7, 122);
		    this.Label5.Name = "Label5";
		    this.Label5.Size = new System.Drawing.Size(24, 13);
		    this.Label5.TabIndex = 8;
		    this.Label5.Text = "City";
		    //
		    //txtStreet
		    //
		    this.txtStreet.Location = new System.Drawing.Point(10, 88);
		    this.txtStreet.Name = "txtStreet";
		    this.txtStreet.Size = new System.Drawing.Size(309, 20);
		    this.txtStreet.TabIndex = 7;
		    //
		    //Label4
		    //
		    this.Label4.AutoSize = true;
		    this.Label4.Location = new System.Drawing.Point(7, 71);
		    this.Label4.Name = "Label4";
		    this.Label4.Size = new System.Drawing.Size(35, 13);
		    this.Label4.TabIndex = 6;
		    this.Label4.Text = "Street";
		    //
		    //txtLastName
		    //
		    this.txtLastName.Location = new System.Drawing.Point(168, 37);
		    this.txtLastName.Name = "txtLastName";
		    this.txtLastName.Size = new System.Drawing.Size(151, 20);
		    this.txtLastName.TabIndex = 3;
		    //
		    //Label2
		    //
		    this.Label2.AutoSize = true;
		    this.Label2.Location = new System.Drawing.Point(165, 20);
		    this.Label2.Name = "Label2";
		    this.Label2.Size = new System.Drawing.Size(58, 13);
		    this.Label2.TabIndex = 2;
		    this.Label2.Text = "Last Name";
		    //
		    //txtFirstName
		    //
		    this.txtFirstName.Location = new System.Drawing.Point(10, 37);
		    this.txtFirstName.Name = "txtFirstName";
		    this.txtFirstName.Size = new System.Drawing.Size(151, 20);
		    this.txtFirstName.TabIndex = 0;
		    //
		    //Label1
		    //
		    this.Label1.AutoSize = true;
		    this.Label1.Location = new System.Drawing.Point(7, 20);
		    this.Label1.Name = "Label1";
		    this.Label1.Size = new System.Drawing.Size(57, 13);
		    this.Label1.TabIndex = 0;
		    this.Label1.Text = "First Name";
		    //
		    //TabPage2
		    //
		    this.TabPage2.Controls.Add(this.btnFormulas);
		    this.TabPage2.Controls.Add(this.btnNotes);
		    this.TabPage2.Controls.Add(this.GroupBox5);
		    this.TabPage2.Location = new System.Drawing.Point(4, 22);
		    this.TabPage2.Name = "TabPage2";
		    this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
		    this.TabPage2.Size = new System.Drawing.Size(425, 345);
		    this.TabPage2.TabIndex = 1;
		    this.TabPage2.Text = "Miscellaneous";
		    this.TabPage2.UseVisualStyleBackColor = true;
		    //
		    //btnFormulas
		    //
		    this.btnFormulas.Image = ((System.Drawing.Image)(resources.GetObject("btnFormulas.Image")));
		    this.btnFormulas.Location = new System.Drawing.Point(6, 212);
		    this.btnFormulas.Name = "btnFormulas";
		    this.btnFormulas.Size = new System.Drawing.Size(413, 60);
		    this.btnFormulas.TabIndex = 160;
		    this.btnFormulas.Text = "Formulas";
		    this.btnFormulas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		    this.btnFormulas.UseVisualStyleBackColor = true;
		    this.btnFormulas.Click += new System.EventHandler(this.btnFormulas_Click);
		    //
		    //btnNotes
		    //
		    this.btnNotes.Image = ((System.Drawing.Image)(resources.GetObject("btnNotes.Image")));
		    this.btnNotes.Location = new System.Drawing.Point(6, 279);
		    this.btnNotes.Name = "btnNotes";
		    this.btnNotes.Size = new System.Drawing.Size(413, 60);
		    this.btnNotes.TabIndex = 159;
		    this.btnNotes.Text = "Notes";
		    this.btnNotes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		    this.btnNotes.UseVisualStyleBackColor = true;
		    this.btnNotes.Click += new System.EventHandler(this.btnNotes_Click);
		    //
		    //GroupBox5
		    //
		    this.GroupBox5.Controls.Add(this.grpSkinType);
		    this.GroupBox5.Controls.Add(this.picMain);
		    this.GroupBox5.Controls.Add(this.grpAgeGroup);
		    this.GroupBox5.Controls.Add(this.btnFindPicture);
		    this.GroupBox5.Controls.Add(this.lblSpecialDay);
		    this.GroupBox5.Controls.Add(this.dtSpecialDay);
		    this.GroupBox5.Controls.Add(this.lblAnniversary);
		    this.GroupBox5.Controls.Add(this.dtAnniversary);
		    this.GroupBox5.Controls.Add(this.lblBirthday);
		    this.GroupBox5.Controls.Add(this.dtBirthDay);
		    this.GroupBox5.Location = new System.Drawing.Point(6, 6);
		    this.GroupBox5.Name = "GroupBox5";
		    this.GroupBox5.Size = new System.Drawing.Size(413, 197);
		    this.GroupBox5.TabIndex = 0;
		    this.GroupBox5.TabStop = false;
		    //
		    //grpSkinType
		    //
		    this.grpSkinType.Controls.Add(this.radSkinTypeDark);
		    this.grpSkinType.Controls.Add(this.radSkinTypeMedium);
		    this.grpSkinType.Controls.Add(this.radSkinTypeLight);
		    this.grpSkinType.Controls.Add(this.radSkinTypeFair);
		    this.grpSkinType.Location = new System.Drawing.Point(6, 81);
		    this.grpSkinType.Name = "grpSkinType";
		    this.grpSkinType.Size = new System.Drawing.Size(295, 60);
		    this.grpSkinType.TabIndex = 3;
		    this.grpSkinType.TabStop = false;
		    this.grpSkinType.Text = "Skin Type";
		    //
		    //radSkinTypeDark
		    //
		    this.radSkinTypeDark.AutoSize = true;
		    this.radSkinTypeDark.Location = new System.Drawing.Point(186, 19);
		    this.radSkinTypeDark.Name = "radSkinTypeDark";
		    this.radSkinTypeDark.Size = new System.Drawing.Size(48, 17);
		    this.radSkinTypeDark.TabIndex = 26;
		    this.radSkinTypeDark.Text = "Dark";
		    this.radSkinTypeDark.UseVisualStyleBackColor = true;
		    //
		    //radSkinTypeMedium
		    //
		    this.radSkinTypeMedium.AutoSize = true;
		    this.radSkinTypeMedium.Location = new System.Drawing.Point(118, 19);
		    this.radSkinTypeMedium.Name = "radSkinTypeMedium";
		    this.radSkinTypeMedium.Size = new System.Drawing.Size(62, 17);
		    this.radSkinTypeMedium.TabIndex = 25;
		    this.radSkinTypeMedium.Text = "Medium";
		    this.radSkinTypeMedium.UseVisualStyleBackColor = true;
		    //
		    //radSkinTypeLight
		    //
		    this.radSkinTypeLight.AutoSize = true;
		    this.radSkinTypeLight.Location = new System.Drawing.Point(64, 19);
		    this.radSkinTypeLight.Name = "radSkinTypeLight";
		    this.radSkinTypeLight.Size = new System.Drawing.Size(48, 17);
		    this.radSkinTypeLight.TabIndex = 24;
		    this.radSkinTypeLight.Text = "Light";
		    this.radSkinTypeLight.UseVisualStyleBackColor = true;
		    //
		    //radSkinTypeFair
		    //
		    this.radSkinTypeFair.AutoSize = true;
		    this.radSkinTypeFair.Checked = true;
		    this.radSkinTypeFair.Location = new System.Drawing.Point(13, 19);
		    this.radSkinTypeFair.Name = "radSkinTypeFair";
		    this.radSkinTypeFair.Size = new System.Drawing.Size(42, 17);
		    this.radSkinTypeFair.TabIndex = 23;
		    this.radSkinTypeFair.TabStop = true;
		    this.radSkinTypeFair.Text = "Fair";
		    this.radSkinTypeFair.UseVisualStyleBackColor = true;
		    //
		    //picMain
		    //
		    this.picMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		    this.picMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.picMain.Location = new System.Drawing.Point(307, 14);
		    this.picMain.Name = "picMain";
		    this.picMain.Size = new System.Drawing.Size(100, 80);
		    this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		    this.picMain.TabIndex = 174;
		    this.picMain.TabStop = false;
		    //
		    //grpAgeGroup
		    //
		    this.grpAgeGroup.Controls.Add(this.radAgeGroupSenior);
		    this.grpAgeGroup.Controls.Add(this.radAgeGroupAdult);
		    this.grpAgeGroup.Controls.Add(this.radAgeGroupChild);
		    this.grpAgeGroup.Location = new System.Drawing.Point(6, 14);
		    this.grpAgeGroup.Name = "grpAgeGroup";
		    this.grpAgeGroup.Size = new System.Drawing.Size(295, 61);
		    this.grpAgeGroup.TabIndex = 2;
		    this.grpAgeGroup.TabStop = false;
		    this.grpAgeGroup.Text = "Age Group";
		    //
		    //radAgeGroupSenior
		    //
		    this.radAgeGroupSenior.AutoSize = true;
		    this.radAgeGroupSenior.Location = new System.Drawing.Point(132, 19);
		    this.radAgeGroupSenior.Name = "radAgeGroupSenior";
		    this.radAgeGroupSenior.Size = new System.Drawing.Size(55, 17);
		    this.radAgeGroupSenior.TabIndex = 24;
		    this.radAgeGroupSenior.Text = "Senior";
		    this.radAgeGroupSenior.UseVisualStyleBackColor = true;
		    //
		    //radAgeGroupAdult
		    //
		    this.radAgeGroupAdult.AutoSize = true;
		    this.radAgeGroupAdult.Checked = true;
		    this.radAgeGroupAdult.Location = new System.Drawing.Point(6, 19);
		    this.radAgeGroupAdult.Name = "radAgeGroupAdult";
		    this.radAgeGroupAdult.Size = new System.Drawing.Size(49, 17);
		    this.radAgeGroupAdult.TabIndex = 23;
		    this.radAgeGroupAdult.TabStop = true;
		    this.radAgeGroupAdult.Text = "Adult";
		    this.radAgeGroupAdult.UseVisualStyleBackColor = true;
		    //
		    //radAgeGroupChild
		    //
		    this.radAgeGroupChild.AutoSize = true;
		    this.radAgeGroupChild.Location = new System.Drawing.Point(64, 19);
		    this.radAgeGroupChild.Name = "radAgeGroupChild";
		    this.radAgeGroupChild.Size = new System.Drawing.Size(48, 17);
		    this.radAgeGroupChild.TabIndex = 22;
		    this.radAgeGroupChild.Text = "Child";
		    this.radAgeGroupChild.UseVisualStyleBackColor = true;
		    //
		    //btnFindPicture
		    //
		    this.btnFindPicture.Image = global::jalrano.Properties.Resources._0175_camera1;
		    this.btnFindPicture.Location = new System.Drawing.Point(307, 100);
		    this.btnFindPicture.Name = "btnFindPicture";
		    this.btnFindPicture.Size = new System.Drawing.Size(100, 41);
		    this.btnFindPicture.TabIndex = 151;
		    this.btnFindPicture.Text = "Find Picture";
		    this.btnFindPicture.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		    this.btnFindPicture.UseVisualStyleBackColor = true;
		    this.btnFindPicture.Click += new System.EventHandler(this.btnFindPicture_Click);
		    //
		    //lblSpecialDay
		    //
		    this.lblSpecialDay.AutoSize = true;
		    this.lblSpecialDay.Location = new System.Drawing.Point(262, 149);
		    this.lblSpecialDay.Name = "lblSpecialDay";
		    this.lblSpecialDay.Size = new System.Drawing.Size(64, 13);
		    this.lblSpecialDay.TabIndex = 169;
		    this.lblSpecialDay.Text = "Special Day";
		    //
		    //dtSpecialDay
		    //
		    this.dtSpecialDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
		    this.dtSpecialDay.Location = new System.Drawing.Point(264, 165);
		    this.dtSpecialDay.Name = "dtSpecialDay";
		    this.dtSpecialDay.Size = new System.Drawing.Size(106, 20);
		    this.dtSpecialDay.TabIndex = 168;
		    //
		    //lblAnniversary
		    //
		    this.lblAnniversary.AutoSize = true;
		    this.lblAnniversary.Location = new System.Drawing.Point(136, 149);
		    this.lblAnniversary.Name = "lblAnniversary";
		    this.lblAnniversary.Size = new System.Drawing.Size(62, 13);
		    this.lblAnniversary.TabIndex = 167;
		    this.lblAnniversary.Text = "Anniversary";
		    //
		    //dtAnniversary
		    //
		    this.dtAnniversary.Format = System.Windows.Forms.DateTimePickerFormat.Short;
		    this.dtAnniversary.Location = new System.Drawing.Point(138, 165);
		    this.dtAnniversary.Name = "dtAnniversary";
		    this.dtAnniversary.Size = new System.Drawing.Size(106, 20);
		    this.dtAnniversary.TabIndex = 166;
		    //
		    //lblBirthday
		    //
		    this.lblBirthday.AutoSize = true;
		    this.lblBirthday.Location = new System.Drawing.Point(8, 149);
		    this.lblBirthday.Name = "lblBirthday";
		    this.lblBirthday.Size = new System.Drawing.Size(45, 13);
		    this.lblBirthday.TabIndex = 165;
		    this.lblBirthday.Text = "Birthday";
		    //
		    //dtBirthDay
		    //
		    this.dtBirthDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
		    this.dtBirthDay.Location = new System.Drawing.Point(10, 165);
		    this.dtBirthDay.Name = "dtBirthDay";
		    this.dtBirthDay.Size = new System.Drawing.Size(106, 20);
		    this.dtBirthDay.TabIndex = 164;
		    //
		    //btnVisits
		    //
		    this.btnVisits.Image = ((System.Drawing.Image)(resources.GetObject("btnVisits.Image")));
		    this.btnVisits.Location = new System.Drawing.Point(-54, 372);
		    this.btnVisits.Name = "btnVisits";
		    this.btnVisits.Size = new System.Drawing.Size(284, 60);
		    this.btnVisits.TabIndex = 155;
		    this.btnVisits.Text = "Visits";
		    this.btnVisits.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		    this.btnVisits.UseVisualStyleBackColor = true;
		    this.btnVisits.Visible = false;
		    //
		    //frmCustomersMod
		    //
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(442, 424);
		    this.Controls.Add(this.btnVisits);
		    this.Controls.Add(this.btnSaveAndClose);
		    this.Controls.Add(this.btnClose);
		    this.Controls.Add(this.TabControl1);
		    this.Name = "frmCustomersMod";
		    this.ShowInTaskbar = false;
		    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		    this.Text = "Customers";
		    this.Load += new System.EventHandler(this.frmCustomersMod_Load);
		    this.TabControl1.ResumeLayout(false);
		    this.TabPage1.ResumeLayout(false);
		    this.GroupBox1.ResumeLayout(false);
		    this.GroupBox1.PerformLayout();
		    this.grpGender.ResumeLayout(false);
		    this.grpGender.PerformLayout();
		    this.TabPage2.ResumeLayout(false);
		    this.GroupBox5.ResumeLayout(false);
		    this.GroupBox5.PerformLayout();
		    this.grpSkinType.ResumeLayout(false);
		    this.grpSkinType.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
		    this.grpAgeGroup.ResumeLayout(false);
		    this.grpAgeGroup.PerformLayout();
		    this.ResumeLayout(false);

	    }
		
		

	}
	
}
