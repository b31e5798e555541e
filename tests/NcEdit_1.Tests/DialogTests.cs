/*
 * Opens the WinForms dialogs formNcEdit_1, formNcEdit_3, formNcEdit_4 and formNcVerify on the
 * TestPath without a user: each is loaded with InputDATA, its boxes are filled in code, its accept
 * button is clicked, and then the path elements and settings are checked. Several tests first
 * enter a non-number and expect an error window and a false bReturn. They then correct the field
 * and press OK again on the same dialog, which is still open. Private controls are reached by
 * reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using LibraryCL;
using Xunit;

namespace NcEdit_1.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Needs an AcceptButton on the dialog, because with none the cast yields null and
        /// PerformClick throws NullReferenceException.
        /// </summary>
        private static void PressOk(Form formDialog)
        {
            formDialog.Show();
            ((Button)formDialog.AcceptButton).PerformClick();
            formDialog.Close();
        }

        /// <summary>
        /// Clicks OK while a 100 ms timer looks for a second open form with the dialog's caption,
        /// then closes that form and reports whether it appeared.
        /// </summary>
        private static bool PressOkPastError(Form formDialog)
        {
            bool bShown = false;
            Timer timerClose = new Timer();
            timerClose.Interval = 100;
            // This Timer raises Tick on the test thread, so it can only fire while the error
            // window holds PerformClick inside its own message loop. If PerformClick returned
            // first, the timer would be stopped and false returned.
            timerClose.Tick += (sender, e) =>
            {
                foreach (Form formOpen in Application.OpenForms)
                {
                    if (formOpen != formDialog && formOpen.Text == formDialog.Text)
                    {
                        bShown = true;
                        timerClose.Stop();
                        formOpen.Close();
                        break;
                    }
                }
            };
            timerClose.Start();
            formDialog.Show();
            ((Button)formDialog.AcceptButton).PerformClick();
            timerClose.Stop();
            // The dialog is left open so the test can correct the field and press OK again.
            return bShown;
        }

        private static T Field<T>(Form formDialog, String sName)
        {
            // GetField returns null for a name that doesn't exist, so a misspelt name throws
            // NullReferenceException here.
            return (T)formDialog.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(formDialog);
        }

        [Fact]
        public void FormNcEdit_1_Ok_WritesTheFieldsBackIntoThePathAndSettings()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            // IndexPt1 2 and IndexPt2 5 choose the points shown in the 1 and 2 boxes, X 10 and X
            // 30.
            ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = TestPath.Settings(2, 5, 2);
            globFeatElm[0].iClear_Dir = 2;

            formNcEdit_1 formDialog = new formNcEdit_1();
            formDialog.InputDATA(globFeatElm, "Milling", infNcEdit_1);
            // The expected text is built with the dialog's own format, so it matches any culture's
            // separators.
            Assert.Equal((10.0).ToString("#,####0.0000"), formDialog.textBoxCoord_X1.Text);
            Assert.Equal((30.0).ToString("#,####0.0000"), formDialog.textBoxCoord_X2.Text);
            Assert.True(infNcEdit_1.bFast2Feed);

            formDialog.textBoxFeed.Text = "abc";
            Assert.True(PressOkPastError(formDialog));
            Assert.False(formDialog.bReturn);
            formDialog.textBoxCoord_X1.Text = "11.5";
            formDialog.textBoxCoord_Z2.Text = "-2";
            formDialog.textBoxDist.Text = "80";
            formDialog.textBoxFeed.Text = "250";
            formDialog.textBoxFast2Feed.Text = "5";
            formDialog.comboBoxModEdit.SelectedIndex = 1;
            formDialog.bRepeat = true;
            PressOk(formDialog);

            // X1 writes to element 2's X and Z2 to element 5's Z. The distance box goes to fZclear
            // and Fast2Feed to fFast2Feed, and bFast2Feed ends false.
            Assert.True(formDialog.bReturn);
            Assert.Equal(11.5, globFeatElm[2].dbX);
            Assert.Equal(-2, globFeatElm[5].dbZ);
            Assert.Equal(80f, infNcEdit_1.fZclear);
            Assert.Equal(250f, infNcEdit_1.fFeedRate);
            Assert.Equal(5f, infNcEdit_1.fFast2Feed);
            Assert.False(infNcEdit_1.bFast2Feed);
            Assert.True(infNcEdit_1.bRepeatProcess);
            Assert.Equal(2, globFeatElm[0].iClear_Dir);
        }

        [Fact]
        public void FormNcEdit_1_TurningMode1_DisablesTheYFields_ClearsAlongX_AndKeepsFastMoves()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = TestPath.Settings(2, 5, 1);
            globFeatElm[0].iClear_Dir = 2;

            formNcEdit_1 formDialog = new formNcEdit_1();
            formDialog.InputDATA(globFeatElm, "Turning", infNcEdit_1);
            Assert.False(formDialog.textBoxCoord_Y1.Enabled);
            Assert.False(formDialog.textBoxVec_K2.Enabled);
            Assert.False(formDialog.textBoxAng_A2.Enabled);
            Assert.True(formDialog.textBoxCoord_Z1.Enabled);
            PressOk(formDialog);

            // In Turning, iClear_Dir is rewritten from 2 to 1 and the distance label reads as a
            // delta; in milling it kept the 2.
            Assert.Equal(1, globFeatElm[0].iClear_Dir);
            Assert.False(infNcEdit_1.bFast2Feed);
            Assert.Equal(1, formDialog.comboBoxModEdit.SelectedIndex);
            Assert.Equal("Delta Distance[D]", Field<Label>(formDialog, "lblDist").Text);
        }

        [Fact]
        public void FormNcEdit_3_Ok_ShiftsTheStretchByTheDeltas()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            double[] fDist = new double[10];

            formNcEdit_3 formDialog = new formNcEdit_3();
            // Points are given as 5 then 2, high before low. The X delta ends up in fDist[0].
            formDialog.InputDATA(globFeatElm, TestPath.Settings(5, 2, 2), fDist);
            formDialog.textBoxDist_X.Text = "1";
            formDialog.textBoxDist_Z.Text = "abc";
            Assert.True(PressOkPastError(formDialog));
            Assert.False(formDialog.bReturn);
            formDialog.textBoxDist_Z.Text = "-3";
            PressOk(formDialog);

            Assert.True(formDialog.bReturn);
            // Elements 2 and 3 move from X 10 and 20 to 11 and 21, and element 3's Z goes to -3.
            // The arc keeps dbX 30 but moves its Xe to 31, Cx to 21 and Ze to -3. Elements 1 and 5
            // keep X 0 and 30.
            Assert.Equal(new[] { 0.0, 11, 21, 30, 30 }, new[] { globFeatElm[1].dbX, globFeatElm[2].dbX, globFeatElm[3].dbX, globFeatElm[4].dbX, globFeatElm[5].dbX });
            Assert.Equal(-3, globFeatElm[3].dbZ);
            Assert.Equal(31, globFeatElm[4].dbXe);
            Assert.Equal(21, globFeatElm[4].dbCx);
            Assert.Equal(-3, globFeatElm[4].dbZe);
            Assert.Equal(0, globFeatElm[5].dbZ);
            Assert.Equal(1, fDist[0]);
        }

        [Fact]
        public void FormNcEdit_3_Reverse_RunsTheStretchBackwards()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();

            formNcEdit_3 formDialog = new formNcEdit_3();
            formDialog.InputDATA(globFeatElm, TestPath.Settings(2, 5, 2), new double[10]);
            Field<CheckBox>(formDialog, "checkBoxReverse").Checked = true;
            PressOk(formDialog);

            // Elements 2 to 4 run backwards. Element 2 becomes a GOTO_FEED at the arc's end (30,
            // 10), element 3 the arc back to (20, 0) with Dir_Arc 3 turned to 2, and element 4 the
            // line to (10, 0).
            Assert.Equal("GOTO_FEED", globFeatElm[1].sTitle);
            Assert.Equal(0, globFeatElm[1].dbX);
            Assert.Equal("GOTO_FEED", globFeatElm[2].sTitle);
            Assert.Equal(30, globFeatElm[2].dbX);
            Assert.Equal(10, globFeatElm[2].dbY);
            Assert.Equal("CIRCLE", globFeatElm[3].sTitle);
            Assert.Equal(2, globFeatElm[3].Dir_Arc);
            Assert.Equal(20, globFeatElm[3].dbXe);
            Assert.Equal(0, globFeatElm[3].dbYe);
            Assert.Equal(10, globFeatElm[4].dbX);
            Assert.Equal(20, globFeatElm[5].dbY);

            globFeatElm = TestPath.Build();
            formDialog = new formNcEdit_3();
            formDialog.InputDATA(globFeatElm, TestPath.Settings(4, 6, 2), new double[10]);
            Field<CheckBox>(formDialog, "checkBoxReverse").Checked = true;
            PressOk(formDialog);

            // When the stretch starts on the arc (points 4 to 6), element 4 ends at (30, 20),
            // element 5 becomes a GOTO_FEED at the arc's end (30, 10), and element 6 stays a GOTO
            // at (30, 30).
            Assert.Equal(new[] { 30.0, 20, 30, 10, 30, 30 }, new[] { globFeatElm[4].dbX, globFeatElm[4].dbY, globFeatElm[5].dbX, globFeatElm[5].dbY, globFeatElm[6].dbX, globFeatElm[6].dbY });
            Assert.Equal(new[] { "GOTO_FEED", "GOTO" }, new[] { globFeatElm[5].sTitle, globFeatElm[6].sTitle });
        }

        [Fact]
        public void FormNcEdit_4_Ok_WritesAnArcsPointCentreAndRadius()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();

            formNcEdit_4 formDialog = new formNcEdit_4();
            formDialog.InputDATA(globFeatElm, 4);
            Assert.Equal((10.0).ToString("####0.0####"), formDialog.textBoxRadius.Text);
            formDialog.textBoxCoord_X.Text = "31";
            formDialog.textBoxCenter_Y.Text = "9";
            formDialog.textBoxVec_Kc.Text = "1";
            formDialog.textBoxRadius.Text = "11";
            PressOk(formDialog);

            Assert.True(formDialog.bReturn);
            // For the arc, the X box edits the end point, so 31 lands in dbXe rather than dbX.
            Assert.Equal(31, globFeatElm[4].dbXe);
            Assert.Equal(9, globFeatElm[4].dbCy);
            Assert.Equal(1, globFeatElm[4].dbCk);
            Assert.Equal(11, globFeatElm[4].dbR);
        }

        [Fact]
        public void FormNcEdit_4_NonNumberField_LeavesThatValueAsItWas()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();

            formNcEdit_4 formDialog = new formNcEdit_4();
            formDialog.InputDATA(globFeatElm, 3);
            formDialog.textBoxCoord_X.Text = "abc";
            formDialog.textBoxCoord_Y.Text = "";
            formDialog.textBoxCoord_Z.Text = "4";
            formDialog.textBoxRadius.Text = "7";
            Assert.True(PressOkPastError(formDialog));
            formDialog.Close();

            // The valid Z of 4 is still written, the bad X and empty Y keep 20 and 0, and the
            // radius 7 typed in is not applied.
            Assert.False(formDialog.bReturn);
            Assert.Equal(20, globFeatElm[3].dbX);
            Assert.Equal(0, globFeatElm[3].dbY);
            Assert.Equal(4, globFeatElm[3].dbZ);
            Assert.Equal(0, globFeatElm[3].dbR);
        }

        [Fact]
        public void FormNcVerify_ShowsTheArc_WritesEdits_AndOutputsTheMode()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            bool bRepeatProcess = true;
            int iMode = -1;

            formNcVerify formDialog = new formNcVerify();
            // These settings show the arc at element 4 (centre X 20, direction 3), while the Y1
            // box writes back to element 2.
            formDialog.InputDATA(globFeatElm, TestPath.Settings(2, 4, 2), false, 2);
            Assert.Equal("Arc/Circle", formDialog.textBoxType.Text);
            Assert.Equal("CIRCLE", formDialog.textBoxTitle.Text);
            Assert.Equal("3", formDialog.textBoxDirection.Text);
            Assert.Equal((20.0).ToString("#,####0.0000"), formDialog.textBoxCenter_X.Text);
            formDialog.textBoxRadius.Text = "abc";
            Assert.True(PressOkPastError(formDialog));
            Assert.False(formDialog.bReturn);
            formDialog.textBoxDirection.Text = "2";
            formDialog.textBoxRadius.Text = "12";
            formDialog.textBoxCoord_Y1.Text = "1";
            PressOk(formDialog);

            // OutputDATA hands back mode 2 and turns bRepeatProcess from true to false; null is
            // passed for its second argument.
            Assert.True(formDialog.OutputDATA(globFeatElm, null, ref bRepeatProcess, ref iMode));
            Assert.Equal(2, iMode);
            Assert.False(bRepeatProcess);
            Assert.Equal(2, globFeatElm[4].Dir_Arc);
            Assert.Equal(12, globFeatElm[4].dbR);
            Assert.Equal(1, globFeatElm[2].dbY);
        }
    }
}
