/*
 * Edits a stretch of toolpath elements: it shows offsets for X, Y, Z, I, J, K, A and B and the
 * values of two selected points, then on OK adds the offsets to each element in the range and can
 * also run the range backwards. The form's boxes are filled only by InputDATA, which takes the
 * caller's element array, settings object and offset array and keeps references to them, so edits
 * land in the caller's arrays in place. On OK, UpDate parses the boxes back, UpdateData applies
 * the offsets, and MakeReverse reorders the range when the reverse flag is set. OutputDATA then
 * hands the offset array back.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace NcEdit_1 {
    public partial class formNcEdit_3 : Form {
        /// <summary>
        /// The field's own settings object gets its preset values here; InputDATA later replaces
        /// that object with the caller's.
        /// </summary>
        public formNcEdit_3() {
            InitializeComponent();
            infNcEdit_3.PreSet();
        }
        /// <summary>
        /// Offsets by slot: 0 to 7 are X, Y, Z, I, J, K, A, B, and slots 8 and 9 are not read in
        /// this form. InputDATA replaces this array with the caller's, so parsed offsets are
        /// written straight into it.
        /// </summary>
        internal double[] fDist = new double[10];
        /// <summary>
        /// Slot 0 also acts as a header: its Index is read as the highest used slot and its
        /// sModeMach chooses the machining mode.
        /// </summary>
        internal LibraryCL.ClassVar.FeatElments[] globFeatElm = new LibraryCL.ClassVar.FeatElments[2];
        ClassNcEdit_1.dataNcEdit_1 infNcEdit_3 = new ClassNcEdit_1.dataNcEdit_1();
        /// <summary>
        /// Ordered bounds of the half-open range [IndexPt1, IndexPt2) used by UpdateData and
        /// MakeReverse. The two shown points come instead from infNcEdit_3.IndexPt1 and IndexPt2.
        /// Both fields stay -1 until InputDATA runs.
        /// </summary>
        internal int IndexPt1 = -1;
        internal int IndexPt2 = -1;
        /// <summary>
        /// Must be called before the form is used, because SetDefault and every later step index
        /// the arrays stored here. Arrays are reference types, so the form and the caller share the
        /// same element and offset arrays.
        /// </summary>
        public void InputDATA(LibraryCL.ClassVar.FeatElments[] globFeatElmIn, ClassNcEdit_1.dataNcEdit_1 infNcEditIn_3, double[] fDistIn) {
            // Only the first two slots are read back after findStartEndSelectPts fills them.
            int[] iReturn_3 = { -1, -1, 0, -1 };
            globFeatElm = globFeatElmIn;
            infNcEdit_3 = infNcEditIn_3;
            fDist = fDistIn;

            // Gets the two selected ids and the header's highest slot, and writes the ordered
            // range bounds into iReturn_3[0] and [1]. The checkbox label then shows those bounds,
            // not the raw selection.
            LibraryCL.Utils.findStartEndSelectPts(infNcEdit_3.IndexPt1, infNcEdit_3.IndexPt2, globFeatElm[0].Index, ref iReturn_3);
            IndexPt1 = iReturn_3[0];
            IndexPt2 = iReturn_3[1];
            // Any other mode string leaves iModeMach as it was (0 on first use), so SetDefault
            // treats it like milling.
            switch (globFeatElmIn[0].sModeMach) {
            case "Milling":
                iModeMach = 0;
                break;
            case "Turning":
                iModeMach = 1;
                break;
            }

            // Must follow the mode switch, because SetDefault enables or disables boxes according
            // to iModeMach.
            SetDefault();
            checkBoxReverse.Text = "Reverse StartPt (" + IndexPt1 + ")  to EndPt (" + IndexPt2 + ")";
        }
        /// <summary>
        /// The format "#,####0.0000" gives group separators, at least one integer digit and exactly
        /// four decimals. For example, 1234.5 becomes "1,234.5000" and 0 becomes "0.0000" in a
        /// culture that uses comma grouping and a point for decimals.
        /// </summary>
        private void SetDefault() {
            textBoxDist_X.Text = fDist[0].ToString("#,####0.0000");
            textBoxDist_Y.Text = fDist[1].ToString("#,####0.0000");
            textBoxDist_Z.Text = fDist[2].ToString("#,####0.0000");
            textBoxDist_I.Text = fDist[3].ToString("#,####0.0000");
            textBoxDist_J.Text = fDist[4].ToString("#,####0.0000");
            textBoxDist_K.Text = fDist[5].ToString("#,####0.0000");
            textBoxDist_A.Text = fDist[6].ToString("#,####0.0000");
            textBoxDist_B.Text = fDist[7].ToString("#,####0.0000");

            // For CIRCLE elements the e coordinates are shown instead of dbX/dbY/dbZ. UpDate uses
            // the same test, so each box is written back to the field it was read from.
            if (globFeatElm[infNcEdit_3.IndexPt1].sTitle.StartsWith("CIRCLE")) {
                textBoxCoord_X1.Text = globFeatElm[infNcEdit_3.IndexPt1].dbXe.ToString("#,####0.0000");
                textBoxCoord_Y1.Text = globFeatElm[infNcEdit_3.IndexPt1].dbYe.ToString("#,####0.0000");
                textBoxCoord_Z1.Text = globFeatElm[infNcEdit_3.IndexPt1].dbZe.ToString("#,####0.0000");
            } else {
                textBoxCoord_X1.Text = globFeatElm[infNcEdit_3.IndexPt1].dbX.ToString("#,####0.0000");
                textBoxCoord_Y1.Text = globFeatElm[infNcEdit_3.IndexPt1].dbY.ToString("#,####0.0000");
                textBoxCoord_Z1.Text = globFeatElm[infNcEdit_3.IndexPt1].dbZ.ToString("#,####0.0000");
            }

            textBoxVec_I1.Text = globFeatElm[infNcEdit_3.IndexPt1].dbI.ToString("#,####0.0000");
            textBoxVec_J1.Text = globFeatElm[infNcEdit_3.IndexPt1].dbJ.ToString("#,####0.0000");
            textBoxVec_K1.Text = globFeatElm[infNcEdit_3.IndexPt1].dbK.ToString("#,####0.0000");
            textBoxAng_A1.Text = globFeatElm[infNcEdit_3.IndexPt1].dbA.ToString("#,####0.0000");
            textBoxAng_B1.Text = globFeatElm[infNcEdit_3.IndexPt1].dbB.ToString("#,####0.0000");

            // The end-point group is enabled every time, whatever the mode.
            groupBoxEndPt.Enabled = true;
            groupBoxStartPt.Text = "Selected 1st. Point ID = [" + infNcEdit_3.IndexPt1 + "]";
            groupBoxEndPt.Text = "Selected 2nd. Point ID = [" + infNcEdit_3.IndexPt2 + "]";
            if (globFeatElm[infNcEdit_3.IndexPt2].sTitle.StartsWith("CIRCLE")) {
                textBoxCoord_X2.Text = globFeatElm[infNcEdit_3.IndexPt2].dbXe.ToString("#,####0.0000");
                textBoxCoord_Y2.Text = globFeatElm[infNcEdit_3.IndexPt2].dbYe.ToString("#,####0.0000");
                textBoxCoord_Z2.Text = globFeatElm[infNcEdit_3.IndexPt2].dbZe.ToString("#,####0.0000");
            } else {
                textBoxCoord_X2.Text = globFeatElm[infNcEdit_3.IndexPt2].dbX.ToString("#,####0.0000");
                textBoxCoord_Y2.Text = globFeatElm[infNcEdit_3.IndexPt2].dbY.ToString("#,####0.0000");
                textBoxCoord_Z2.Text = globFeatElm[infNcEdit_3.IndexPt2].dbZ.ToString("#,####0.0000");
            }
            textBoxVec_I2.Text = globFeatElm[infNcEdit_3.IndexPt2].dbI.ToString("#,####0.0000");
            textBoxVec_J2.Text = globFeatElm[infNcEdit_3.IndexPt2].dbJ.ToString("#,####0.0000");
            textBoxVec_K2.Text = globFeatElm[infNcEdit_3.IndexPt2].dbK.ToString("#,####0.0000");
            textBoxAng_A2.Text = globFeatElm[infNcEdit_3.IndexPt2].dbA.ToString("#,####0.0000");
            textBoxAng_B2.Text = globFeatElm[infNcEdit_3.IndexPt2].dbB.ToString("#,####0.0000");

            // The pin image follows the repeat flag: pin_2 when it is on and pin_1 when it is off.
            // panelPin_Click uses the same pairing.
            if (infNcEdit_3.bRepeatProcess) {
                bRepeat = true;
                panelPin.BackgroundImage = global::NcEdit_1.Properties.Resources.pin_2;
            } else {
                bRepeat = false;
                panelPin.BackgroundImage = global::NcEdit_1.Properties.Resources.pin_1;
            }
            // In turning mode only the X and Z boxes stay editable. UpDate still parses the
            // disabled boxes, so their shown values are written back as they stand.
            if (iModeMach == 1) {
                pictureBoxNCEdit_3.Image = global::NcEdit_1.Properties.Resources.Turning_4x;
                textBoxDist_Y.Enabled = false;
                textBoxDist_I.Enabled = false;
                textBoxDist_J.Enabled = false;
                textBoxDist_K.Enabled = false;
                textBoxDist_A.Enabled = false;
                textBoxDist_B.Enabled = false;
                textBoxCoord_Y1.Enabled = false;
                textBoxAng_A1.Enabled = false;
                textBoxAng_B1.Enabled = false;
                textBoxVec_I1.Enabled = false;
                textBoxVec_J1.Enabled = false;
                textBoxVec_K1.Enabled = false;
                textBoxCoord_Y2.Enabled = false;
                textBoxAng_A2.Enabled = false;
                textBoxAng_B2.Enabled = false;
                textBoxVec_I2.Enabled = false;
                textBoxVec_J2.Enabled = false;
                textBoxVec_K2.Enabled = false;
            } else {
                pictureBoxNCEdit_3.Image = global::NcEdit_1.Properties.Resources.nc_edit_delta;
                textBoxDist_Y.Enabled = true;
                textBoxDist_I.Enabled = true;
                textBoxDist_J.Enabled = true;
                textBoxDist_K.Enabled = true;
                textBoxDist_A.Enabled = true;
                textBoxDist_B.Enabled = true;
                textBoxCoord_Y1.Enabled = true;
                textBoxAng_A1.Enabled = true;
                textBoxAng_B1.Enabled = true;
                textBoxVec_I1.Enabled = true;
                textBoxVec_J1.Enabled = true;
                textBoxVec_K1.Enabled = true;
                textBoxCoord_Y2.Enabled = true;
                textBoxAng_A2.Enabled = true;
                textBoxAng_B2.Enabled = true;
                textBoxVec_I2.Enabled = true;
                textBoxVec_J2.Enabled = true;
                textBoxVec_K2.Enabled = true;
            }
        }
        /// <summary>
        /// Returns an empty string on success, or the text gathered in errorBuf. Each box is
        /// checked and stored on its own: a box that passes IsStringNumeric is written into fDist
        /// or the element straight away, even when another box fails.
        /// </summary>
        string UpDate() {
            string errorBuf = "";
            if (LibraryCL.Utils.IsStringNumeric(textBoxDist_X.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxDist_X.Text, ref fDist[0]);
            if (LibraryCL.Utils.IsStringNumeric(textBoxDist_Y.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxDist_Y.Text, ref fDist[1]);
            if (LibraryCL.Utils.IsStringNumeric(textBoxDist_Z.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxDist_Z.Text, ref fDist[2]);
            if (LibraryCL.Utils.IsStringNumeric(textBoxDist_I.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxDist_I.Text, ref fDist[3]);
            if (LibraryCL.Utils.IsStringNumeric(textBoxDist_J.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxDist_J.Text, ref fDist[4]);
            if (LibraryCL.Utils.IsStringNumeric(textBoxDist_K.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxDist_K.Text, ref fDist[5]);
            if (LibraryCL.Utils.IsStringNumeric(textBoxDist_A.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxDist_A.Text, ref fDist[6]);
            if (LibraryCL.Utils.IsStringNumeric(textBoxDist_B.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxDist_B.Text, ref fDist[7]);

            // Point edits are stored before UpdateData runs. If the point lies inside the range,
            // the offset is added on top of the typed value: X1 typed as 10 with Dist X at 5 ends
            // up as 15.
            if (globFeatElm[infNcEdit_3.IndexPt1].sTitle.StartsWith("CIRCLE")) {
                if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_X1.Text, "Double", ref errorBuf))
                    LibraryCL.Utils.New_Parse(textBoxCoord_X1.Text, ref globFeatElm[infNcEdit_3.IndexPt1].dbXe);
                if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_Y1.Text, "Double", ref errorBuf))
                    LibraryCL.Utils.New_Parse(textBoxCoord_Y1.Text, ref globFeatElm[infNcEdit_3.IndexPt1].dbYe);
                if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_Z1.Text, "Double", ref errorBuf))
                    LibraryCL.Utils.New_Parse(textBoxCoord_Z1.Text, ref globFeatElm[infNcEdit_3.IndexPt1].dbZe);
            } else {
                if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_X1.Text, "Double", ref errorBuf))
                    LibraryCL.Utils.New_Parse(textBoxCoord_X1.Text, ref globFeatElm[infNcEdit_3.IndexPt1].dbX);
                if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_Y1.Text, "Double", ref errorBuf))
                    LibraryCL.Utils.New_Parse(textBoxCoord_Y1.Text, ref globFeatElm[infNcEdit_3.IndexPt1].dbY);
                if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_Z1.Text, "Double", ref errorBuf))
                    LibraryCL.Utils.New_Parse(textBoxCoord_Z1.Text, ref globFeatElm[infNcEdit_3.IndexPt1].dbZ);
            }

            if (LibraryCL.Utils.IsStringNumeric(textBoxVec_I1.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxVec_I1.Text, ref globFeatElm[infNcEdit_3.IndexPt1].dbI);
            if (LibraryCL.Utils.IsStringNumeric(textBoxVec_J1.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxVec_J1.Text, ref globFeatElm[infNcEdit_3.IndexPt1].dbJ);
            if (LibraryCL.Utils.IsStringNumeric(textBoxVec_K1.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxVec_K1.Text, ref globFeatElm[infNcEdit_3.IndexPt1].dbK);
            if (LibraryCL.Utils.IsStringNumeric(textBoxAng_A1.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxAng_A1.Text, ref globFeatElm[infNcEdit_3.IndexPt1].dbA);
            if (LibraryCL.Utils.IsStringNumeric(textBoxAng_B1.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxAng_B1.Text, ref globFeatElm[infNcEdit_3.IndexPt1].dbB);

            if (globFeatElm[infNcEdit_3.IndexPt2].sTitle.StartsWith("CIRCLE")) {
                if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_X2.Text, "Double", ref errorBuf))
                    LibraryCL.Utils.New_Parse(textBoxCoord_X2.Text, ref globFeatElm[infNcEdit_3.IndexPt2].dbXe);
                if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_Y2.Text, "Double", ref errorBuf))
                    LibraryCL.Utils.New_Parse(textBoxCoord_Y2.Text, ref globFeatElm[infNcEdit_3.IndexPt2].dbYe);
                if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_Z2.Text, "Double", ref errorBuf))
                    LibraryCL.Utils.New_Parse(textBoxCoord_Z2.Text, ref globFeatElm[infNcEdit_3.IndexPt2].dbZe);
            } else {
                if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_X2.Text, "Double", ref errorBuf))
                    LibraryCL.Utils.New_Parse(textBoxCoord_X2.Text, ref globFeatElm[infNcEdit_3.IndexPt2].dbX);
                if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_Y2.Text, "Double", ref errorBuf))
                    LibraryCL.Utils.New_Parse(textBoxCoord_Y2.Text, ref globFeatElm[infNcEdit_3.IndexPt2].dbY);
                if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_Z2.Text, "Double", ref errorBuf))
                    LibraryCL.Utils.New_Parse(textBoxCoord_Z2.Text, ref globFeatElm[infNcEdit_3.IndexPt2].dbZ);
            }

            if (LibraryCL.Utils.IsStringNumeric(textBoxVec_I2.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxVec_I2.Text, ref globFeatElm[infNcEdit_3.IndexPt2].dbI);
            if (LibraryCL.Utils.IsStringNumeric(textBoxVec_J2.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxVec_J2.Text, ref globFeatElm[infNcEdit_3.IndexPt2].dbJ);
            if (LibraryCL.Utils.IsStringNumeric(textBoxVec_K2.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxVec_K2.Text, ref globFeatElm[infNcEdit_3.IndexPt2].dbK);
            if (LibraryCL.Utils.IsStringNumeric(textBoxAng_A2.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxAng_A2.Text, ref globFeatElm[infNcEdit_3.IndexPt2].dbA);
            if (LibraryCL.Utils.IsStringNumeric(textBoxAng_B2.Text, "Double", ref errorBuf))
                LibraryCL.Utils.New_Parse(textBoxAng_B2.Text, ref globFeatElm[infNcEdit_3.IndexPt2].dbB);

            // The repeat flag is copied into the settings before the error check, so it is kept
            // even when UpDate returns an error.
            if (bRepeat)
                infNcEdit_3.bRepeatProcess = true;
            else
                infNcEdit_3.bRepeatProcess = false;

            // On any parse error neither the offset nor the reversal is applied. Values parsed
            // before the error stay stored.
            if (errorBuf != "")
                return errorBuf;
            UpdateData();

            // Reversal runs after the offsets, so the reordered elements already carry the shifted
            // values.
            if (infNcEdit_3.bReverse)
                MakeReverse();
            return errorBuf;
        }
        /// <summary>
        /// Results reach the caller through the arrays shared since InputDATA. Of the three
        /// parameters only fDistOut is passed by ref, so it is the only caller variable that gets
        /// rebound, here to this form's offset array.
        /// </summary>
        public bool OutputDATA(LibraryCL.ClassVar.FeatElments[] globFeatElmOut,
                               ClassNcEdit_1.dataNcEdit_1 infNcEditOut_3,
                               ref double[] fDistOut) {

            globFeatElmOut = globFeatElm;
            infNcEditOut_3 = infNcEdit_3;
            fDistOut = fDist;

            return true;
        }
        /// <summary>
        /// The form's own copy of the repeat flag. The pin toggles it, and it reaches the settings
        /// object only in UpDate.
        /// </summary>
        public bool bRepeat;

        /// <summary>
        /// After a parse error the message box is shown and the dialog stays open. Setting
        /// DialogResult to OK closes a modal form.
        /// </summary>
        private void cmdOK_Click(System.Object sender, System.EventArgs e) {
            string errorBuf = UpDate();
            if (errorBuf != "") {
                MessageBox.Show(errorBuf, this.Text);
                return;
            }
            bExit = bReturn = true;
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// No DialogResult is set here; bReturn false together with bExit true marks the cancel.
        /// </summary>
        private void btnCANCEL_Click(System.Object sender, System.EventArgs e) {
            bReturn = false;
            bExit = true;
        }
        /// <summary>
        /// 0 for milling and 1 for turning, set in InputDATA from the header's sModeMach.
        /// </summary>
        internal int iModeMach;
        private void panelPin_Click(System.Object sender, System.EventArgs e) {
            if (bRepeat) {
                bRepeat = false;
                panelPin.BackgroundImage = global::NcEdit_1.Properties.Resources.pin_1;
            } else {
                bRepeat = true;
                panelPin.BackgroundImage = global::NcEdit_1.Properties.Resources.pin_2;
            }
        }
        /// <summary>
        /// Adds the offsets to every element in the half-open range. With IndexPt1 = 2, IndexPt2 =
        /// 5 and fDist[0] = 1, elements 2, 3 and 4 move +1 in X and element 5 is left alone.
        /// </summary>
        private bool UpdateData() {
            bool bReturn = false;

            for (int Index = IndexPt1; Index < IndexPt2; Index++) {
                // CIRCLE elements take the X/Y/Z offsets on their e and C fields, not on
                // dbX/dbY/dbZ.
                if (globFeatElm[Index].sTitle.StartsWith("CIRCLE")) {
                    globFeatElm[Index].dbXe += fDist[0];
                    globFeatElm[Index].dbYe += fDist[1];
                    globFeatElm[Index].dbZe += fDist[2];
                    globFeatElm[Index].dbCx += fDist[0];
                    globFeatElm[Index].dbCy += fDist[1];
                    globFeatElm[Index].dbCz += fDist[2];
                } else {
                    globFeatElm[Index].dbX += fDist[0];
                    globFeatElm[Index].dbY += fDist[1];
                    globFeatElm[Index].dbZ += fDist[2];
                }
                // The I, J, K, A and B offsets apply to every element in the range, arcs included.
                globFeatElm[Index].dbI += fDist[3];
                globFeatElm[Index].dbJ += fDist[4];
                globFeatElm[Index].dbK += fDist[5];
                globFeatElm[Index].dbA += fDist[6]; 
                globFeatElm[Index].dbB += fDist[7];
            }
            return bReturn;
        }
        /// <summary>
        /// Reverses the order of the range, using a scratch array so the originals are not
        /// overwritten while they are still being read. Arcs are rewritten as a feed move to the
        /// arc's e point followed by the arc with its direction and ends swapped.
        /// </summary>
        private bool MakeReverse() {
            // The scratch array gets the same size as the used part of the main array, so each
            // scratch slot lines up with the main slot of the same number.
            int iMax = globFeatElm[0].Index;
            var FeatElmRes = new LibraryCL.ClassVar.FeatElments[iMax + 1];

            var FeatElmBuf = new LibraryCL.ClassVar.FeatElments[2];

            bool bRes = false;
            int iCircle_s = 0;
            int i, k;

            // Fills FeatElmRes in reverse order. With a range of 2 to 5, Res[2] takes element 4,
            // Res[3] takes element 3 and Res[4] takes element 2.
            i = IndexPt2 - 1;
            k = IndexPt1;
            while (i >= IndexPt1) {
                FeatElmRes[k] = new LibraryCL.ClassVar.FeatElments();
                FeatElmRes[k].PreSet();
                ClassNcEdit_1.SetSelectPoint(globFeatElm, i, FeatElmRes[k]);
                i--;
                k++;
            }
            // Copies the reversed run back slot by slot into the main array.
            i = IndexPt1;
            k = 0;
            while (i < IndexPt2) {
                // An arc in the reversed run becomes two slots: i gets the feed move and i+1 gets
                // the turned-around arc.
                if (FeatElmRes[i].sTitle.StartsWith("CIRCLE")) {
                    iCircle_s = i;
                    k = 1;
                    FeatElmBuf[0] = new LibraryCL.ClassVar.FeatElments();
                    FeatElmBuf[0].PreSet();
                    ClassNcEdit_1.SetSelectPoint(FeatElmRes, i, FeatElmBuf[0]);
                    // Keeps the arc's copied data but retitles it as a straight feed whose target
                    // is the arc's e point.
                    FeatElmBuf[0].sTitle = "GOTO_FEED";
                    FeatElmBuf[0].dbX = FeatElmRes[i].dbXe;
                    FeatElmBuf[0].dbY = FeatElmRes[i].dbYe;
                    FeatElmBuf[0].dbZ = FeatElmRes[i].dbZe;
                    iCircle_s = i + 1;
                    FeatElmBuf[k] = new LibraryCL.ClassVar.FeatElments();
                    FeatElmBuf[k].PreSet();
                    ClassNcEdit_1.SetSelectPoint(FeatElmRes, i, FeatElmBuf[k]);
                    // Arc directions 2 and 3 are exchanged. Any other value stays as copied.
                    if (FeatElmRes[i].Dir_Arc == 2)
                        FeatElmBuf[1].Dir_Arc = 3;
                    else if (FeatElmRes[i].Dir_Arc == 3)
                        FeatElmBuf[1].Dir_Arc = 2;
                    // Swaps the arc's ends: the old e point becomes the l point, and the old l
                    // point becomes both the target and the e point.
                    FeatElmBuf[k].dbXl = FeatElmRes[i].dbXe;
                    FeatElmBuf[k].dbYl = FeatElmRes[i].dbYe;
                    FeatElmBuf[k].dbZl = FeatElmRes[i].dbZe;
                    FeatElmBuf[k].dbX = FeatElmBuf[k].dbXe = FeatElmRes[i].dbXl;
                    FeatElmBuf[k].dbY = FeatElmBuf[k].dbYe = FeatElmRes[i].dbYl;
                    FeatElmBuf[k].dbZ = FeatElmBuf[k].dbZe = FeatElmRes[i].dbZl;
                    // dbCk is negated together with the reversal.
                    FeatElmBuf[k].dbCk *= -1.0;
                    ClassNcEdit_1.SetSelectPoint(FeatElmBuf, 0, globFeatElm[i]);
                    // The arc is written only when slot i+1 is still inside the range. When the
                    // arc sits in the last slot, only the feed move is written.
                    if (iCircle_s < IndexPt2) ClassNcEdit_1.SetSelectPoint(FeatElmBuf, 1, globFeatElm[iCircle_s]);
                    // Together with the i++ below, scanning resumes two slots after the arc.
                    i = iCircle_s;
                } else {
                    ClassNcEdit_1.SetSelectPoint(FeatElmRes, i, globFeatElm[i]);
                }
                bRes = true;
                i++;
            }
            // The flag stays false until the checkbox next changes to checked, so a later UpDate
            // does not reverse again.
            infNcEdit_3.bReverse = false;

            return bRes;
        }
        /// <summary>
        /// The checkbox state is mirrored into the settings, and UpDate reads it after applying the
        /// offsets.
        /// </summary>
        private void checkBoxReverse_CheckedChanged(object sender, EventArgs e) {
            if (checkBoxReverse.Checked) infNcEdit_3.bReverse = true;
            else infNcEdit_3.bReverse = false;
        }
    }
}
