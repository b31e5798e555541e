/*
 * Shows two selected feature points from a shared feature array next to move settings, lets the
 * user edit them, and writes the edits back. The caller builds the form, then calls InputDATA with
 * the array, a machine name and the settings record. InputDATA picks milling or turning, and
 * SetDefault fills the text boxes, radio buttons, picture and pin image from that data. While the
 * dialog is open, the three mode radio buttons and the pin panel change the settings record and
 * bRepeat. Pressing OK runs UpDate, which parses each box that passes the numeric check back into
 * the array entries at IndexPt1 and IndexPt2 and into the settings record, then closes with OK
 * unless an error text came back.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using LibraryCL;
using NcEdit_1.Properties;

namespace NcEdit_1
{
	public class formNcEdit_1 : Form
	{
		/// <summary>
		/// Repeat toggle as shown by the pin panel: panelPin_Click flips it and swaps the pin
		/// image, and UpDate copies it into bRepeatProcess on OK.
		/// </summary>
		public bool bRepeat;
		/// <summary>
		/// 0 for "Milling", 1 for "Turning", set only in InputDATA. Any other machine string leaves
		/// the previous value, which is 0 on a fresh form. A value of 1 disables the Y, vector and
		/// angle boxes and selects the turning pictures.
		/// </summary>
		internal int iModeMach;

		private IContainer components;

		/// <summary>
		/// Set on OK, on Cancel and during Dispose, so it is true whenever the dialog has been left
		/// by any of these paths.
		/// </summary>
		public bool bExit;

		/// <summary>
		/// True only after OK passes UpDate without an error text. Cancel clears it.
		/// </summary>
		public bool bReturn;

		internal Label lblFeed;

		internal Label lblDist;

		internal Label lblModeEdit;

		internal PictureBox pictureBoxNCEDIT_1;

		internal Label lblAngle_B2;

		internal Label lblAngle_A2;

		internal Label lblVector_K2;

		internal Label lblVector_J2;

		internal Label lblVector_I2;

		internal Label lblCoord_Z2;

		internal Label lblCoord_Y2;

		internal Label lblCoord_X2;

		internal Button btnCANCEL;

		internal Button cmdOK;

		internal Label lblAngle_B1;

		internal Label lblAngle_A1;

		internal Label lblVector_K1;

		internal Label lblVector_J1;

		internal Label lblVector_I1;

		internal Label lblCoord_Z1;

		internal Label lblCoord_Y1;

		internal Label lblCoord_X1;

		public TextBox textBoxCoord_X1;

		public TextBox textBoxFeed;

		public TextBox textBoxDist;

		public TextBox textBoxAng_B2;

		public TextBox textBoxAng_A2;

		public TextBox textBoxVec_K2;

		public TextBox textBoxVec_J2;

		public TextBox textBoxVec_I2;

		public TextBox textBoxCoord_Z2;

		public TextBox textBoxCoord_Y2;

		public TextBox textBoxCoord_X2;

		public TextBox textBoxAng_B1;

		public TextBox textBoxAng_A1;

		public TextBox textBoxVec_K1;

		public TextBox textBoxVec_J1;

		public TextBox textBoxVec_I1;

		public TextBox textBoxCoord_Z1;

		public TextBox textBoxCoord_Y1;

		public ComboBox comboBoxModEdit;

		public RadioButton radioButtonMod_3;

		public RadioButton radioButtonMod_1;

		public RadioButton radioButtonMod_2;

		public GroupBox groupBoxModEdit_1;

		public GroupBox groupBoxEndPt;

		public GroupBox groupBoxStartPt;

		internal Label lblFast2Feed;

		public TextBox textBoxFast2Feed;

		private ImageList imageListPin;

		private Panel panelPin;

		private Label lblPin;

		internal GroupBox groupBoxMod;

		private RadioButton radioButton_PL_Z;

		private RadioButton radioButton_PL_Y;

		private RadioButton radioButton_PL_X;

		/// <summary>
		/// Distance label text for each mode, indexed by mode number minus one. For example,
		/// radioButtonMod_2 shows entry 1.
		/// </summary>
		internal string[] sLblDist = new string[]
		{
			"Delta Distance[D]",
			"Clearance Plane",
			"Distance [D]",
			""
		};

		/// <summary>
		/// Last distance seen for each mode, indexed by mode number minus one, so switching modes
		/// keeps a separate value per mode. The chosen slot is copied into fZclear.
		/// </summary>
		internal float[] fDist = new float[]
		{
			10f,
			25.4f,
			0f,
			0f
		};

		/// <summary>
		/// Replaced by the caller's array in InputDATA. Because arrays are references, the writes
		/// UpDate makes through this field land in the caller's array. Entry 0 also carries the
		/// clearance direction iClear_Dir for the whole edit.
		/// </summary>
		internal ClassVar.FeatElments[] globFeatElm = new ClassVar.FeatElments[2];

		/// <summary>
		/// Settings for the edit: the two point indexes, mode, feed rates, clearance distance and
		/// the repeat and fast flags.
		/// </summary>
		private ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = new ClassNcEdit_1.dataNcEdit_1();

		public formNcEdit_1()
		{
			this.InitializeComponent();
			// Gives the form valid settings before InputDATA replaces the record. InputDATA must
			// still be called before showing, because SetDefault indexes the array with IndexPt1
			// and IndexPt2.
			this.infNcEdit_1.PreSet();
		}

		public void InputDATA(ClassVar.FeatElments[] globFeatElmIn, string sMach, ClassNcEdit_1.dataNcEdit_1 infNcEditIn_1)
		{
			this.globFeatElm = globFeatElmIn;
			this.infNcEdit_1 = infNcEditIn_1;
			// Strings other than these two leave iModeMach unchanged.
			switch (sMach)
			{
			case "Milling":
				this.iModeMach = 0;
				break;
			case "Turning":
				this.iModeMach = 1;
				break;
			}
			this.SetDefault();
		}

		private void SetDefault()
		{
			// Custom format with grouping and four decimals. For example, 12345.6 is shown as
			// "12,345.6000", with separators depending on the current culture.
			string format = "#,####0.0000";
			// Entries whose title starts with "CIRCLE" show their dbXe/dbYe/dbZe coordinates
			// instead of dbX/dbY/dbZ. UpDate makes the same choice, so each box reads and writes
			// the same field.
			if (this.globFeatElm[this.infNcEdit_1.IndexPt1].sTitle.StartsWith("CIRCLE"))
			{
				this.textBoxCoord_X1.Text = this.globFeatElm[this.infNcEdit_1.IndexPt1].dbXe.ToString(format);
				this.textBoxCoord_Y1.Text = this.globFeatElm[this.infNcEdit_1.IndexPt1].dbYe.ToString(format);
				this.textBoxCoord_Z1.Text = this.globFeatElm[this.infNcEdit_1.IndexPt1].dbZe.ToString(format);
			}
			else
			{
				this.textBoxCoord_X1.Text = this.globFeatElm[this.infNcEdit_1.IndexPt1].dbX.ToString(format);
				this.textBoxCoord_Y1.Text = this.globFeatElm[this.infNcEdit_1.IndexPt1].dbY.ToString(format);
				this.textBoxCoord_Z1.Text = this.globFeatElm[this.infNcEdit_1.IndexPt1].dbZ.ToString(format);
			}
			this.textBoxVec_I1.Text = this.globFeatElm[this.infNcEdit_1.IndexPt1].dbI.ToString(format);
			this.textBoxVec_J1.Text = this.globFeatElm[this.infNcEdit_1.IndexPt1].dbJ.ToString(format);
			this.textBoxVec_K1.Text = this.globFeatElm[this.infNcEdit_1.IndexPt1].dbK.ToString(format);
			this.textBoxAng_A1.Text = this.globFeatElm[this.infNcEdit_1.IndexPt1].dbA.ToString(format);
			this.textBoxAng_B1.Text = this.globFeatElm[this.infNcEdit_1.IndexPt1].dbB.ToString(format);
			this.textBoxFeed.Text = this.infNcEdit_1.fFeedRate.ToString();
			// The default label sits before case 3, so any IndexMod other than 1 or 3 is treated
			// as mode 2. For example, 0 becomes 2 and is written back with bFast2Feed true.
			switch (this.infNcEdit_1.IndexMod)
			{
			case 1:
				this.fDist[0] = this.infNcEdit_1.fZclear;
				this.textBoxDist.Text = this.fDist[0].ToString();
				this.radioButtonMod_1.Checked = true;
				// radioButtonMod_1 is already checked by InitializeComponent, so setting Checked
				// again raises no CheckedChanged and the handler is called directly. Modes 2 and 3
				// start unchecked, so checking them fires their handlers on their own, and those
				// handlers parse textBoxDist into the matching fDist slot and fZclear.
				this.radioButtonMod_1_CheckedChanged(this.radioButtonMod_1, EventArgs.Empty);
				this.pictureBoxNCEDIT_1.Image = Resources.nc_edit_t1;
				this.infNcEdit_1.IndexMod = 1;
				this.infNcEdit_1.bFast2Feed = false;
				break;
			default:
				this.fDist[1] = this.infNcEdit_1.fZclear;
				this.textBoxDist.Text = this.fDist[1].ToString();
				this.radioButtonMod_2.Checked = true;
				this.pictureBoxNCEDIT_1.Image = Resources.nc_edit_t2;
				this.infNcEdit_1.IndexMod = 2;
				this.infNcEdit_1.bFast2Feed = true;
				break;
			case 3:
				this.fDist[2] = this.infNcEdit_1.fZclear;
				this.textBoxDist.Text = this.fDist[2].ToString();
				this.radioButtonMod_3.Checked = true;
				this.pictureBoxNCEDIT_1.Image = Resources.nc_edit_t3;
				this.infNcEdit_1.IndexMod = 3;
				this.infNcEdit_1.bFast2Feed = true;
				break;
			}
			// Maps the stored direction to a radio button: 1 is X, 2 is Y on milling but X on
			// turning, and anything else is Z. For example, a turning edit with 2 stored shows X,
			// and OK then saves it back as 1.
			switch (this.globFeatElm[0].iClear_Dir)
			{
			case 1:
				this.radioButton_PL_X.Checked = true;
				break;
			case 2:
				if (this.iModeMach == 0)
				{
					this.radioButton_PL_Y.Checked = true;
				}
				else
				{
					this.radioButton_PL_X.Checked = true;
				}
				break;
			default:
				this.radioButton_PL_Z.Checked = true;
				break;
			}
			if (this.iModeMach == 1)
			{
				this.radioButton_PL_Y.Enabled = false;
			}
			this.groupBoxEndPt.Enabled = true;
			this.groupBoxStartPt.Text = "Selected 1st. Point ID = [" + this.infNcEdit_1.IndexPt1 + "]";
			this.groupBoxEndPt.Text = "Selected 2nd. Point ID = [" + this.infNcEdit_1.IndexPt2 + "]";
			if (this.globFeatElm[this.infNcEdit_1.IndexPt2].sTitle.StartsWith("CIRCLE"))
			{
				this.textBoxCoord_X2.Text = this.globFeatElm[this.infNcEdit_1.IndexPt2].dbXe.ToString(format);
				this.textBoxCoord_Y2.Text = this.globFeatElm[this.infNcEdit_1.IndexPt2].dbYe.ToString(format);
				this.textBoxCoord_Z2.Text = this.globFeatElm[this.infNcEdit_1.IndexPt2].dbZe.ToString(format);
			}
			else
			{
				this.textBoxCoord_X2.Text = this.globFeatElm[this.infNcEdit_1.IndexPt2].dbX.ToString(format);
				this.textBoxCoord_Y2.Text = this.globFeatElm[this.infNcEdit_1.IndexPt2].dbY.ToString(format);
				this.textBoxCoord_Z2.Text = this.globFeatElm[this.infNcEdit_1.IndexPt2].dbZ.ToString(format);
			}
			this.textBoxVec_I2.Text = this.globFeatElm[this.infNcEdit_1.IndexPt2].dbI.ToString(format);
			this.textBoxVec_J2.Text = this.globFeatElm[this.infNcEdit_1.IndexPt2].dbJ.ToString(format);
			this.textBoxVec_K2.Text = this.globFeatElm[this.infNcEdit_1.IndexPt2].dbK.ToString(format);
			this.textBoxAng_A2.Text = this.globFeatElm[this.infNcEdit_1.IndexPt2].dbA.ToString(format);
			this.textBoxAng_B2.Text = this.globFeatElm[this.infNcEdit_1.IndexPt2].dbB.ToString(format);
			this.textBoxFast2Feed.Text = this.infNcEdit_1.fFast2Feed.ToString();
			if (this.infNcEdit_1.bRepeatProcess)
			{
				this.bRepeat = true;
				this.panelPin.BackgroundImage = Resources.pin_2;
			}
			else
			{
				this.bRepeat = false;
				this.panelPin.BackgroundImage = Resources.pin_1;
			}
			if (this.iModeMach == 1)
			{
				// Overrides the picture set by the mode switch above, building the resource name
				// from the mode number. For example, IndexMod 3 loads "nc_edit_t3" here and
				// "nc_edit_3" for milling below.
				this.pictureBoxNCEDIT_1.Image = (Image)Resources.ResourceManager.GetObject("nc_edit_t" + this.infNcEdit_1.IndexMod);
				this.textBoxCoord_Y1.Enabled = false;
				this.textBoxAng_A1.Enabled = false;
				this.textBoxAng_B1.Enabled = false;
				this.textBoxVec_I1.Enabled = false;
				this.textBoxVec_J1.Enabled = false;
				this.textBoxVec_K1.Enabled = false;
				this.textBoxCoord_Y2.Enabled = false;
				this.textBoxAng_A2.Enabled = false;
				this.textBoxAng_B2.Enabled = false;
				this.textBoxVec_I2.Enabled = false;
				this.textBoxVec_J2.Enabled = false;
				this.textBoxVec_K2.Enabled = false;
				return;
			}
			this.pictureBoxNCEDIT_1.Image = (Image)Resources.ResourceManager.GetObject("nc_edit_" + this.infNcEdit_1.IndexMod);
			this.textBoxCoord_Y1.Enabled = true;
			this.textBoxAng_A1.Enabled = true;
			this.textBoxAng_B1.Enabled = true;
			this.textBoxVec_I1.Enabled = true;
			this.textBoxVec_J1.Enabled = true;
			this.textBoxVec_K1.Enabled = true;
			this.textBoxCoord_Y2.Enabled = true;
			this.textBoxAng_A2.Enabled = true;
			this.textBoxAng_B2.Enabled = true;
			this.textBoxVec_I2.Enabled = true;
			this.textBoxVec_J2.Enabled = true;
			this.textBoxVec_K2.Enabled = true;
		}

		/// <summary>
		/// Parses every box back into the array entries and settings without stopping at the first
		/// failure. Each field is written only if its text passes IsStringNumeric, and the error
		/// text accumulated in sError is returned for cmdOK_Click to show.
		/// </summary>
		private string UpDate()
		{
			string sError = "";
			if (this.globFeatElm[this.infNcEdit_1.IndexPt1].sTitle.StartsWith("CIRCLE"))
			{
				if (Utils.IsStringNumeric(this.textBoxCoord_X1.Text, "Double", ref sError))
				{
					Utils.New_Parse(this.textBoxCoord_X1.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt1].dbXe);
				}
				if (Utils.IsStringNumeric(this.textBoxCoord_Y1.Text, "Double", ref sError))
				{
					Utils.New_Parse(this.textBoxCoord_Y1.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt1].dbYe);
				}
				if (Utils.IsStringNumeric(this.textBoxCoord_Z1.Text, "Double", ref sError))
				{
					Utils.New_Parse(this.textBoxCoord_Z1.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt1].dbZe);
				}
			}
			else
			{
				if (Utils.IsStringNumeric(this.textBoxCoord_X1.Text, "Double", ref sError))
				{
					Utils.New_Parse(this.textBoxCoord_X1.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt1].dbX);
				}
				if (Utils.IsStringNumeric(this.textBoxCoord_Y1.Text, "Double", ref sError))
				{
					Utils.New_Parse(this.textBoxCoord_Y1.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt1].dbY);
				}
				if (Utils.IsStringNumeric(this.textBoxCoord_Z1.Text, "Double", ref sError))
				{
					Utils.New_Parse(this.textBoxCoord_Z1.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt1].dbZ);
				}
			}
			if (Utils.IsStringNumeric(this.textBoxVec_I1.Text, "Double", ref sError))
			{
				Utils.New_Parse(this.textBoxVec_I1.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt1].dbI);
			}
			if (Utils.IsStringNumeric(this.textBoxVec_J1.Text, "Double", ref sError))
			{
				Utils.New_Parse(this.textBoxVec_J1.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt1].dbJ);
			}
			if (Utils.IsStringNumeric(this.textBoxVec_K1.Text, "Double", ref sError))
			{
				Utils.New_Parse(this.textBoxVec_K1.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt1].dbK);
			}
			if (Utils.IsStringNumeric(this.textBoxAng_A1.Text, "Double", ref sError))
			{
				Utils.New_Parse(this.textBoxAng_A1.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt1].dbA);
			}
			if (Utils.IsStringNumeric(this.textBoxAng_B1.Text, "Double", ref sError))
			{
				Utils.New_Parse(this.textBoxAng_B1.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt1].dbB);
			}
			if (Utils.IsStringNumeric(this.textBoxFeed.Text, "Single", ref sError))
			{
				Utils.New_Parse(this.textBoxFeed.Text, ref this.infNcEdit_1.fFeedRate);
			}
			if (this.globFeatElm[this.infNcEdit_1.IndexPt2].sTitle.StartsWith("CIRCLE"))
			{
				if (Utils.IsStringNumeric(this.textBoxCoord_X2.Text, "Double", ref sError))
				{
					Utils.New_Parse(this.textBoxCoord_X2.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt2].dbXe);
				}
				if (Utils.IsStringNumeric(this.textBoxCoord_Y2.Text, "Double", ref sError))
				{
					Utils.New_Parse(this.textBoxCoord_Y2.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt2].dbYe);
				}
				if (Utils.IsStringNumeric(this.textBoxCoord_Z2.Text, "Double", ref sError))
				{
					Utils.New_Parse(this.textBoxCoord_Z2.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt2].dbZe);
				}
			}
			else
			{
				if (Utils.IsStringNumeric(this.textBoxCoord_X2.Text, "Double", ref sError))
				{
					Utils.New_Parse(this.textBoxCoord_X2.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt2].dbX);
				}
				if (Utils.IsStringNumeric(this.textBoxCoord_Y2.Text, "Double", ref sError))
				{
					Utils.New_Parse(this.textBoxCoord_Y2.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt2].dbY);
				}
				if (Utils.IsStringNumeric(this.textBoxCoord_Z2.Text, "Double", ref sError))
				{
					Utils.New_Parse(this.textBoxCoord_Z2.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt2].dbZ);
				}
			}
			if (Utils.IsStringNumeric(this.textBoxVec_I2.Text, "Double", ref sError))
			{
				Utils.New_Parse(this.textBoxVec_I2.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt2].dbI);
			}
			if (Utils.IsStringNumeric(this.textBoxVec_J2.Text, "Double", ref sError))
			{
				Utils.New_Parse(this.textBoxVec_J2.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt2].dbJ);
			}
			if (Utils.IsStringNumeric(this.textBoxVec_K2.Text, "Double", ref sError))
			{
				Utils.New_Parse(this.textBoxVec_K2.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt2].dbK);
			}
			if (Utils.IsStringNumeric(this.textBoxAng_A2.Text, "Double", ref sError))
			{
				Utils.New_Parse(this.textBoxAng_A2.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt2].dbA);
			}
			if (Utils.IsStringNumeric(this.textBoxAng_B2.Text, "Double", ref sError))
			{
				Utils.New_Parse(this.textBoxAng_B2.Text, ref this.globFeatElm[this.infNcEdit_1.IndexPt2].dbB);
			}
			// The distance box goes to fZclear whatever the mode. The mode handlers filled the
			// per-mode fDist slot earlier, but only this value is kept on OK.
			if (Utils.IsStringNumeric(this.textBoxDist.Text, "Single", ref sError))
			{
				Utils.New_Parse(this.textBoxDist.Text, ref this.infNcEdit_1.fZclear);
			}
			if (Utils.IsStringNumeric(this.textBoxFeed.Text, "Single", ref sError))
			{
				Utils.New_Parse(this.textBoxFeed.Text, ref this.infNcEdit_1.fFeedRate);
			}
			if (Utils.IsStringNumeric(this.textBoxFast2Feed.Text, "Single", ref sError))
			{
				Utils.New_Parse(this.textBoxFast2Feed.Text, ref this.infNcEdit_1.fFast2Feed);
			}
			if (this.bRepeat)
			{
				this.infNcEdit_1.bRepeatProcess = true;
			}
			else
			{
				this.infNcEdit_1.bRepeatProcess = false;
			}
			// The combo text decides bFast2Feed on OK and overrides what the mode handlers set.
			// The handlers only pick its index.
			if (this.comboBoxModEdit.Text.StartsWith("FAST"))
			{
				this.infNcEdit_1.bFast2Feed = false;
			}
			else
			{
				this.infNcEdit_1.bFast2Feed = true;
			}
			// Writes the direction into entry 0 using 1 for X, 2 for Y and 3 otherwise, which
			// SetDefault's switch reads back the same way.
			if (this.radioButton_PL_X.Checked)
			{
				this.globFeatElm[0].iClear_Dir = 1;
				return sError;
			}
			if (this.radioButton_PL_Y.Checked)
			{
				this.globFeatElm[0].iClear_Dir = 2;
				return sError;
			}
			this.globFeatElm[0].iClear_Dir = 3;
			return sError;
		}

		public bool OutputDATA(ClassVar.FeatElments[] globFeatElmOut, ClassNcEdit_1.dataNcEdit_1 infNcEditOut_1)
		{
			globFeatElmOut = this.globFeatElm;
			infNcEditOut_1 = this.infNcEdit_1;
			return true;
		}

		/// <summary>
		/// Applies mode 1 when its button becomes checked. The handler also runs when the button is
		/// unchecked, and the guard makes that call do nothing. It sets the label, the picture for
		/// the machine type, the combo index and the mode settings, and takes the current distance
		/// text as this mode's fDist slot and fZclear.
		/// </summary>
		private void radioButtonMod_1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonMod_1.Checked)
			{
				this.lblDist.Text = this.sLblDist[0];
				if (this.iModeMach == 1)
				{
					this.pictureBoxNCEDIT_1.Image = Resources.nc_edit_t1;
				}
				else
				{
					this.pictureBoxNCEDIT_1.Image = Resources.nc_edit_1;
				}
				this.comboBoxModEdit.SelectedIndex = 1;
				Utils.New_Parse(this.textBoxDist.Text, ref this.fDist[0]);
				this.infNcEdit_1.fZclear = this.fDist[0];
				this.infNcEdit_1.IndexMod = 1;
				this.infNcEdit_1.bFast2Feed = false;
			}
		}

		/// <summary>
		/// Same steps as mode 1 for mode 2, with slot 1, combo index 0 and bFast2Feed true.
		/// </summary>
		private void radioButtonMod_2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonMod_2.Checked)
			{
				this.lblDist.Text = this.sLblDist[1];
				if (this.iModeMach == 1)
				{
					this.pictureBoxNCEDIT_1.Image = Resources.nc_edit_t2;
				}
				else
				{
					this.pictureBoxNCEDIT_1.Image = Resources.nc_edit_2;
				}
				this.comboBoxModEdit.SelectedIndex = 0;
				Utils.New_Parse(this.textBoxDist.Text, ref this.fDist[1]);
				this.infNcEdit_1.fZclear = this.fDist[1];
				this.infNcEdit_1.IndexMod = 2;
				this.infNcEdit_1.bFast2Feed = true;
			}
		}

		/// <summary>
		/// Same steps as mode 1 for mode 3, with slot 2, combo index 1 and bFast2Feed true.
		/// </summary>
		private void radioButtonMod_3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonMod_3.Checked)
			{
				this.lblDist.Text = this.sLblDist[2];
				if (this.iModeMach == 1)
				{
					this.pictureBoxNCEDIT_1.Image = Resources.nc_edit_t3;
				}
				else
				{
					this.pictureBoxNCEDIT_1.Image = Resources.nc_edit_3;
				}
				this.comboBoxModEdit.SelectedIndex = 1;
				Utils.New_Parse(this.textBoxDist.Text, ref this.fDist[2]);
				this.infNcEdit_1.fZclear = this.fDist[2];
				this.infNcEdit_1.IndexMod = 3;
				this.infNcEdit_1.bFast2Feed = true;
			}
		}

		/// <summary>
		/// cmdOK has DialogResult.None, so the form stays open on an error text. Because UpDate
		/// runs every field first, values that parsed are already stored in the array when the
		/// message appears. Setting DialogResult to OK is what closes the dialog.
		/// </summary>
		private void cmdOK_Click(object sender, EventArgs e)
		{
			string sError = this.UpDate();
			if (sError != "")
			{
				MessageBox.Show(sError, this.Text);
				return;
			}
			this.bExit = this.bReturn = true;
			base.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// The button's own DialogResult of Cancel closes the form, so this only records the
		/// outcome flags.
		/// </summary>
		private void btnCANCEL_Click(object sender, EventArgs e)
		{
			this.bReturn = false;
			this.bExit = true;
		}

		/// <summary>
		/// Toggles the repeat flag and shows pin_2 when it is on and pin_1 when it is off, matching
		/// the images SetDefault picks from bRepeatProcess.
		/// </summary>
		private void panelPin_Click(object sender, EventArgs e)
		{
			if (this.bRepeat)
			{
				this.bRepeat = false;
				this.panelPin.BackgroundImage = Resources.pin_1;
				return;
			}
			this.bRepeat = true;
			this.panelPin.BackgroundImage = Resources.pin_2;
		}

		/// <summary>
		/// Marks the dialog as exited even when it is disposed without OK or Cancel.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			this.bExit = true;
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and applies layout and texts from the form's resources. Mode 1 and
		/// the Z direction start checked, and SetDefault then changes them from the data. OK is the
		/// accept button, and the Cancel button closes with DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(formNcEdit_1));
			this.groupBoxModEdit_1 = new GroupBox();
			this.lblFast2Feed = new Label();
			this.textBoxFast2Feed = new TextBox();
			this.textBoxFeed = new TextBox();
			this.lblFeed = new Label();
			this.textBoxDist = new TextBox();
			this.lblDist = new Label();
			this.lblModeEdit = new Label();
			this.comboBoxModEdit = new ComboBox();
			this.radioButtonMod_3 = new RadioButton();
			this.radioButtonMod_1 = new RadioButton();
			this.radioButtonMod_2 = new RadioButton();
			this.pictureBoxNCEDIT_1 = new PictureBox();
			this.groupBoxEndPt = new GroupBox();
			this.textBoxAng_B2 = new TextBox();
			this.lblAngle_B2 = new Label();
			this.textBoxAng_A2 = new TextBox();
			this.lblAngle_A2 = new Label();
			this.textBoxVec_K2 = new TextBox();
			this.lblVector_K2 = new Label();
			this.textBoxVec_J2 = new TextBox();
			this.lblVector_J2 = new Label();
			this.textBoxVec_I2 = new TextBox();
			this.lblVector_I2 = new Label();
			this.textBoxCoord_Z2 = new TextBox();
			this.lblCoord_Z2 = new Label();
			this.textBoxCoord_Y2 = new TextBox();
			this.lblCoord_Y2 = new Label();
			this.textBoxCoord_X2 = new TextBox();
			this.lblCoord_X2 = new Label();
			this.btnCANCEL = new Button();
			this.cmdOK = new Button();
			this.groupBoxStartPt = new GroupBox();
			this.textBoxAng_B1 = new TextBox();
			this.lblAngle_B1 = new Label();
			this.textBoxAng_A1 = new TextBox();
			this.lblAngle_A1 = new Label();
			this.textBoxVec_K1 = new TextBox();
			this.lblVector_K1 = new Label();
			this.textBoxVec_J1 = new TextBox();
			this.lblVector_J1 = new Label();
			this.textBoxVec_I1 = new TextBox();
			this.lblVector_I1 = new Label();
			this.textBoxCoord_Z1 = new TextBox();
			this.lblCoord_Z1 = new Label();
			this.textBoxCoord_Y1 = new TextBox();
			this.lblCoord_Y1 = new Label();
			this.textBoxCoord_X1 = new TextBox();
			this.lblCoord_X1 = new Label();
			this.imageListPin = new ImageList(this.components);
			this.panelPin = new Panel();
			this.lblPin = new Label();
			this.groupBoxMod = new GroupBox();
			this.radioButton_PL_Z = new RadioButton();
			this.radioButton_PL_Y = new RadioButton();
			this.radioButton_PL_X = new RadioButton();
			this.groupBoxModEdit_1.SuspendLayout();
			((ISupportInitialize)this.pictureBoxNCEDIT_1).BeginInit();
			this.groupBoxEndPt.SuspendLayout();
			this.groupBoxStartPt.SuspendLayout();
			this.groupBoxMod.SuspendLayout();
			base.SuspendLayout();
			this.groupBoxModEdit_1.Controls.Add(this.lblFast2Feed);
			this.groupBoxModEdit_1.Controls.Add(this.textBoxFast2Feed);
			this.groupBoxModEdit_1.Controls.Add(this.textBoxFeed);
			this.groupBoxModEdit_1.Controls.Add(this.lblFeed);
			this.groupBoxModEdit_1.Controls.Add(this.textBoxDist);
			this.groupBoxModEdit_1.Controls.Add(this.lblDist);
			this.groupBoxModEdit_1.Controls.Add(this.lblModeEdit);
			this.groupBoxModEdit_1.Controls.Add(this.comboBoxModEdit);
			this.groupBoxModEdit_1.Controls.Add(this.radioButtonMod_3);
			this.groupBoxModEdit_1.Controls.Add(this.radioButtonMod_1);
			this.groupBoxModEdit_1.Controls.Add(this.radioButtonMod_2);
			this.groupBoxModEdit_1.Controls.Add(this.pictureBoxNCEDIT_1);
			resources.ApplyResources(this.groupBoxModEdit_1, "groupBoxModEdit_1");
			this.groupBoxModEdit_1.Name = "groupBoxModEdit_1";
			this.groupBoxModEdit_1.TabStop = false;
			resources.ApplyResources(this.lblFast2Feed, "lblFast2Feed");
			this.lblFast2Feed.Name = "lblFast2Feed";
			this.lblFast2Feed.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxFast2Feed, "textBoxFast2Feed");
			this.textBoxFast2Feed.Name = "textBoxFast2Feed";
			resources.ApplyResources(this.textBoxFeed, "textBoxFeed");
			this.textBoxFeed.Name = "textBoxFeed";
			resources.ApplyResources(this.lblFeed, "lblFeed");
			this.lblFeed.Name = "lblFeed";
			this.lblFeed.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxDist, "textBoxDist");
			this.textBoxDist.Name = "textBoxDist";
			resources.ApplyResources(this.lblDist, "lblDist");
			this.lblDist.Name = "lblDist";
			this.lblDist.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.lblModeEdit, "lblModeEdit");
			this.lblModeEdit.Name = "lblModeEdit";
			this.lblModeEdit.UseCompatibleTextRendering = true;
			this.comboBoxModEdit.FormattingEnabled = true;
			this.comboBoxModEdit.Items.AddRange(new object[]
			{
				resources.GetString("comboBoxModEdit.Items"),
				resources.GetString("comboBoxModEdit.Items1")
			});
			resources.ApplyResources(this.comboBoxModEdit, "comboBoxModEdit");
			this.comboBoxModEdit.Name = "comboBoxModEdit";
			resources.ApplyResources(this.radioButtonMod_3, "radioButtonMod_3");
			this.radioButtonMod_3.Name = "radioButtonMod_3";
			this.radioButtonMod_3.UseVisualStyleBackColor = true;
			this.radioButtonMod_3.CheckedChanged += new EventHandler(this.radioButtonMod_3_CheckedChanged);
			resources.ApplyResources(this.radioButtonMod_1, "radioButtonMod_1");
			this.radioButtonMod_1.Checked = true;
			this.radioButtonMod_1.Name = "radioButtonMod_1";
			this.radioButtonMod_1.TabStop = true;
			this.radioButtonMod_1.UseVisualStyleBackColor = true;
			this.radioButtonMod_1.CheckedChanged += new EventHandler(this.radioButtonMod_1_CheckedChanged);
			resources.ApplyResources(this.radioButtonMod_2, "radioButtonMod_2");
			this.radioButtonMod_2.Name = "radioButtonMod_2";
			this.radioButtonMod_2.UseVisualStyleBackColor = true;
			this.radioButtonMod_2.CheckedChanged += new EventHandler(this.radioButtonMod_2_CheckedChanged);
			this.pictureBoxNCEDIT_1.BorderStyle = BorderStyle.Fixed3D;
			this.pictureBoxNCEDIT_1.Image = Resources.nc_edit_1;
			this.pictureBoxNCEDIT_1.InitialImage = null;
			resources.ApplyResources(this.pictureBoxNCEDIT_1, "pictureBoxNCEDIT_1");
			this.pictureBoxNCEDIT_1.Name = "pictureBoxNCEDIT_1";
			this.pictureBoxNCEDIT_1.TabStop = false;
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
			resources.ApplyResources(this.textBoxAng_B2, "textBoxAng_B2");
			this.textBoxAng_B2.Name = "textBoxAng_B2";
			resources.ApplyResources(this.lblAngle_B2, "lblAngle_B2");
			this.lblAngle_B2.Name = "lblAngle_B2";
			this.lblAngle_B2.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxAng_A2, "textBoxAng_A2");
			this.textBoxAng_A2.Name = "textBoxAng_A2";
			resources.ApplyResources(this.lblAngle_A2, "lblAngle_A2");
			this.lblAngle_A2.Name = "lblAngle_A2";
			this.lblAngle_A2.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxVec_K2, "textBoxVec_K2");
			this.textBoxVec_K2.Name = "textBoxVec_K2";
			resources.ApplyResources(this.lblVector_K2, "lblVector_K2");
			this.lblVector_K2.Name = "lblVector_K2";
			this.lblVector_K2.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxVec_J2, "textBoxVec_J2");
			this.textBoxVec_J2.Name = "textBoxVec_J2";
			resources.ApplyResources(this.lblVector_J2, "lblVector_J2");
			this.lblVector_J2.Name = "lblVector_J2";
			this.lblVector_J2.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxVec_I2, "textBoxVec_I2");
			this.textBoxVec_I2.Name = "textBoxVec_I2";
			resources.ApplyResources(this.lblVector_I2, "lblVector_I2");
			this.lblVector_I2.Name = "lblVector_I2";
			this.lblVector_I2.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxCoord_Z2, "textBoxCoord_Z2");
			this.textBoxCoord_Z2.Name = "textBoxCoord_Z2";
			resources.ApplyResources(this.lblCoord_Z2, "lblCoord_Z2");
			this.lblCoord_Z2.Name = "lblCoord_Z2";
			this.lblCoord_Z2.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxCoord_Y2, "textBoxCoord_Y2");
			this.textBoxCoord_Y2.Name = "textBoxCoord_Y2";
			resources.ApplyResources(this.lblCoord_Y2, "lblCoord_Y2");
			this.lblCoord_Y2.Name = "lblCoord_Y2";
			this.lblCoord_Y2.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxCoord_X2, "textBoxCoord_X2");
			this.textBoxCoord_X2.Name = "textBoxCoord_X2";
			resources.ApplyResources(this.lblCoord_X2, "lblCoord_X2");
			this.lblCoord_X2.Name = "lblCoord_X2";
			this.lblCoord_X2.UseCompatibleTextRendering = true;
			this.btnCANCEL.DialogResult = DialogResult.Cancel;
			this.btnCANCEL.Image = Resources.cancel_b;
			resources.ApplyResources(this.btnCANCEL, "btnCANCEL");
			this.btnCANCEL.Name = "btnCANCEL";
			this.btnCANCEL.Click += new EventHandler(this.btnCANCEL_Click);
			this.cmdOK.Cursor = Cursors.Hand;
			this.cmdOK.DialogResult = DialogResult.None;
			this.cmdOK.Image = Resources.ok;
			resources.ApplyResources(this.cmdOK, "cmdOK");
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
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
			resources.ApplyResources(this.textBoxAng_B1, "textBoxAng_B1");
			this.textBoxAng_B1.Name = "textBoxAng_B1";
			resources.ApplyResources(this.lblAngle_B1, "lblAngle_B1");
			this.lblAngle_B1.Name = "lblAngle_B1";
			this.lblAngle_B1.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxAng_A1, "textBoxAng_A1");
			this.textBoxAng_A1.Name = "textBoxAng_A1";
			resources.ApplyResources(this.lblAngle_A1, "lblAngle_A1");
			this.lblAngle_A1.Name = "lblAngle_A1";
			this.lblAngle_A1.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxVec_K1, "textBoxVec_K1");
			this.textBoxVec_K1.Name = "textBoxVec_K1";
			resources.ApplyResources(this.lblVector_K1, "lblVector_K1");
			this.lblVector_K1.Name = "lblVector_K1";
			this.lblVector_K1.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxVec_J1, "textBoxVec_J1");
			this.textBoxVec_J1.Name = "textBoxVec_J1";
			resources.ApplyResources(this.lblVector_J1, "lblVector_J1");
			this.lblVector_J1.Name = "lblVector_J1";
			this.lblVector_J1.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxVec_I1, "textBoxVec_I1");
			this.textBoxVec_I1.Name = "textBoxVec_I1";
			resources.ApplyResources(this.lblVector_I1, "lblVector_I1");
			this.lblVector_I1.Name = "lblVector_I1";
			this.lblVector_I1.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxCoord_Z1, "textBoxCoord_Z1");
			this.textBoxCoord_Z1.Name = "textBoxCoord_Z1";
			resources.ApplyResources(this.lblCoord_Z1, "lblCoord_Z1");
			this.lblCoord_Z1.Name = "lblCoord_Z1";
			this.lblCoord_Z1.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxCoord_Y1, "textBoxCoord_Y1");
			this.textBoxCoord_Y1.Name = "textBoxCoord_Y1";
			resources.ApplyResources(this.lblCoord_Y1, "lblCoord_Y1");
			this.lblCoord_Y1.Name = "lblCoord_Y1";
			this.lblCoord_Y1.UseCompatibleTextRendering = true;
			resources.ApplyResources(this.textBoxCoord_X1, "textBoxCoord_X1");
			this.textBoxCoord_X1.Name = "textBoxCoord_X1";
			resources.ApplyResources(this.lblCoord_X1, "lblCoord_X1");
			this.lblCoord_X1.Name = "lblCoord_X1";
			this.lblCoord_X1.UseCompatibleTextRendering = true;
			this.imageListPin.ImageStream = (ImageListStreamer)resources.GetObject("imageListPin.ImageStream");
			this.imageListPin.TransparentColor = Color.Transparent;
			this.imageListPin.Images.SetKeyName(0, "pin_1.bmp");
			this.imageListPin.Images.SetKeyName(1, "pin_2.bmp");
			this.imageListPin.Images.SetKeyName(2, "pin_3.bmp");
			this.panelPin.AccessibleRole = AccessibleRole.PushButton;
			this.panelPin.AllowDrop = true;
			this.panelPin.BackgroundImage = Resources.pin_1;
			resources.ApplyResources(this.panelPin, "panelPin");
			this.panelPin.BorderStyle = BorderStyle.FixedSingle;
			this.panelPin.Name = "panelPin";
			this.panelPin.Click += new EventHandler(this.panelPin_Click);
			resources.ApplyResources(this.lblPin, "lblPin");
			this.lblPin.Name = "lblPin";
			this.groupBoxMod.Controls.Add(this.radioButton_PL_Z);
			this.groupBoxMod.Controls.Add(this.radioButton_PL_Y);
			this.groupBoxMod.Controls.Add(this.radioButton_PL_X);
			resources.ApplyResources(this.groupBoxMod, "groupBoxMod");
			this.groupBoxMod.Name = "groupBoxMod";
			this.groupBoxMod.TabStop = false;
			resources.ApplyResources(this.radioButton_PL_Z, "radioButton_PL_Z");
			this.radioButton_PL_Z.Checked = true;
			this.radioButton_PL_Z.Name = "radioButton_PL_Z";
			this.radioButton_PL_Z.TabStop = true;
			this.radioButton_PL_Z.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.radioButton_PL_Y, "radioButton_PL_Y");
			this.radioButton_PL_Y.Name = "radioButton_PL_Y";
			this.radioButton_PL_Y.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.radioButton_PL_X, "radioButton_PL_X");
			this.radioButton_PL_X.Name = "radioButton_PL_X";
			this.radioButton_PL_X.UseVisualStyleBackColor = true;
			base.AcceptButton = this.cmdOK;
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.groupBoxMod);
			base.Controls.Add(this.lblPin);
			base.Controls.Add(this.panelPin);
			base.Controls.Add(this.groupBoxModEdit_1);
			base.Controls.Add(this.groupBoxEndPt);
			base.Controls.Add(this.btnCANCEL);
			base.Controls.Add(this.cmdOK);
			base.Controls.Add(this.groupBoxStartPt);
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "formNcEdit_1";
			base.ShowInTaskbar = false;
			base.TopMost = true;
			this.groupBoxModEdit_1.ResumeLayout(false);
			this.groupBoxModEdit_1.PerformLayout();
			((ISupportInitialize)this.pictureBoxNCEDIT_1).EndInit();
			this.groupBoxEndPt.ResumeLayout(false);
			this.groupBoxEndPt.PerformLayout();
			this.groupBoxStartPt.ResumeLayout(false);
			this.groupBoxStartPt.PerformLayout();
			this.groupBoxMod.ResumeLayout(false);
			this.groupBoxMod.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
