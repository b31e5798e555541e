namespace NcEdit_1
{
    partial class formNcEdit_3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            bExit = true;
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcEdit_1.formNcEdit_3));
            this.groupBoxModEdit_3 = new System.Windows.Forms.GroupBox();
            this.checkBoxReverse = new System.Windows.Forms.CheckBox();
            this.textBoxDist_B = new System.Windows.Forms.TextBox();
            this.lblDist_B = new System.Windows.Forms.Label();
            this.textBoxDist_A = new System.Windows.Forms.TextBox();
            this.lblDist_A = new System.Windows.Forms.Label();
            this.textBoxDist_K = new System.Windows.Forms.TextBox();
            this.lblDist_K = new System.Windows.Forms.Label();
            this.textBoxDist_J = new System.Windows.Forms.TextBox();
            this.lblDist_J = new System.Windows.Forms.Label();
            this.textBoxDist_I = new System.Windows.Forms.TextBox();
            this.lblDist_I = new System.Windows.Forms.Label();
            this.textBoxDist_Z = new System.Windows.Forms.TextBox();
            this.lblDist_Z = new System.Windows.Forms.Label();
            this.textBoxDist_Y = new System.Windows.Forms.TextBox();
            this.lblDist_Y = new System.Windows.Forms.Label();
            this.textBoxDist_X = new System.Windows.Forms.TextBox();
            this.lblDist_X = new System.Windows.Forms.Label();
            this.pictureBoxNCEdit_3 = new System.Windows.Forms.PictureBox();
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
            this.panelPin = new System.Windows.Forms.Panel();
            this.lblPin = new System.Windows.Forms.Label();
            this.imageListPin = new System.Windows.Forms.ImageList(this.components);
            this.groupBoxModEdit_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNCEdit_3)).BeginInit();
            this.groupBoxEndPt.SuspendLayout();
            this.groupBoxStartPt.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxModEdit_3
            // 
            this.groupBoxModEdit_3.Controls.Add(this.checkBoxReverse);
            this.groupBoxModEdit_3.Controls.Add(this.textBoxDist_B);
            this.groupBoxModEdit_3.Controls.Add(this.lblDist_B);
            this.groupBoxModEdit_3.Controls.Add(this.textBoxDist_A);
            this.groupBoxModEdit_3.Controls.Add(this.lblDist_A);
            this.groupBoxModEdit_3.Controls.Add(this.textBoxDist_K);
            this.groupBoxModEdit_3.Controls.Add(this.lblDist_K);
            this.groupBoxModEdit_3.Controls.Add(this.textBoxDist_J);
            this.groupBoxModEdit_3.Controls.Add(this.lblDist_J);
            this.groupBoxModEdit_3.Controls.Add(this.textBoxDist_I);
            this.groupBoxModEdit_3.Controls.Add(this.lblDist_I);
            this.groupBoxModEdit_3.Controls.Add(this.textBoxDist_Z);
            this.groupBoxModEdit_3.Controls.Add(this.lblDist_Z);
            this.groupBoxModEdit_3.Controls.Add(this.textBoxDist_Y);
            this.groupBoxModEdit_3.Controls.Add(this.lblDist_Y);
            this.groupBoxModEdit_3.Controls.Add(this.textBoxDist_X);
            this.groupBoxModEdit_3.Controls.Add(this.lblDist_X);
            this.groupBoxModEdit_3.Controls.Add(this.pictureBoxNCEdit_3);
            resources.ApplyResources(this.groupBoxModEdit_3, "groupBoxModEdit_3");
            this.groupBoxModEdit_3.Name = "groupBoxModEdit_3";
            this.groupBoxModEdit_3.TabStop = false;
            // 
            // checkBoxReverse
            // 
            resources.ApplyResources(this.checkBoxReverse, "checkBoxReverse");
            this.checkBoxReverse.Name = "checkBoxReverse";
            this.checkBoxReverse.UseVisualStyleBackColor = true;
            this.checkBoxReverse.CheckedChanged += new System.EventHandler(this.checkBoxReverse_CheckedChanged);
            // 
            // textBoxDist_B
            // 
            resources.ApplyResources(this.textBoxDist_B, "textBoxDist_B");
            this.textBoxDist_B.Name = "textBoxDist_B";
            // 
            // lblDist_B
            // 
            resources.ApplyResources(this.lblDist_B, "lblDist_B");
            this.lblDist_B.Name = "lblDist_B";
            this.lblDist_B.UseCompatibleTextRendering = true;
            // 
            // textBoxDist_A
            // 
            resources.ApplyResources(this.textBoxDist_A, "textBoxDist_A");
            this.textBoxDist_A.Name = "textBoxDist_A";
            // 
            // lblDist_A
            // 
            resources.ApplyResources(this.lblDist_A, "lblDist_A");
            this.lblDist_A.Name = "lblDist_A";
            this.lblDist_A.UseCompatibleTextRendering = true;
            // 
            // textBoxDist_K
            // 
            resources.ApplyResources(this.textBoxDist_K, "textBoxDist_K");
            this.textBoxDist_K.Name = "textBoxDist_K";
            // 
            // lblDist_K
            // 
            resources.ApplyResources(this.lblDist_K, "lblDist_K");
            this.lblDist_K.Name = "lblDist_K";
            this.lblDist_K.UseCompatibleTextRendering = true;
            // 
            // textBoxDist_J
            // 
            resources.ApplyResources(this.textBoxDist_J, "textBoxDist_J");
            this.textBoxDist_J.Name = "textBoxDist_J";
            // 
            // lblDist_J
            // 
            resources.ApplyResources(this.lblDist_J, "lblDist_J");
            this.lblDist_J.Name = "lblDist_J";
            this.lblDist_J.UseCompatibleTextRendering = true;
            // 
            // textBoxDist_I
            // 
            resources.ApplyResources(this.textBoxDist_I, "textBoxDist_I");
            this.textBoxDist_I.Name = "textBoxDist_I";
            // 
            // lblDist_I
            // 
            resources.ApplyResources(this.lblDist_I, "lblDist_I");
            this.lblDist_I.Name = "lblDist_I";
            this.lblDist_I.UseCompatibleTextRendering = true;
            // 
            // textBoxDist_Z
            // 
            resources.ApplyResources(this.textBoxDist_Z, "textBoxDist_Z");
            this.textBoxDist_Z.Name = "textBoxDist_Z";
            // 
            // lblDist_Z
            // 
            resources.ApplyResources(this.lblDist_Z, "lblDist_Z");
            this.lblDist_Z.Name = "lblDist_Z";
            this.lblDist_Z.UseCompatibleTextRendering = true;
            // 
            // textBoxDist_Y
            // 
            resources.ApplyResources(this.textBoxDist_Y, "textBoxDist_Y");
            this.textBoxDist_Y.Name = "textBoxDist_Y";
            // 
            // lblDist_Y
            // 
            resources.ApplyResources(this.lblDist_Y, "lblDist_Y");
            this.lblDist_Y.Name = "lblDist_Y";
            this.lblDist_Y.UseCompatibleTextRendering = true;
            // 
            // textBoxDist_X
            // 
            resources.ApplyResources(this.textBoxDist_X, "textBoxDist_X");
            this.textBoxDist_X.Name = "textBoxDist_X";
            // 
            // lblDist_X
            // 
            resources.ApplyResources(this.lblDist_X, "lblDist_X");
            this.lblDist_X.Name = "lblDist_X";
            this.lblDist_X.UseCompatibleTextRendering = true;
            // 
            // pictureBoxNCEdit_3
            // 
            this.pictureBoxNCEdit_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxNCEdit_3.Image = global::NcEdit_1.Properties.Resources.nc_edit_delta;
            this.pictureBoxNCEdit_3.InitialImage = null;
            resources.ApplyResources(this.pictureBoxNCEdit_3, "pictureBoxNCEdit_3");
            this.pictureBoxNCEdit_3.Name = "pictureBoxNCEdit_3";
            this.pictureBoxNCEdit_3.TabStop = false;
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
            // lblPin
            // 
            resources.ApplyResources(this.lblPin, "lblPin");
            this.lblPin.Name = "lblPin";
            // 
            // imageListPin
            // 
            this.imageListPin.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPin.ImageStream")));
            this.imageListPin.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPin.Images.SetKeyName(0, "pin_1.bmp");
            this.imageListPin.Images.SetKeyName(1, "pin_2.bmp");
            this.imageListPin.Images.SetKeyName(2, "pin_3.bmp");
            // 
            // formNcEdit_3
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCANCEL;
            this.Controls.Add(this.lblPin);
            this.Controls.Add(this.panelPin);
            this.Controls.Add(this.groupBoxModEdit_3);
            this.Controls.Add(this.groupBoxEndPt);
            this.Controls.Add(this.btnCANCEL);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.groupBoxStartPt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formNcEdit_3";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.groupBoxModEdit_3.ResumeLayout(false);
            this.groupBoxModEdit_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNCEdit_3)).EndInit();
            this.groupBoxEndPt.ResumeLayout(false);
            this.groupBoxEndPt.PerformLayout();
            this.groupBoxStartPt.ResumeLayout(false);
            this.groupBoxStartPt.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public bool bExit;
        public bool bReturn;
        internal System.Windows.Forms.Label lblDist_X;
        internal System.Windows.Forms.PictureBox pictureBoxNCEdit_3;
        internal System.Windows.Forms.Label lblAngle_B2;
        internal System.Windows.Forms.Label lblAngle_A2;
        internal System.Windows.Forms.Label lblVector_K2;
        internal System.Windows.Forms.Label lblVector_J2;
        internal System.Windows.Forms.Label lblVector_I2;
        internal System.Windows.Forms.Label lblCoord_Z2;
        internal System.Windows.Forms.Label lblCoord_Y2;
        internal System.Windows.Forms.Label lblCoord_X2;
        internal System.Windows.Forms.Button btnCANCEL;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.Label lblAngle_B1;
        internal System.Windows.Forms.Label lblAngle_A1;
        internal System.Windows.Forms.Label lblVector_K1;
        internal System.Windows.Forms.Label lblVector_J1;
        internal System.Windows.Forms.Label lblVector_I1;
        internal System.Windows.Forms.Label lblCoord_Z1;
        internal System.Windows.Forms.Label lblCoord_Y1;
        internal System.Windows.Forms.Label lblCoord_X1;
        public System.Windows.Forms.TextBox textBoxCoord_X1;
        public System.Windows.Forms.TextBox textBoxDist_X;
        public System.Windows.Forms.TextBox textBoxAng_B2;
        public System.Windows.Forms.TextBox textBoxAng_A2;
        public System.Windows.Forms.TextBox textBoxVec_K2;
        public System.Windows.Forms.TextBox textBoxVec_J2;
        public System.Windows.Forms.TextBox textBoxVec_I2;
        public System.Windows.Forms.TextBox textBoxCoord_Z2;
        public System.Windows.Forms.TextBox textBoxCoord_Y2;
        public System.Windows.Forms.TextBox textBoxCoord_X2;
        public System.Windows.Forms.TextBox textBoxAng_B1;
        public System.Windows.Forms.TextBox textBoxAng_A1;
        public System.Windows.Forms.TextBox textBoxVec_K1;
        public System.Windows.Forms.TextBox textBoxVec_J1;
        public System.Windows.Forms.TextBox textBoxVec_I1;
        public System.Windows.Forms.TextBox textBoxCoord_Z1;
        public System.Windows.Forms.TextBox textBoxCoord_Y1;
        public System.Windows.Forms.GroupBox groupBoxModEdit_3;
        public System.Windows.Forms.GroupBox groupBoxEndPt;
        public System.Windows.Forms.GroupBox groupBoxStartPt;
        private System.Windows.Forms.Panel panelPin;
        private System.Windows.Forms.Label lblPin;
        public System.Windows.Forms.TextBox textBoxDist_I;
        internal System.Windows.Forms.Label lblDist_I;
        public System.Windows.Forms.TextBox textBoxDist_Z;
        internal System.Windows.Forms.Label lblDist_Z;
        public System.Windows.Forms.TextBox textBoxDist_Y;
        internal System.Windows.Forms.Label lblDist_Y;
        public System.Windows.Forms.TextBox textBoxDist_B;
        internal System.Windows.Forms.Label lblDist_B;
        public System.Windows.Forms.TextBox textBoxDist_A;
        internal System.Windows.Forms.Label lblDist_A;
        public System.Windows.Forms.TextBox textBoxDist_K;
        internal System.Windows.Forms.Label lblDist_K;
        public System.Windows.Forms.TextBox textBoxDist_J;
        internal System.Windows.Forms.Label lblDist_J;
        private System.Windows.Forms.ImageList imageListPin;
        private System.Windows.Forms.CheckBox checkBoxReverse;
    }
}
