/*
 * Shows two chosen entries of a feature-element array in one dialog, lets the user edit their
 * coordinates, vectors and angles (and arc data when the second entry is a circle), and writes the
 * edits back into that same array. The caller first calls InputDATA, which stores the array, the
 * indices and the flags and then calls SetDefault to fill the boxes. Pressing OK runs UpDate,
 * which parses each box back into the array element it came from; the dialog closes with OK only
 * when no error text comes back. Afterwards the caller reads the chosen mode and the repeat flag
 * through OutputDATA. The pin panel toggles the repeat flag, and three radio buttons pick a mode
 * numbered 1 to 3.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LibraryCL;

namespace NcEdit_1 {
	public class formNcVerify : Form {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// bExit becomes true on OK, on Cancel and in Dispose; bReturn is true only after a
		/// successful OK, so together they tell the caller how the dialog ended.
		/// </summary>
		public bool bExit = false, bReturn = false;
		/// <summary>
		/// The caller's own array, since arrays are reference types; UpDate writes the edited
		/// values into its elements in place.
		/// </summary>
		internal ClassVar.FeatElments[] globFeatElm;
		/// <summary>
		/// Incoming mode: 1 or 2 checks the matching radio button, and any other value checks the
		/// third.
		/// </summary>
		internal int iModePt;
		/// <summary>
		/// SetDefault and UpDate index the array through this object's IndexPt1 and IndexPt2, not
		/// through the form fields of the same names.
		/// </summary>
		private ClassNcEdit_1.dataNcEdit_1 infNcVerify = new ClassNcEdit_1.dataNcEdit_1();
		private Label lblPin;
		private Panel panelPin;
		public GroupBox groupBoxEndPt;
		public TextBox textBoxAng_B2;
		internal Label lblAngle_B2;
		public TextBox textBoxAng_A2;
		internal Label lblAngle_A2;
		public TextBox textBoxVec_K2;
		internal Label lblVector_K2;
		public TextBox textBoxVec_J2;
		internal Label lblVector_J2;
		public TextBox textBoxVec_I2;
		internal Label lblVector_I2;
		public TextBox textBoxCoord_Z2;
		internal Label lblCoord_Z2;
		public TextBox textBoxCoord_Y2;
		internal Label lblCoord_Y2;
		public TextBox textBoxCoord_X2;
		internal Label lblCoord_X2;
		internal Button btnCANCEL;
		internal Button cmdOK;
		public GroupBox groupBoxStartPt;
		public TextBox textBoxAng_B1;
		internal Label lblAngle_B1;
		public TextBox textBoxAng_A1;
		internal Label lblAngle_A1;
		public TextBox textBoxVec_K1;
		internal Label lblVector_K1;
		public TextBox textBoxVec_J1;
		internal Label lblVector_J1;
		public TextBox textBoxVec_I1;
		internal Label lblVector_I1;
		public TextBox textBoxCoord_Z1;
		internal Label lblCoord_Z1;
		public TextBox textBoxCoord_Y1;
		internal Label lblCoord_Y1;
		public TextBox textBoxCoord_X1;
		internal Label lblCoord_X1;
		public GroupBox groupBoxGeneralInfo;
		public TextBox textBoxEnd_Ang;
		internal Label lblEnd_Ang;
		public TextBox textBoxStart_Ang;
		internal Label lblStart_Ang;
		public TextBox textBoxCenter_Z;
		internal Label lblCenter_Z;
		public TextBox textBoxCenter_Y;
		internal Label lblCenter_Y;
		public TextBox textBoxCenter_X;
		internal Label lblCentr_X;
		public TextBox textBoxDirection;
		internal Label lblDirection;
		public TextBox textBoxType;
		internal Label lblType;
		public TextBox textBoxTitle;
		internal Label lblTitle;
		internal PictureBox pictureBoxGeneralInfo;
		public TextBox textBoxRadius;
		internal Label lblRadius;
		private ImageList imageListPin;
		/// <summary>
		/// Copies of the incoming indices; they stay -1 until InputDATA runs.
		/// </summary>
		internal int IndexPt1 = -1;
		internal int IndexPt2 = -1;
		internal GroupBox groupBoxMod;
		private RadioButton radioButton_3;
		private RadioButton radioButton_2;
		private RadioButton radioButton_1;
		/// <summary>
		/// Repeat flag shown by the pin image; panelPin_Click flips it and OutputDATA reports it.
		/// </summary>
		public bool bRepeat;
		#region ' INIT FORM'
		public formNcVerify() {
			// Required for Windows Form Designer support
			InitializeComponent();
			// Gives the shared data defaults until InputDATA replaces the object with the
			// caller's.
			infNcVerify.PreSet();
		}
		/// <summary>
		/// Must be called before the form is shown, and both indices in infNcEditIn must be valid
		/// positions in globFeatElmIn, because SetDefault reads both elements at once.
		/// </summary>
		public void InputDATA(ClassVar.FeatElments[] globFeatElmIn, ClassNcEdit_1.dataNcEdit_1 infNcEditIn, bool bRepeatProcess, int iModePtIn) {
			globFeatElm = globFeatElmIn;
			infNcVerify = infNcEditIn;
			IndexPt1 = infNcEditIn.IndexPt1;
			IndexPt2 = infNcEditIn.IndexPt2;
			iModePt = iModePtIn;
			bRepeat = bRepeatProcess;
			SetDefault();
		}
		#endregion
		#region ' INIT FORM'
		/// <summary>
		/// Fills every box from the two elements; the second element picks the picture and type
		/// text, and only an exact "CIRCLE" title enables and fills the arc fields, which otherwise
		/// keep their designer state.
		/// </summary>
		private void SetDefault() {
			switch (globFeatElm[infNcVerify.IndexPt2].sTitle) {
				case "GOTO_RAPID":
					pictureBoxGeneralInfo.Image = Properties.Resources.nc_G00;
					textBoxType.Text = "Line_Fast";
					break;
				case "GOTO_ROTATE":
					pictureBoxGeneralInfo.Image = Properties.Resources.nc_G00;
					textBoxType.Text = "Line_4/5X";
					break;
				case "GOTO_FEED":
					pictureBoxGeneralInfo.Image = Properties.Resources.nc_G01;
					textBoxType.Text = "Line_Feed";
					break;
				case "GOTO":
					pictureBoxGeneralInfo.Image = Properties.Resources.nc_G01;
					textBoxType.Text = "Linear";
					break;
				case "CIRCLE":
					pictureBoxGeneralInfo.Image = Properties.Resources.nc_G02;
					textBoxType.Text = "Arc/Circle";
					lblDirection.Enabled = true;
					textBoxDirection.Enabled = true;
					textBoxDirection.Text = globFeatElm[infNcVerify.IndexPt2].Dir_Arc.ToString();
					lblCentr_X.Enabled = true;
					textBoxCenter_X.Enabled = true;
					// The format adds group separators and four decimals, so 12345.6 is shown as
					// "12,345.6000" under a culture that uses comma grouping.
					textBoxCenter_X.Text = globFeatElm[infNcVerify.IndexPt2].dbCx.ToString("#,####0.0000");
					lblCenter_Y.Enabled = true;
					textBoxCenter_Y.Enabled = true;
					textBoxCenter_Y.Text = globFeatElm[infNcVerify.IndexPt2].dbCy.ToString("#,####0.0000");
					lblCenter_Z.Enabled = true;
					textBoxCenter_Z.Enabled = true;
					textBoxCenter_Z.Text = globFeatElm[infNcVerify.IndexPt2].dbCz.ToString("#,####0.0000");
					lblStart_Ang.Enabled = true;
					textBoxStart_Ang.Enabled = true;
					textBoxStart_Ang.Text = globFeatElm[infNcVerify.IndexPt2].dbAng1.ToString("#,####0.0000");
					lblEnd_Ang.Enabled = true;
					textBoxEnd_Ang.Enabled = true;
					textBoxEnd_Ang.Text = globFeatElm[infNcVerify.IndexPt2].dbAng2.ToString("#,####0.0000");
					lblRadius.Enabled = true;
					textBoxRadius.Enabled = true;
					textBoxRadius.Text = globFeatElm[infNcVerify.IndexPt2].dbR.ToString("#,####0.0000");
					break;
				case "CYCLE_DRILL":
					pictureBoxGeneralInfo.Image = Properties.Resources.nc_G81;
					textBoxType.Text = "Cycle_Drill";
					break;
				// Unknown titles keep the designer's picture and show "None".
				default:
					textBoxType.Text = "None";
					break;
			}
			textBoxTitle.Text = globFeatElm[infNcVerify.IndexPt2].sTitle;
			// This is a prefix test, unlike the exact switch above: for entries whose title starts
			// with "CIRCLE" the end point dbXe/dbYe/dbZe is shown, and for all others dbX/dbY/dbZ.
			if (globFeatElm[infNcVerify.IndexPt1].sTitle.StartsWith("CIRCLE") == true) {
				textBoxCoord_X1.Text = globFeatElm[infNcVerify.IndexPt1].dbXe.ToString("#,####0.0000");
				textBoxCoord_Y1.Text = globFeatElm[infNcVerify.IndexPt1].dbYe.ToString("#,####0.0000");
				textBoxCoord_Z1.Text = globFeatElm[infNcVerify.IndexPt1].dbZe.ToString("#,####0.0000");
			} else {
				textBoxCoord_X1.Text = globFeatElm[infNcVerify.IndexPt1].dbX.ToString("#,####0.0000");
				textBoxCoord_Y1.Text = globFeatElm[infNcVerify.IndexPt1].dbY.ToString("#,####0.0000");
				textBoxCoord_Z1.Text = globFeatElm[infNcVerify.IndexPt1].dbZ.ToString("#,####0.0000");
			}

			textBoxVec_I1.Text = globFeatElm[infNcVerify.IndexPt1].dbI.ToString("#,####0.0000");
			textBoxVec_J1.Text = globFeatElm[infNcVerify.IndexPt1].dbJ.ToString("#,####0.0000");
			textBoxVec_K1.Text = globFeatElm[infNcVerify.IndexPt1].dbK.ToString("#,####0.0000");
			textBoxAng_A1.Text = globFeatElm[infNcVerify.IndexPt1].dbA.ToString("#,####0.0000");
			textBoxAng_B1.Text = globFeatElm[infNcVerify.IndexPt1].dbB.ToString("#,####0.0000");

			groupBoxEndPt.Enabled = true;
			// Group titles show the array indices so the user can tell which entries are being
			// edited.
			groupBoxStartPt.Text = "Selected 1st. Point ID = [" + infNcVerify.IndexPt1 + "]";
			groupBoxEndPt.Text = "Selected 2nd. Point ID = [" + infNcVerify.IndexPt2 + "]";

			// Same prefix rule as for the first point, applied to the second.
			if (globFeatElm[infNcVerify.IndexPt2].sTitle.StartsWith("CIRCLE") == true) {
				textBoxCoord_X2.Text = globFeatElm[infNcVerify.IndexPt2].dbXe.ToString("#,####0.0000");
				textBoxCoord_Y2.Text = globFeatElm[infNcVerify.IndexPt2].dbYe.ToString("#,####0.0000");
				textBoxCoord_Z2.Text = globFeatElm[infNcVerify.IndexPt2].dbZe.ToString("#,####0.0000");
			} else {
				textBoxCoord_X2.Text = globFeatElm[infNcVerify.IndexPt2].dbX.ToString("#,####0.0000");
				textBoxCoord_Y2.Text = globFeatElm[infNcVerify.IndexPt2].dbY.ToString("#,####0.0000");
				textBoxCoord_Z2.Text = globFeatElm[infNcVerify.IndexPt2].dbZ.ToString("#,####0.0000");
			}

			textBoxVec_I2.Text = globFeatElm[infNcVerify.IndexPt2].dbI.ToString("#,####0.0000");
			textBoxVec_J2.Text = globFeatElm[infNcVerify.IndexPt2].dbJ.ToString("#,####0.0000");
			textBoxVec_K2.Text = globFeatElm[infNcVerify.IndexPt2].dbK.ToString("#,####0.0000");
			textBoxAng_A2.Text = globFeatElm[infNcVerify.IndexPt2].dbA.ToString("#,####0.0000");
			textBoxAng_B2.Text = globFeatElm[infNcVerify.IndexPt2].dbB.ToString("#,####0.0000");
			// The pin picture has to match bRepeat at start, because panelPin_Click picks the next
			// picture from the flag alone.
			if (bRepeat == true) {
				panelPin.BackgroundImage = Properties.Resources.pin_2;
			} else {
				panelPin.BackgroundImage = Properties.Resources.pin_1;
			}
			switch (iModePt) {
				case 1:
					this.radioButton_1.Checked = true;
					break;
				case 2:
					this.radioButton_2.Checked = true;
					break;
				default:
					this.radioButton_3.Checked = true;
					break;
			}
		}
		/// <summary>
		/// Writes each box back only if Utils.IsStringNumeric accepts its text; a rejected box
		/// leaves its field unchanged while accepted boxes are still written, so the array can be
		/// partly updated even when error text is returned.
		/// </summary>
		private string UpDate() {
			string MyErr = "";
			// Uses the same prefix test as SetDefault so the first point's values return to the
			// fields they were read from.
			if (globFeatElm[infNcVerify.IndexPt1].sTitle.StartsWith("CIRCLE") == true) {
				if (Utils.IsStringNumeric(textBoxCoord_X1.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCoord_X1.Text, ref globFeatElm[infNcVerify.IndexPt1].dbXe);
				}
				if (Utils.IsStringNumeric(textBoxCoord_Y1.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCoord_Y1.Text, ref globFeatElm[infNcVerify.IndexPt1].dbYe);
				}
				if (Utils.IsStringNumeric(textBoxCoord_Z1.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCoord_Z1.Text, ref globFeatElm[infNcVerify.IndexPt1].dbZe);
				}
			} else {
				if (Utils.IsStringNumeric(textBoxCoord_X1.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCoord_X1.Text, ref globFeatElm[infNcVerify.IndexPt1].dbX);
				}
				if (Utils.IsStringNumeric(textBoxCoord_Y1.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCoord_Y1.Text, ref globFeatElm[infNcVerify.IndexPt1].dbY);
				}
				if (Utils.IsStringNumeric(textBoxCoord_Z1.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCoord_Z1.Text, ref globFeatElm[infNcVerify.IndexPt1].dbZ);
				}
			}
			if (Utils.IsStringNumeric(textBoxVec_I1.Text, "Double", ref MyErr) == true) {
				Utils.New_Parse(textBoxVec_I1.Text, ref globFeatElm[infNcVerify.IndexPt1].dbI);
			}
			if (Utils.IsStringNumeric(textBoxVec_J1.Text, "Double", ref MyErr) == true) {
				Utils.New_Parse(textBoxVec_J1.Text, ref globFeatElm[infNcVerify.IndexPt1].dbJ);
			}
			if (Utils.IsStringNumeric(textBoxVec_K1.Text, "Double", ref MyErr) == true) {
				Utils.New_Parse(textBoxVec_K1.Text, ref globFeatElm[infNcVerify.IndexPt1].dbK);
			}
			if (Utils.IsStringNumeric(textBoxAng_A1.Text, "Double", ref MyErr) == true) {
				Utils.New_Parse(textBoxAng_A1.Text, ref globFeatElm[infNcVerify.IndexPt1].dbA);
			}
			if (Utils.IsStringNumeric(textBoxAng_B1.Text, "Double", ref MyErr) == true) {
				Utils.New_Parse(textBoxAng_B1.Text, ref globFeatElm[infNcVerify.IndexPt1].dbB);
			}

			// Arc fields are written back only when the second entry's title starts with "CIRCLE";
			// otherwise their boxes are ignored.
			if (globFeatElm[infNcVerify.IndexPt2].sTitle.StartsWith("CIRCLE") == true) {
				// Direction is checked as Int16 and parsed with Int16.Parse, unlike the double
				// fields, which go through Utils.New_Parse.
				if (Utils.IsStringNumeric(textBoxDirection.Text, "Int16", ref MyErr) == true) {
					globFeatElm[infNcVerify.IndexPt2].Dir_Arc = Int16.Parse(textBoxDirection.Text);
				}
				if (Utils.IsStringNumeric(textBoxCenter_X.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCenter_X.Text, ref globFeatElm[infNcVerify.IndexPt2].dbCx);
				}
				if (Utils.IsStringNumeric(textBoxCenter_Y.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCenter_Y.Text, ref globFeatElm[infNcVerify.IndexPt2].dbCy);
				}
				if (Utils.IsStringNumeric(textBoxCenter_Z.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCenter_Z.Text, ref globFeatElm[infNcVerify.IndexPt2].dbCz);
				}
				if (Utils.IsStringNumeric(textBoxStart_Ang.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxStart_Ang.Text, ref globFeatElm[infNcVerify.IndexPt2].dbAng1);
				}
				if (Utils.IsStringNumeric(textBoxEnd_Ang.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxEnd_Ang.Text, ref globFeatElm[infNcVerify.IndexPt2].dbAng2);
				}
				if (Utils.IsStringNumeric(textBoxRadius.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxRadius.Text, ref globFeatElm[infNcVerify.IndexPt2].dbR);
				}
				if (Utils.IsStringNumeric(textBoxCoord_X2.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCoord_X2.Text, ref globFeatElm[infNcVerify.IndexPt2].dbXe);
				}
				if (Utils.IsStringNumeric(textBoxCoord_Y2.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCoord_Y2.Text, ref globFeatElm[infNcVerify.IndexPt2].dbYe);
				}
				if (Utils.IsStringNumeric(textBoxCoord_Z2.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCoord_Z2.Text, ref globFeatElm[infNcVerify.IndexPt2].dbZe);
				}
			} else {
				if (Utils.IsStringNumeric(textBoxCoord_X2.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCoord_X2.Text, ref globFeatElm[infNcVerify.IndexPt2].dbX);
				}
				if (Utils.IsStringNumeric(textBoxCoord_Y2.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCoord_Y2.Text, ref globFeatElm[infNcVerify.IndexPt2].dbY);
				}
				if (Utils.IsStringNumeric(textBoxCoord_Z2.Text, "Double", ref MyErr) == true) {
					Utils.New_Parse(textBoxCoord_Z2.Text, ref globFeatElm[infNcVerify.IndexPt2].dbZ);
				}
			}
			if (Utils.IsStringNumeric(textBoxVec_I2.Text, "Double", ref MyErr) == true) {
				Utils.New_Parse(textBoxVec_I2.Text, ref globFeatElm[infNcVerify.IndexPt2].dbI);
			}
			if (Utils.IsStringNumeric(textBoxVec_J2.Text, "Double", ref MyErr) == true) {
				Utils.New_Parse(textBoxVec_J2.Text, ref globFeatElm[infNcVerify.IndexPt2].dbJ);
			}
			if (Utils.IsStringNumeric(textBoxVec_K2.Text, "Double", ref MyErr) == true) {
				Utils.New_Parse(textBoxVec_K2.Text, ref globFeatElm[infNcVerify.IndexPt2].dbK);
			}
			if (Utils.IsStringNumeric(textBoxAng_A2.Text, "Double", ref MyErr) == true) {
				Utils.New_Parse(textBoxAng_A2.Text, ref globFeatElm[infNcVerify.IndexPt2].dbA);
			}
			if (Utils.IsStringNumeric(textBoxAng_B2.Text, "Double", ref MyErr) == true) {
				Utils.New_Parse(textBoxAng_B2.Text, ref globFeatElm[infNcVerify.IndexPt2].dbB);
			}
			// Returns whatever the checks left in MyErr; cmdOK_Click treats any non-empty string
			// as failure.
			return MyErr;
		}

		/// <summary>
		/// The mode and repeat flag reach the caller through the ref parameters; the method always
		/// returns true.
		/// </summary>
		public bool OutputDATA(ClassVar.FeatElments[] globFeatElmOut, ClassNcEdit_1.dataNcEdit_1 infNcEditOut, ref bool bRepeatProcess, ref int iModeOut) {
			globFeatElmOut = globFeatElm;
			infNcEditOut = infNcVerify;
			// Radio 1 gives 1, radio 2 gives 2, and anything else gives 3, matching the mapping in
			// SetDefault.
			if (this.radioButton_1.Checked == true) {
				iModeOut = 1;
			} else if (this.radioButton_2.Checked == true) {
				iModeOut = 2;
			} else {
				iModeOut = 3;
			}
			if (bRepeat == true) {
				bRepeatProcess = true;
			} else {
				bRepeatProcess = false;
			}
			return true;
		}
		#endregion
		#region ' LISTENT EVENT
		/// <summary>
		/// cmdOK has DialogResult None in the designer, so the dialog closes only when DialogResult
		/// is set here; on error the message shows and the form stays open with the user's text.
		/// </summary>
		private void cmdOK_Click(System.Object sender, System.EventArgs e) {
			string MyErr = UpDate();
			if (MyErr != "") {
				MessageBox.Show(MyErr, this.Text);
				return;
			}
			bExit = bReturn = true;
			this.DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// The button's DialogResult Cancel closes the form; this handler only sets the flags, and
		/// because UpDate is not called the array is left unchanged.
		/// </summary>
		private void btnCANCEL_Click(System.Object sender, System.EventArgs e) {
			bReturn = false;
			bExit = true;
		}
		/// <summary>
		/// Flips the repeat flag and swaps the pin picture to match.
		/// </summary>
		private void panelPin_Click(System.Object sender, System.EventArgs e) {
			if (bRepeat == true) {
				bRepeat = false;
				panelPin.BackgroundImage = Properties.Resources.pin_1;
			} else {
				bRepeat = true;
				panelPin.BackgroundImage = Properties.Resources.pin_2;
			}
		}
		#endregion
		#region ' Dispose'
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			// Marks the dialog as ended however it was closed, including when it is closed without
			// either button.
			bExit = true;
			base.Dispose(disposing);
		}
		#endregion
		#region ' INIT COMPONENT'
		/// <summary>
		/// Designer layout: OK is the accept button and Cancel the cancel button, the first radio
		/// button starts checked, and the pin image list is loaded from the form's resources.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formNcVerify));
			this.lblPin = new System.Windows.Forms.Label();
			this.panelPin = new System.Windows.Forms.Panel();
			this.groupBoxEndPt = new System.Windows.Forms.GroupBox();
			this.textBoxAng_B2 = new System.Windows.Forms.TextBox();
			this.lblAngle_B2 = new System.Windows.Forms.Label();
			this.textBoxAng_A2 = new System.Windows.Forms.TextBox();
			this.lblAngle_A2 = new System.Windows.Forms.Label();
			this.textBoxVec_K2 = new System.Windows.Forms.TextBox();
			this.lblVector_K2 = new System.Windows.Forms.Label();
			this.textBoxVec_J2 = new System.Windows.Forms.TextBox();
			this.lblVector_J2 = new System.Windows.Forms.Label();
			this.textBoxVec_I2 = new System.Windows.Forms.TextBox();
			this.lblVector_I2 = new System.Windows.Forms.Label();
			this.textBoxCoord_Z2 = new System.Windows.Forms.TextBox();
			this.lblCoord_Z2 = new System.Windows.Forms.Label();
			this.textBoxCoord_Y2 = new System.Windows.Forms.TextBox();
			this.lblCoord_Y2 = new System.Windows.Forms.Label();
			this.textBoxCoord_X2 = new System.Windows.Forms.TextBox();
			this.lblCoord_X2 = new System.Windows.Forms.Label();
			this.btnCANCEL = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.groupBoxStartPt = new System.Windows.Forms.GroupBox();
			this.textBoxAng_B1 = new System.Windows.Forms.TextBox();
			this.lblAngle_B1 = new System.Windows.Forms.Label();
			this.textBoxAng_A1 = new System.Windows.Forms.TextBox();
			this.lblAngle_A1 = new System.Windows.Forms.Label();
			this.textBoxVec_K1 = new System.Windows.Forms.TextBox();
			this.lblVector_K1 = new System.Windows.Forms.Label();
			this.textBoxVec_J1 = new System.Windows.Forms.TextBox();
			this.lblVector_J1 = new System.Windows.Forms.Label();
			this.textBoxVec_I1 = new System.Windows.Forms.TextBox();
			this.lblVector_I1 = new System.Windows.Forms.Label();
			this.textBoxCoord_Z1 = new System.Windows.Forms.TextBox();
			this.lblCoord_Z1 = new System.Windows.Forms.Label();
			this.textBoxCoord_Y1 = new System.Windows.Forms.TextBox();
			this.lblCoord_Y1 = new System.Windows.Forms.Label();
			this.textBoxCoord_X1 = new System.Windows.Forms.TextBox();
			this.lblCoord_X1 = new System.Windows.Forms.Label();
			this.groupBoxGeneralInfo = new System.Windows.Forms.GroupBox();
			this.textBoxRadius = new System.Windows.Forms.TextBox();
			this.lblRadius = new System.Windows.Forms.Label();
			this.textBoxEnd_Ang = new System.Windows.Forms.TextBox();
			this.lblEnd_Ang = new System.Windows.Forms.Label();
			this.textBoxStart_Ang = new System.Windows.Forms.TextBox();
			this.lblStart_Ang = new System.Windows.Forms.Label();
			this.textBoxCenter_Z = new System.Windows.Forms.TextBox();
			this.lblCenter_Z = new System.Windows.Forms.Label();
			this.textBoxCenter_Y = new System.Windows.Forms.TextBox();
			this.lblCenter_Y = new System.Windows.Forms.Label();
			this.textBoxCenter_X = new System.Windows.Forms.TextBox();
			this.lblCentr_X = new System.Windows.Forms.Label();
			this.textBoxDirection = new System.Windows.Forms.TextBox();
			this.lblDirection = new System.Windows.Forms.Label();
			this.textBoxType = new System.Windows.Forms.TextBox();
			this.lblType = new System.Windows.Forms.Label();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.pictureBoxGeneralInfo = new System.Windows.Forms.PictureBox();
			this.imageListPin = new System.Windows.Forms.ImageList(this.components);
			this.groupBoxMod = new System.Windows.Forms.GroupBox();
			this.radioButton_3 = new System.Windows.Forms.RadioButton();
			this.radioButton_2 = new System.Windows.Forms.RadioButton();
			this.radioButton_1 = new System.Windows.Forms.RadioButton();
			this.groupBoxEndPt.SuspendLayout();
			this.groupBoxStartPt.SuspendLayout();
			this.groupBoxGeneralInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralInfo)).BeginInit();
			this.groupBoxMod.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblPin
			// 
			resources.ApplyResources(this.lblPin, "lblPin");
			this.lblPin.Name = "lblPin";
			// 
			// panelPin
			// 
			this.panelPin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.panelPin.AllowDrop = true;
			this.panelPin.BackgroundImage = global::NcEdit_1.Properties.Resources.pin_1;
			resources.ApplyResources(this.panelPin, "panelPin");
			this.panelPin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPin.Name = "panelPin";
			this.panelPin.Click += new System.EventHandler(this.panelPin_Click);
			// 
			// groupBoxEndPt
			// 
			this.groupBoxEndPt.Controls.Add(this.textBoxAng_B2);
			this.groupBoxEndPt.Controls.Add(this.lblAngle_B2);
			this.groupBoxEndPt.Controls.Add(this.textBoxAng_A2);
			this.groupBoxEndPt.Controls.Add(this.lblAngle_A2);
			this.groupBoxEndPt.Controls.Add(this.textBoxVec_K2);
			this.groupBoxEndPt.Controls.Add(this.lblVector_K2);
			this.groupBoxEndPt.Controls.Add(this.textBoxVec_J2);
			this.groupBoxEndPt.Controls.Add(this.lblVector_J2);
			this.groupBoxEndPt.Controls.Add(this.textBoxVec_I2);
			this.groupBoxEndPt.Controls.Add(this.lblVector_I2);
			this.groupBoxEndPt.Controls.Add(this.textBoxCoord_Z2);
			this.groupBoxEndPt.Controls.Add(this.lblCoord_Z2);
			this.groupBoxEndPt.Controls.Add(this.textBoxCoord_Y2);
			this.groupBoxEndPt.Controls.Add(this.lblCoord_Y2);
			this.groupBoxEndPt.Controls.Add(this.textBoxCoord_X2);
			this.groupBoxEndPt.Controls.Add(this.lblCoord_X2);
			resources.ApplyResources(this.groupBoxEndPt, "groupBoxEndPt");
			this.groupBoxEndPt.Name = "groupBoxEndPt";
			this.groupBoxEndPt.TabStop = false;
			// 
			// textBoxAng_B2
			// 
			resources.ApplyResources(this.textBoxAng_B2, "textBoxAng_B2");
			this.textBoxAng_B2.Name = "textBoxAng_B2";
			// 
			// lblAngle_B2
			// 
			resources.ApplyResources(this.lblAngle_B2, "lblAngle_B2");
			this.lblAngle_B2.Name = "lblAngle_B2";
			this.lblAngle_B2.UseCompatibleTextRendering = true;
			// 
			// textBoxAng_A2
			// 
			resources.ApplyResources(this.textBoxAng_A2, "textBoxAng_A2");
			this.textBoxAng_A2.Name = "textBoxAng_A2";
			// 
			// lblAngle_A2
			// 
			resources.ApplyResources(this.lblAngle_A2, "lblAngle_A2");
			this.lblAngle_A2.Name = "lblAngle_A2";
			this.lblAngle_A2.UseCompatibleTextRendering = true;
			// 
			// textBoxVec_K2
			// 
			resources.ApplyResources(this.textBoxVec_K2, "textBoxVec_K2");
			this.textBoxVec_K2.Name = "textBoxVec_K2";
			// 
			// lblVector_K2
			// 
			resources.ApplyResources(this.lblVector_K2, "lblVector_K2");
			this.lblVector_K2.Name = "lblVector_K2";
			this.lblVector_K2.UseCompatibleTextRendering = true;
			// 
			// textBoxVec_J2
			// 
			resources.ApplyResources(this.textBoxVec_J2, "textBoxVec_J2");
			this.textBoxVec_J2.Name = "textBoxVec_J2";
			// 
			// lblVector_J2
			// 
			resources.ApplyResources(this.lblVector_J2, "lblVector_J2");
			this.lblVector_J2.Name = "lblVector_J2";
			this.lblVector_J2.UseCompatibleTextRendering = true;
			// 
			// textBoxVec_I2
			// 
			resources.ApplyResources(this.textBoxVec_I2, "textBoxVec_I2");
			this.textBoxVec_I2.Name = "textBoxVec_I2";
			// 
			// lblVector_I2
			// 
			resources.ApplyResources(this.lblVector_I2, "lblVector_I2");
			this.lblVector_I2.Name = "lblVector_I2";
			this.lblVector_I2.UseCompatibleTextRendering = true;
			// 
			// textBoxCoord_Z2
			// 
			resources.ApplyResources(this.textBoxCoord_Z2, "textBoxCoord_Z2");
			this.textBoxCoord_Z2.Name = "textBoxCoord_Z2";
			// 
			// lblCoord_Z2
			// 
			resources.ApplyResources(this.lblCoord_Z2, "lblCoord_Z2");
			this.lblCoord_Z2.Name = "lblCoord_Z2";
			this.lblCoord_Z2.UseCompatibleTextRendering = true;
			// 
			// textBoxCoord_Y2
			// 
			resources.ApplyResources(this.textBoxCoord_Y2, "textBoxCoord_Y2");
			this.textBoxCoord_Y2.Name = "textBoxCoord_Y2";
			// 
			// lblCoord_Y2
			// 
			resources.ApplyResources(this.lblCoord_Y2, "lblCoord_Y2");
			this.lblCoord_Y2.Name = "lblCoord_Y2";
			this.lblCoord_Y2.UseCompatibleTextRendering = true;
			// 
			// textBoxCoord_X2
			// 
			resources.ApplyResources(this.textBoxCoord_X2, "textBoxCoord_X2");
			this.textBoxCoord_X2.Name = "textBoxCoord_X2";
			// 
			// lblCoord_X2
			// 
			resources.ApplyResources(this.lblCoord_X2, "lblCoord_X2");
			this.lblCoord_X2.Name = "lblCoord_X2";
			this.lblCoord_X2.UseCompatibleTextRendering = true;
			// 
			// btnCANCEL
			// 
			this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCANCEL.Image = global::NcEdit_1.Properties.Resources.cancel_b;
			resources.ApplyResources(this.btnCANCEL, "btnCANCEL");
			this.btnCANCEL.Name = "btnCANCEL";
			this.btnCANCEL.Click += new System.EventHandler(this.btnCANCEL_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cmdOK.Image = global::NcEdit_1.Properties.Resources.ok;
			resources.ApplyResources(this.cmdOK, "cmdOK");
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// groupBoxStartPt
			// 
			this.groupBoxStartPt.Controls.Add(this.textBoxAng_B1);
			this.groupBoxStartPt.Controls.Add(this.lblAngle_B1);
			this.groupBoxStartPt.Controls.Add(this.textBoxAng_A1);
			this.groupBoxStartPt.Controls.Add(this.lblAngle_A1);
			this.groupBoxStartPt.Controls.Add(this.textBoxVec_K1);
			this.groupBoxStartPt.Controls.Add(this.lblVector_K1);
			this.groupBoxStartPt.Controls.Add(this.textBoxVec_J1);
			this.groupBoxStartPt.Controls.Add(this.lblVector_J1);
			this.groupBoxStartPt.Controls.Add(this.textBoxVec_I1);
			this.groupBoxStartPt.Controls.Add(this.lblVector_I1);
			this.groupBoxStartPt.Controls.Add(this.textBoxCoord_Z1);
			this.groupBoxStartPt.Controls.Add(this.lblCoord_Z1);
			this.groupBoxStartPt.Controls.Add(this.textBoxCoord_Y1);
			this.groupBoxStartPt.Controls.Add(this.lblCoord_Y1);
			this.groupBoxStartPt.Controls.Add(this.textBoxCoord_X1);
			this.groupBoxStartPt.Controls.Add(this.lblCoord_X1);
			resources.ApplyResources(this.groupBoxStartPt, "groupBoxStartPt");
			this.groupBoxStartPt.Name = "groupBoxStartPt";
			this.groupBoxStartPt.TabStop = false;
			// 
			// textBoxAng_B1
			// 
			resources.ApplyResources(this.textBoxAng_B1, "textBoxAng_B1");
			this.textBoxAng_B1.Name = "textBoxAng_B1";
			// 
			// lblAngle_B1
			// 
			resources.ApplyResources(this.lblAngle_B1, "lblAngle_B1");
			this.lblAngle_B1.Name = "lblAngle_B1";
			this.lblAngle_B1.UseCompatibleTextRendering = true;
			// 
			// textBoxAng_A1
			// 
			resources.ApplyResources(this.textBoxAng_A1, "textBoxAng_A1");
			this.textBoxAng_A1.Name = "textBoxAng_A1";
			// 
			// lblAngle_A1
			// 
			resources.ApplyResources(this.lblAngle_A1, "lblAngle_A1");
			this.lblAngle_A1.Name = "lblAngle_A1";
			this.lblAngle_A1.UseCompatibleTextRendering = true;
			// 
			// textBoxVec_K1
			// 
			resources.ApplyResources(this.textBoxVec_K1, "textBoxVec_K1");
			this.textBoxVec_K1.Name = "textBoxVec_K1";
			// 
			// lblVector_K1
			// 
			resources.ApplyResources(this.lblVector_K1, "lblVector_K1");
			this.lblVector_K1.Name = "lblVector_K1";
			this.lblVector_K1.UseCompatibleTextRendering = true;
			// 
			// textBoxVec_J1
			// 
			resources.ApplyResources(this.textBoxVec_J1, "textBoxVec_J1");
			this.textBoxVec_J1.Name = "textBoxVec_J1";
			// 
			// lblVector_J1
			// 
			resources.ApplyResources(this.lblVector_J1, "lblVector_J1");
			this.lblVector_J1.Name = "lblVector_J1";
			this.lblVector_J1.UseCompatibleTextRendering = true;
			// 
			// textBoxVec_I1
			// 
			resources.ApplyResources(this.textBoxVec_I1, "textBoxVec_I1");
			this.textBoxVec_I1.Name = "textBoxVec_I1";
			// 
			// lblVector_I1
			// 
			resources.ApplyResources(this.lblVector_I1, "lblVector_I1");
			this.lblVector_I1.Name = "lblVector_I1";
			this.lblVector_I1.UseCompatibleTextRendering = true;
			// 
			// textBoxCoord_Z1
			// 
			resources.ApplyResources(this.textBoxCoord_Z1, "textBoxCoord_Z1");
			this.textBoxCoord_Z1.Name = "textBoxCoord_Z1";
			// 
			// lblCoord_Z1
			// 
			resources.ApplyResources(this.lblCoord_Z1, "lblCoord_Z1");
			this.lblCoord_Z1.Name = "lblCoord_Z1";
			this.lblCoord_Z1.UseCompatibleTextRendering = true;
			// 
			// textBoxCoord_Y1
			// 
			resources.ApplyResources(this.textBoxCoord_Y1, "textBoxCoord_Y1");
			this.textBoxCoord_Y1.Name = "textBoxCoord_Y1";
			// 
			// lblCoord_Y1
			// 
			resources.ApplyResources(this.lblCoord_Y1, "lblCoord_Y1");
			this.lblCoord_Y1.Name = "lblCoord_Y1";
			this.lblCoord_Y1.UseCompatibleTextRendering = true;
			// 
			// textBoxCoord_X1
			// 
			resources.ApplyResources(this.textBoxCoord_X1, "textBoxCoord_X1");
			this.textBoxCoord_X1.Name = "textBoxCoord_X1";
			// 
			// lblCoord_X1
			// 
			resources.ApplyResources(this.lblCoord_X1, "lblCoord_X1");
			this.lblCoord_X1.Name = "lblCoord_X1";
			this.lblCoord_X1.UseCompatibleTextRendering = true;
			// 
			// groupBoxGeneralInfo
			// 
			this.groupBoxGeneralInfo.Controls.Add(this.textBoxRadius);
			this.groupBoxGeneralInfo.Controls.Add(this.lblRadius);
			this.groupBoxGeneralInfo.Controls.Add(this.textBoxEnd_Ang);
			this.groupBoxGeneralInfo.Controls.Add(this.lblEnd_Ang);
			this.groupBoxGeneralInfo.Controls.Add(this.textBoxStart_Ang);
			this.groupBoxGeneralInfo.Controls.Add(this.lblStart_Ang);
			this.groupBoxGeneralInfo.Controls.Add(this.textBoxCenter_Z);
			this.groupBoxGeneralInfo.Controls.Add(this.lblCenter_Z);
			this.groupBoxGeneralInfo.Controls.Add(this.textBoxCenter_Y);
			this.groupBoxGeneralInfo.Controls.Add(this.lblCenter_Y);
			this.groupBoxGeneralInfo.Controls.Add(this.textBoxCenter_X);
			this.groupBoxGeneralInfo.Controls.Add(this.lblCentr_X);
			this.groupBoxGeneralInfo.Controls.Add(this.textBoxDirection);
			this.groupBoxGeneralInfo.Controls.Add(this.lblDirection);
			this.groupBoxGeneralInfo.Controls.Add(this.textBoxType);
			this.groupBoxGeneralInfo.Controls.Add(this.lblType);
			this.groupBoxGeneralInfo.Controls.Add(this.textBoxTitle);
			this.groupBoxGeneralInfo.Controls.Add(this.lblTitle);
			this.groupBoxGeneralInfo.Controls.Add(this.pictureBoxGeneralInfo);
			resources.ApplyResources(this.groupBoxGeneralInfo, "groupBoxGeneralInfo");
			this.groupBoxGeneralInfo.Name = "groupBoxGeneralInfo";
			this.groupBoxGeneralInfo.TabStop = false;
			// 
			// textBoxRadius
			// 
			resources.ApplyResources(this.textBoxRadius, "textBoxRadius");
			this.textBoxRadius.Name = "textBoxRadius";
			// 
			// lblRadius
			// 
			resources.ApplyResources(this.lblRadius, "lblRadius");
			this.lblRadius.Name = "lblRadius";
			this.lblRadius.UseCompatibleTextRendering = true;
			// 
			// textBoxEnd_Ang
			// 
			resources.ApplyResources(this.textBoxEnd_Ang, "textBoxEnd_Ang");
			this.textBoxEnd_Ang.Name = "textBoxEnd_Ang";
			// 
			// lblEnd_Ang
			// 
			resources.ApplyResources(this.lblEnd_Ang, "lblEnd_Ang");
			this.lblEnd_Ang.Name = "lblEnd_Ang";
			this.lblEnd_Ang.UseCompatibleTextRendering = true;
			// 
			// textBoxStart_Ang
			// 
			resources.ApplyResources(this.textBoxStart_Ang, "textBoxStart_Ang");
			this.textBoxStart_Ang.Name = "textBoxStart_Ang";
			// 
			// lblStart_Ang
			// 
			resources.ApplyResources(this.lblStart_Ang, "lblStart_Ang");
			this.lblStart_Ang.Name = "lblStart_Ang";
			this.lblStart_Ang.UseCompatibleTextRendering = true;
			// 
			// textBoxCenter_Z
			// 
			resources.ApplyResources(this.textBoxCenter_Z, "textBoxCenter_Z");
			this.textBoxCenter_Z.Name = "textBoxCenter_Z";
			// 
			// lblCenter_Z
			// 
			resources.ApplyResources(this.lblCenter_Z, "lblCenter_Z");
			this.lblCenter_Z.Name = "lblCenter_Z";
			this.lblCenter_Z.UseCompatibleTextRendering = true;
			// 
			// textBoxCenter_Y
			// 
			resources.ApplyResources(this.textBoxCenter_Y, "textBoxCenter_Y");
			this.textBoxCenter_Y.Name = "textBoxCenter_Y";
			// 
			// lblCenter_Y
			// 
			resources.ApplyResources(this.lblCenter_Y, "lblCenter_Y");
			this.lblCenter_Y.Name = "lblCenter_Y";
			this.lblCenter_Y.UseCompatibleTextRendering = true;
			// 
			// textBoxCenter_X
			// 
			this.textBoxCenter_X.AcceptsReturn = true;
			resources.ApplyResources(this.textBoxCenter_X, "textBoxCenter_X");
			this.textBoxCenter_X.Name = "textBoxCenter_X";
			// 
			// lblCentr_X
			// 
			resources.ApplyResources(this.lblCentr_X, "lblCentr_X");
			this.lblCentr_X.Name = "lblCentr_X";
			this.lblCentr_X.UseCompatibleTextRendering = true;
			// 
			// textBoxDirection
			// 
			resources.ApplyResources(this.textBoxDirection, "textBoxDirection");
			this.textBoxDirection.Name = "textBoxDirection";
			// 
			// lblDirection
			// 
			resources.ApplyResources(this.lblDirection, "lblDirection");
			this.lblDirection.Name = "lblDirection";
			this.lblDirection.UseCompatibleTextRendering = true;
			// 
			// textBoxType
			// 
			resources.ApplyResources(this.textBoxType, "textBoxType");
			this.textBoxType.Name = "textBoxType";
			// 
			// lblType
			// 
			resources.ApplyResources(this.lblType, "lblType");
			this.lblType.Name = "lblType";
			this.lblType.UseCompatibleTextRendering = true;
			// 
			// textBoxTitle
			// 
			resources.ApplyResources(this.textBoxTitle, "textBoxTitle");
			this.textBoxTitle.Name = "textBoxTitle";
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.UseCompatibleTextRendering = true;
			// 
			// pictureBoxGeneralInfo
			// 
			this.pictureBoxGeneralInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBoxGeneralInfo.Image = global::NcEdit_1.Properties.Resources.nc_G81;
			this.pictureBoxGeneralInfo.InitialImage = null;
			resources.ApplyResources(this.pictureBoxGeneralInfo, "pictureBoxGeneralInfo");
			this.pictureBoxGeneralInfo.Name = "pictureBoxGeneralInfo";
			this.pictureBoxGeneralInfo.TabStop = false;
			// 
			// imageListPin
			// 
			this.imageListPin.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPin.ImageStream")));
			this.imageListPin.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListPin.Images.SetKeyName(0, "pin_1.bmp");
			this.imageListPin.Images.SetKeyName(1, "pin_2.bmp");
			this.imageListPin.Images.SetKeyName(2, "pin_3.bmp");
			// 
			// groupBoxMod
			// 
			this.groupBoxMod.Controls.Add(this.radioButton_3);
			this.groupBoxMod.Controls.Add(this.radioButton_2);
			this.groupBoxMod.Controls.Add(this.radioButton_1);
			resources.ApplyResources(this.groupBoxMod, "groupBoxMod");
			this.groupBoxMod.Name = "groupBoxMod";
			this.groupBoxMod.TabStop = false;
			// 
			// radioButton_3
			// 
			resources.ApplyResources(this.radioButton_3, "radioButton_3");
			this.radioButton_3.Name = "radioButton_3";
			this.radioButton_3.UseVisualStyleBackColor = true;
			// 
			// radioButton_2
			// 
			resources.ApplyResources(this.radioButton_2, "radioButton_2");
			this.radioButton_2.Name = "radioButton_2";
			this.radioButton_2.UseVisualStyleBackColor = true;
			// 
			// radioButton_1
			// 
			resources.ApplyResources(this.radioButton_1, "radioButton_1");
			this.radioButton_1.Checked = true;
			this.radioButton_1.Name = "radioButton_1";
			this.radioButton_1.TabStop = true;
			this.radioButton_1.UseVisualStyleBackColor = true;
			// 
			// formNcVerify
			// 
			this.AcceptButton = this.cmdOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCANCEL;
			this.Controls.Add(this.groupBoxMod);
			this.Controls.Add(this.groupBoxGeneralInfo);
			this.Controls.Add(this.lblPin);
			this.Controls.Add(this.panelPin);
			this.Controls.Add(this.groupBoxEndPt);
			this.Controls.Add(this.btnCANCEL);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.groupBoxStartPt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formNcVerify";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.groupBoxEndPt.ResumeLayout(false);
			this.groupBoxEndPt.PerformLayout();
			this.groupBoxStartPt.ResumeLayout(false);
			this.groupBoxStartPt.PerformLayout();
			this.groupBoxGeneralInfo.ResumeLayout(false);
			this.groupBoxGeneralInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralInfo)).EndInit();
			this.groupBoxMod.ResumeLayout(false);
			this.groupBoxMod.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
