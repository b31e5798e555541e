/*
 * A dialog that shows one element of a shared feature-element array and writes the user's edits
 * back into that same element. The caller passes the array and an index to InputDATA, which sets
 * iModeMach and fills the text boxes through SetDefault. Elements whose sTitle starts with
 * "CIRCLE" use the Xe/Ye/Ze coordinates and also show the center, center-vector and radius boxes;
 * other elements use X/Y/Z and show "0.0" in those boxes. On OK, UpDate parses the boxes back into
 * the element, and an error keeps the dialog open. bExit and bReturn tell the caller how the
 * dialog ended.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LibraryCL;
using PropLibrary;


namespace NcEdit_1
{
	public class formNcEdit_4 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set from element 0 by InputDATA: 0 for "Milling", 1 for "Turning"; any other mode string
		/// leaves the current value unchanged.
		/// </summary>
		internal int iModeMach = 0;
		/// <summary>
		/// bExit becomes true on a successful OK, on Cancel and in Dispose; bReturn is true only
		/// after a successful OK.
		/// </summary>
		public bool bExit = false, bReturn = false;

		/// <summary>
		/// InputDATA replaces this with the caller's array, so UpDate writes straight into the
		/// caller's elements.
		/// </summary>
		internal LibraryCL.ClassVar.FeatElments[] globFeatElm = new LibraryCL.ClassVar.FeatElments[2];
		/// <summary>
		/// Stays -1 until InputDATA runs, so InputDATA must be called before SetDefault or UpDate
		/// index the array.
		/// </summary>
		internal int IndexCurrent = -1;

		private System.ComponentModel.IContainer components = null;

		internal System.Windows.Forms.Button btnCANCEL;
		internal System.Windows.Forms.Button cmdOK;
		public System.Windows.Forms.GroupBox groupBoxCurrPt;
		public System.Windows.Forms.TextBox textBoxAng_B;
		internal System.Windows.Forms.Label lblAngle_B;
		public System.Windows.Forms.TextBox textBoxAng_A;
		internal System.Windows.Forms.Label lblAngle_A;
		public System.Windows.Forms.TextBox textBoxVec_K;
		internal System.Windows.Forms.Label lblVector_K;
		public System.Windows.Forms.TextBox textBoxVec_J;
		internal System.Windows.Forms.Label lblVector_J;
		public System.Windows.Forms.TextBox textBoxVec_I;
		internal System.Windows.Forms.Label lblVector_I;
		public System.Windows.Forms.TextBox textBoxCoord_Z;
		internal System.Windows.Forms.Label lblCoord_Z;
		public System.Windows.Forms.TextBox textBoxCoord_Y;
		internal System.Windows.Forms.Label lblCoord_Y;
		public System.Windows.Forms.TextBox textBoxCoord_X;
		internal System.Windows.Forms.Label lblCoord_X;
		public System.Windows.Forms.TextBox textBoxVec_Kc;
		internal System.Windows.Forms.Label lblVector_Kc;
		public System.Windows.Forms.TextBox textBoxVec_Jc;
		internal System.Windows.Forms.Label lblVector_Jc;
		public System.Windows.Forms.TextBox textBoxVec_Ic;
		internal System.Windows.Forms.Label lblVector_Ic;
		public System.Windows.Forms.TextBox textBoxRadius;
		internal System.Windows.Forms.Label lblRadius;
		public System.Windows.Forms.TextBox textBoxCenter_Z;
		internal System.Windows.Forms.Label lblCenter_Z;
		public System.Windows.Forms.TextBox textBoxCenter_Y;
		internal System.Windows.Forms.Label lblCenter_Y;
		public System.Windows.Forms.TextBox textBoxCenter_X;
		internal System.Windows.Forms.Label lblCentr_X;

		public formNcEdit_4()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		public void InputDATA(LibraryCL.ClassVar.FeatElments[] globFeatElmIn, int IndexCurrentIn)
		{
			globFeatElm = globFeatElmIn;
			IndexCurrent = IndexCurrentIn;

			// The mode comes from element 0, not from the selected element.
			switch (globFeatElmIn[0].sModeMach)
			{
				case "Milling": { iModeMach = 0; } break;
				case "Turning": { iModeMach = 1; } break;
			}
			SetDefault();
		}
		private void SetDefault()
		{
			// At least one integer digit and one to five decimals, using the current culture: 3
			// gives "3.0", 12.5 gives "12.5" and 0.1234567 gives "0.12346".
			string sArgs = "####0.0####";

			groupBoxCurrPt.Text = "Selected Point ID = [" + IndexCurrent + "]";
			// The same "CIRCLE" prefix test is repeated in UpDate, so each element round-trips
			// through the same fields it was shown with.
			if (globFeatElm[IndexCurrent].sTitle.StartsWith("CIRCLE"))
			{
				textBoxCoord_X.Text = (globFeatElm[IndexCurrent].dbXe).ToString(sArgs);
				textBoxCoord_Y.Text = (globFeatElm[IndexCurrent].dbYe).ToString(sArgs);
				textBoxCoord_Z.Text = (globFeatElm[IndexCurrent].dbZe).ToString(sArgs);
			}
			else
			{
				textBoxCoord_X.Text = (globFeatElm[IndexCurrent].dbX).ToString(sArgs);
				textBoxCoord_Y.Text = (globFeatElm[IndexCurrent].dbY).ToString(sArgs);
				textBoxCoord_Z.Text = (globFeatElm[IndexCurrent].dbZ).ToString(sArgs);
			}
			textBoxVec_I.Text = (globFeatElm[IndexCurrent].dbI).ToString(sArgs);
			textBoxVec_J.Text = (globFeatElm[IndexCurrent].dbJ).ToString(sArgs);
			textBoxVec_K.Text = (globFeatElm[IndexCurrent].dbK).ToString(sArgs);
			textBoxAng_A.Text = (globFeatElm[IndexCurrent].dbA).ToString(sArgs);
			textBoxAng_B.Text = (globFeatElm[IndexCurrent].dbB).ToString(sArgs);
			// Only the circle branch changes Enabled; for other elements the boxes keep whatever
			// Enabled state they already have.
			if (globFeatElm[IndexCurrent].sTitle.StartsWith("CIRCLE"))
			{
				textBoxCenter_X.Enabled = true;
				textBoxCenter_Y.Enabled = true;
				textBoxCenter_Z.Enabled = true;
				textBoxVec_Ic.Enabled = true;
				textBoxVec_Jc.Enabled = true;
				textBoxVec_Kc.Enabled = true;

				textBoxRadius.Enabled = true;

				textBoxCenter_X.Text = (globFeatElm[IndexCurrent].dbCx).ToString(sArgs);
				textBoxCenter_Y.Text = (globFeatElm[IndexCurrent].dbCy).ToString(sArgs);
				textBoxCenter_Z.Text = (globFeatElm[IndexCurrent].dbCz).ToString(sArgs);
				textBoxVec_Ic.Text = (globFeatElm[IndexCurrent].dbCi).ToString(sArgs);
				textBoxVec_Jc.Text = (globFeatElm[IndexCurrent].dbCj).ToString(sArgs);
				textBoxVec_Kc.Text = (globFeatElm[IndexCurrent].dbCk).ToString(sArgs);

				textBoxRadius.Text = (globFeatElm[IndexCurrent].dbR).ToString(sArgs);

			}
			else
			{
				// These placeholders are never parsed back, because UpDate reads the circle boxes
				// only for "CIRCLE" elements.
				textBoxCenter_X.Text = "0.0";
				textBoxCenter_Y.Text = "0.0";
				textBoxCenter_Z.Text = "0.0";
				textBoxVec_Ic.Text = "0.0";
				textBoxVec_Jc.Text = "0.0";
				textBoxVec_Kc.Text = "0.0";

				textBoxRadius.Text = "0.0";
			}
		}
		/// <summary>
		/// Returns true; the caller already sees the edits through the array it passed to
		/// InputDATA, which UpDate modifies in place.
		/// </summary>
		public bool OutputDATA(LibraryCL.ClassVar.FeatElments[] globFeatElmOut)
		{
			globFeatElmOut = globFeatElm;
			return true;
		}
		/// <summary>
		/// cmdOK has DialogResult None, so the form closes only when this handler sets OK after
		/// UpDate reports no error.
		/// </summary>
		private void cmdOK_Click(System.Object sender, System.EventArgs e)
		{
			string sError = UpDate();
			// Boxes that parsed have already been written to the element even when another box
			// failed and the dialog stays open.
			if (sError != "")
			{
				MessageBox.Show(sError, this.Text);
				return;
			}
			bExit = bReturn = true;
			this.DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// btnCANCEL carries DialogResult.Cancel, so the form closes by itself; this handler only
		/// sets the flags. Edits already written by an earlier failed OK stay in the element.
		/// </summary>
		private void btnCANCEL_Click(System.Object sender, System.EventArgs e)
		{
			bReturn = false;
			bExit = true;
		}
		/// <summary>
		/// Each box is checked by Utils.IsStringNumeric with sError passed by ref and is parsed
		/// into its field only when the check passes. The final sError, empty or not, is what
		/// cmdOK_Click tests.
		/// </summary>
		private string UpDate()
		{
			string sError = "";
			if (globFeatElm[IndexCurrent].sTitle.StartsWith("CIRCLE"))
			{
				if (Utils.IsStringNumeric(textBoxCoord_X.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxCoord_X.Text, ref globFeatElm[IndexCurrent].dbXe); }
				if (Utils.IsStringNumeric(textBoxCoord_Y.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxCoord_Y.Text, ref globFeatElm[IndexCurrent].dbYe); }
				if (Utils.IsStringNumeric(textBoxCoord_Z.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxCoord_Z.Text, ref globFeatElm[IndexCurrent].dbZe); }
			}
			else
			{
				if (Utils.IsStringNumeric(textBoxCoord_X.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxCoord_X.Text, ref globFeatElm[IndexCurrent].dbX); }
				if (Utils.IsStringNumeric(textBoxCoord_Y.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxCoord_Y.Text, ref globFeatElm[IndexCurrent].dbY); }
				if (Utils.IsStringNumeric(textBoxCoord_Z.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxCoord_Z.Text, ref globFeatElm[IndexCurrent].dbZ); }
			}
			if (Utils.IsStringNumeric(textBoxVec_I.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxVec_I.Text, ref globFeatElm[IndexCurrent].dbI); }
			if (Utils.IsStringNumeric(textBoxVec_J.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxVec_J.Text, ref globFeatElm[IndexCurrent].dbJ); }
			if (Utils.IsStringNumeric(textBoxVec_K.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxVec_K.Text, ref globFeatElm[IndexCurrent].dbK); }
			if (Utils.IsStringNumeric(textBoxAng_A.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxAng_A.Text, ref globFeatElm[IndexCurrent].dbA); }
			if (Utils.IsStringNumeric(textBoxAng_B.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxAng_B.Text, ref globFeatElm[IndexCurrent].dbB); }
			if (globFeatElm[IndexCurrent].sTitle.StartsWith("CIRCLE"))
			{
				if (Utils.IsStringNumeric(textBoxCenter_X.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxCenter_X.Text, ref globFeatElm[IndexCurrent].dbCx); }
				if (Utils.IsStringNumeric(textBoxCenter_Y.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxCenter_Y.Text, ref globFeatElm[IndexCurrent].dbCy); }
				if (Utils.IsStringNumeric(textBoxCenter_Z.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxCenter_Z.Text, ref globFeatElm[IndexCurrent].dbCz); }
				if (Utils.IsStringNumeric(textBoxVec_Ic.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxVec_Ic.Text, ref globFeatElm[IndexCurrent].dbCi); }
				if (Utils.IsStringNumeric(textBoxVec_Jc.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxVec_Jc.Text, ref globFeatElm[IndexCurrent].dbCj); }
				if (Utils.IsStringNumeric(textBoxVec_Kc.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxVec_Kc.Text, ref globFeatElm[IndexCurrent].dbCk); }
				if (Utils.IsStringNumeric(textBoxRadius.Text, "Double", ref sError) == true) { Utils.New_Parse(textBoxRadius.Text, ref globFeatElm[IndexCurrent].dbR); }
			}
			return sError;
		}

		/// <summary>
		/// Setting bExit here makes a caller that checks it see the dialog as finished however it
		/// was closed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing == true)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			bExit = true;
			base.Dispose(disposing);
		}
		/// <summary>
		/// AcceptButton is cmdOK, so Enter runs the same validation as a click, and CancelButton is
		/// btnCANCEL, so Escape cancels. Control text and positions come from the form's resources.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::NcEdit_1.formNcEdit_4));
			this.btnCANCEL = new global::System.Windows.Forms.Button();
			this.cmdOK = new global::System.Windows.Forms.Button();
			this.groupBoxCurrPt = new global::System.Windows.Forms.GroupBox();
			this.textBoxVec_Kc = new global::System.Windows.Forms.TextBox();
			this.lblVector_Kc = new global::System.Windows.Forms.Label();
			this.textBoxVec_Jc = new global::System.Windows.Forms.TextBox();
			this.lblVector_Jc = new global::System.Windows.Forms.Label();
			this.textBoxVec_Ic = new global::System.Windows.Forms.TextBox();
			this.lblVector_Ic = new global::System.Windows.Forms.Label();
			this.textBoxRadius = new global::System.Windows.Forms.TextBox();
			this.lblRadius = new global::System.Windows.Forms.Label();
			this.textBoxCenter_Z = new global::System.Windows.Forms.TextBox();
			this.lblCenter_Z = new global::System.Windows.Forms.Label();
			this.textBoxCenter_Y = new global::System.Windows.Forms.TextBox();
			this.lblCenter_Y = new global::System.Windows.Forms.Label();
			this.textBoxCenter_X = new global::System.Windows.Forms.TextBox();
			this.lblCentr_X = new global::System.Windows.Forms.Label();
			this.textBoxAng_B = new global::System.Windows.Forms.TextBox();
			this.lblAngle_B = new global::System.Windows.Forms.Label();
			this.textBoxAng_A = new global::System.Windows.Forms.TextBox();
			this.lblAngle_A = new global::System.Windows.Forms.Label();
			this.textBoxVec_K = new global::System.Windows.Forms.TextBox();
			this.lblVector_K = new global::System.Windows.Forms.Label();
			this.textBoxVec_J = new global::System.Windows.Forms.TextBox();
			this.lblVector_J = new global::System.Windows.Forms.Label();
			this.textBoxVec_I = new global::System.Windows.Forms.TextBox();
			this.lblVector_I = new global::System.Windows.Forms.Label();
			this.textBoxCoord_Z = new global::System.Windows.Forms.TextBox();
			this.lblCoord_Z = new global::System.Windows.Forms.Label();
			this.textBoxCoord_Y = new global::System.Windows.Forms.TextBox();
			this.lblCoord_Y = new global::System.Windows.Forms.Label();
			this.textBoxCoord_X = new global::System.Windows.Forms.TextBox();
			this.lblCoord_X = new global::System.Windows.Forms.Label();
			this.groupBoxCurrPt.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCANCEL
			// 
			this.btnCANCEL.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.btnCANCEL.Image = global::NcEdit_1.Properties.Resources.cancel_b;
			resources.ApplyResources(this.btnCANCEL, "btnCANCEL");
			this.btnCANCEL.Name = "btnCANCEL";
			this.btnCANCEL.Click += new global::System.EventHandler(this.btnCANCEL_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.cmdOK.DialogResult = global::System.Windows.Forms.DialogResult.None;
			this.cmdOK.Image = global::NcEdit_1.Properties.Resources.ok;
			resources.ApplyResources(this.cmdOK, "cmdOK");
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Click += new global::System.EventHandler(this.cmdOK_Click);
			// 
			// groupBoxCurrPt
			// 
			this.groupBoxCurrPt.Controls.Add(this.textBoxVec_Kc);
			this.groupBoxCurrPt.Controls.Add(this.lblVector_Kc);
			this.groupBoxCurrPt.Controls.Add(this.textBoxVec_Jc);
			this.groupBoxCurrPt.Controls.Add(this.lblVector_Jc);
			this.groupBoxCurrPt.Controls.Add(this.textBoxVec_Ic);
			this.groupBoxCurrPt.Controls.Add(this.lblVector_Ic);
			this.groupBoxCurrPt.Controls.Add(this.textBoxRadius);
			this.groupBoxCurrPt.Controls.Add(this.lblRadius);
			this.groupBoxCurrPt.Controls.Add(this.textBoxCenter_Z);
			this.groupBoxCurrPt.Controls.Add(this.lblCenter_Z);
			this.groupBoxCurrPt.Controls.Add(this.textBoxCenter_Y);
			this.groupBoxCurrPt.Controls.Add(this.lblCenter_Y);
			this.groupBoxCurrPt.Controls.Add(this.textBoxCenter_X);
			this.groupBoxCurrPt.Controls.Add(this.lblCentr_X);
			this.groupBoxCurrPt.Controls.Add(this.textBoxAng_B);
			this.groupBoxCurrPt.Controls.Add(this.lblAngle_B);
			this.groupBoxCurrPt.Controls.Add(this.textBoxAng_A);
			this.groupBoxCurrPt.Controls.Add(this.lblAngle_A);
			this.groupBoxCurrPt.Controls.Add(this.textBoxVec_K);
			this.groupBoxCurrPt.Controls.Add(this.lblVector_K);
			this.groupBoxCurrPt.Controls.Add(this.textBoxVec_J);
			this.groupBoxCurrPt.Controls.Add(this.lblVector_J);
			this.groupBoxCurrPt.Controls.Add(this.textBoxVec_I);
			this.groupBoxCurrPt.Controls.Add(this.lblVector_I);
			this.groupBoxCurrPt.Controls.Add(this.textBoxCoord_Z);
			this.groupBoxCurrPt.Controls.Add(this.lblCoord_Z);
			this.groupBoxCurrPt.Controls.Add(this.textBoxCoord_Y);
			this.groupBoxCurrPt.Controls.Add(this.lblCoord_Y);
			this.groupBoxCurrPt.Controls.Add(this.textBoxCoord_X);
			this.groupBoxCurrPt.Controls.Add(this.lblCoord_X);
			resources.ApplyResources(this.groupBoxCurrPt, "groupBoxCurrPt");
			this.groupBoxCurrPt.Name = "groupBoxCurrPt";
			this.groupBoxCurrPt.TabStop = false;
			// 
			// textBoxVec_Kc
			// 
			resources.ApplyResources(this.textBoxVec_Kc, "textBoxVec_Kc");
			this.textBoxVec_Kc.Name = "textBoxVec_Kc";
			// 
			// lblVector_Kc
			// 
			resources.ApplyResources(this.lblVector_Kc, "lblVector_Kc");
			this.lblVector_Kc.Name = "lblVector_Kc";
			this.lblVector_Kc.UseCompatibleTextRendering = true;
			// 
			// textBoxVec_Jc
			// 
			resources.ApplyResources(this.textBoxVec_Jc, "textBoxVec_Jc");
			this.textBoxVec_Jc.Name = "textBoxVec_Jc";
			// 
			// lblVector_Jc
			// 
			resources.ApplyResources(this.lblVector_Jc, "lblVector_Jc");
			this.lblVector_Jc.Name = "lblVector_Jc";
			this.lblVector_Jc.UseCompatibleTextRendering = true;
			// 
			// textBoxVec_Ic
			// 
			resources.ApplyResources(this.textBoxVec_Ic, "textBoxVec_Ic");
			this.textBoxVec_Ic.Name = "textBoxVec_Ic";
			// 
			// lblVector_Ic
			// 
			resources.ApplyResources(this.lblVector_Ic, "lblVector_Ic");
			this.lblVector_Ic.Name = "lblVector_Ic";
			this.lblVector_Ic.UseCompatibleTextRendering = true;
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
			// textBoxAng_B
			// 
			resources.ApplyResources(this.textBoxAng_B, "textBoxAng_B");
			this.textBoxAng_B.Name = "textBoxAng_B";
			// 
			// lblAngle_B
			// 
			resources.ApplyResources(this.lblAngle_B, "lblAngle_B");
			this.lblAngle_B.Name = "lblAngle_B";
			this.lblAngle_B.UseCompatibleTextRendering = true;
			// 
			// textBoxAng_A
			// 
			resources.ApplyResources(this.textBoxAng_A, "textBoxAng_A");
			this.textBoxAng_A.Name = "textBoxAng_A";
			// 
			// lblAngle_A
			// 
			resources.ApplyResources(this.lblAngle_A, "lblAngle_A");
			this.lblAngle_A.Name = "lblAngle_A";
			this.lblAngle_A.UseCompatibleTextRendering = true;
			// 
			// textBoxVec_K
			// 
			resources.ApplyResources(this.textBoxVec_K, "textBoxVec_K");
			this.textBoxVec_K.Name = "textBoxVec_K";
			// 
			// lblVector_K
			// 
			resources.ApplyResources(this.lblVector_K, "lblVector_K");
			this.lblVector_K.Name = "lblVector_K";
			this.lblVector_K.UseCompatibleTextRendering = true;
			// 
			// textBoxVec_J
			// 
			resources.ApplyResources(this.textBoxVec_J, "textBoxVec_J");
			this.textBoxVec_J.Name = "textBoxVec_J";
			// 
			// lblVector_J
			// 
			resources.ApplyResources(this.lblVector_J, "lblVector_J");
			this.lblVector_J.Name = "lblVector_J";
			this.lblVector_J.UseCompatibleTextRendering = true;
			// 
			// textBoxVec_I
			// 
			resources.ApplyResources(this.textBoxVec_I, "textBoxVec_I");
			this.textBoxVec_I.Name = "textBoxVec_I";
			// 
			// lblVector_I
			// 
			resources.ApplyResources(this.lblVector_I, "lblVector_I");
			this.lblVector_I.Name = "lblVector_I";
			this.lblVector_I.UseCompatibleTextRendering = true;
			// 
			// textBoxCoord_Z
			// 
			resources.ApplyResources(this.textBoxCoord_Z, "textBoxCoord_Z");
			this.textBoxCoord_Z.Name = "textBoxCoord_Z";
			// 
			// lblCoord_Z
			// 
			resources.ApplyResources(this.lblCoord_Z, "lblCoord_Z");
			this.lblCoord_Z.Name = "lblCoord_Z";
			this.lblCoord_Z.UseCompatibleTextRendering = true;
			// 
			// textBoxCoord_Y
			// 
			resources.ApplyResources(this.textBoxCoord_Y, "textBoxCoord_Y");
			this.textBoxCoord_Y.Name = "textBoxCoord_Y";
			// 
			// lblCoord_Y
			// 
			resources.ApplyResources(this.lblCoord_Y, "lblCoord_Y");
			this.lblCoord_Y.Name = "lblCoord_Y";
			this.lblCoord_Y.UseCompatibleTextRendering = true;
			// 
			// textBoxCoord_X
			// 
			resources.ApplyResources(this.textBoxCoord_X, "textBoxCoord_X");
			this.textBoxCoord_X.Name = "textBoxCoord_X";
			// 
			// lblCoord_X
			// 
			resources.ApplyResources(this.lblCoord_X, "lblCoord_X");
			this.lblCoord_X.Name = "lblCoord_X";
			this.lblCoord_X.UseCompatibleTextRendering = true;
			// 
			// formNcEdit_4
			// 
			this.AcceptButton = this.cmdOK;
			this.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Dialog;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCANCEL;
			this.Controls.Add(this.btnCANCEL);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.groupBoxCurrPt);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formNcEdit_4";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.groupBoxCurrPt.ResumeLayout(false);
			this.groupBoxCurrPt.PerformLayout();
			this.ResumeLayout(false);

		}
	}//end class formNcEdit_4
}//end namespace NcEdit_1
