/*
 * Moves values between one FeatElments and the point-editing controls of a form. InitBox_Var
 * writes a number into a text box, and UpDateBox reads the edited boxes back into the element.
 * InitGroupBoxETP shows and captions a group box, and CloseGroupBoxETP hides a tab control. Every
 * read is guarded, so text that does not parse leaves the field as it was instead of throwing.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

using LibraryCL;
using PropLibrary;

namespace NcEdit_1
{
    //---             Start Class Display  ---//
    //---    Display Current Values        ---//
    public class ClassNcEdit_5
    {
        /// <summary>
        /// Custom format with at least one digit on each side of the decimal point and up to five
        /// decimals, so 12 shows as "12.0" and 0.123456 as "0.12346".
        /// </summary>
        static string sArgs = "####0.0####";
        internal int iModeMach;

        internal LibraryCL.ClassVar.FeatElments[] globFeatElm = new ClassVar.FeatElments[2];
        internal int IndexCurrent = -1;

        public static void InitGroupBoxETP(GroupBox groupBoxETP, string sTitle, int IndexCurrent)
        {
            if (!groupBoxETP.Visible) groupBoxETP.Visible = true;
            
            // The box is only unhidden if it is hidden, then captioned with the index, for example
            // "Selected Point ID = [4]".
            groupBoxETP.Text = "Selected Point ID = [" + IndexCurrent + "]";
        }
        public static void InitBox_Var(TextBox textBox_Var, Double dVar)
        {
            textBox_Var.Text = dVar.ToString(sArgs);
        }
        public static void CloseGroupBoxETP(TabControl tabControl_Api)
        {
            if (tabControl_Api.Visible) tabControl_Api.Visible = false;
        }

        /// <summary>
        /// Reads a point edit back into globFeatElm, storing each box only when its text parses as
        /// a Double in the current culture, so a blank or mistyped box keeps the old value.
        /// Elements whose sTitle starts with CIRCLE get the coordinate boxes in dbXe/dbYe/dbZe,
        /// plus the centre, centre-vector and radius boxes. Other elements get the coordinates in
        /// dbX/dbY/dbZ, and the arc boxes are ignored. textBoxDirection is written, not read.
        /// </summary>
        public static void UpDateBox(ClassVar.FeatElments globFeatElm,
               TextBox  textBoxCoord_X, TextBox  textBoxCoord_Y,    TextBox  textBoxCoord_Z,
	           TextBox  textBoxVec_I,   TextBox  textBoxVec_J,      TextBox  textBoxVec_K,
	           TextBox  textBoxAng_A,   TextBox  textBoxAng_B,      TextBox  textBoxAng_C,
	           TextBox  textBoxCenter_X, TextBox  textBoxCenter_Y,  TextBox  textBoxCenter_Z,
	           TextBox  textBoxVec_Ic,   TextBox  textBoxVec_Jc,    TextBox  textBoxVec_Kc,
	           TextBox  textBoxRadius,   TextBox textBoxDirection)
        {
        // Receives the message of each failed check, but only the pass or fail result of each
        // check is used.
        string sError = "";

        // Requires sTitle to be non-null, which PreSet ensures.
        if (globFeatElm.sTitle.StartsWith("CIRCLE"))
            {
              if (Utils.IsStringNumeric(textBoxCoord_X.Text, "Double", ref sError)) Utils.New_Parse(textBoxCoord_X.Text, ref globFeatElm.dbXe);
              if (Utils.IsStringNumeric(textBoxCoord_Y.Text, "Double", ref sError)) Utils.New_Parse(textBoxCoord_Y.Text, ref globFeatElm.dbYe);
              if (Utils.IsStringNumeric(textBoxCoord_Z.Text, "Double", ref sError)) Utils.New_Parse(textBoxCoord_Z.Text, ref globFeatElm.dbZe);
            }
            else
            {
                if (Utils.IsStringNumeric(textBoxCoord_X.Text, "Double", ref sError)) Utils.New_Parse(textBoxCoord_X.Text, ref globFeatElm.dbX);
	            if (Utils.IsStringNumeric(textBoxCoord_Y.Text, "Double", ref sError)) Utils.New_Parse(textBoxCoord_Y.Text, ref globFeatElm.dbY);
	            if (Utils.IsStringNumeric(textBoxCoord_Z.Text, "Double", ref sError)) Utils.New_Parse(textBoxCoord_Z.Text, ref globFeatElm.dbZ);
            }
	            // The vector and angle boxes are read for every element type.
	            if (Utils.IsStringNumeric(textBoxVec_I.Text, "Double", ref sError)) Utils.New_Parse(textBoxVec_I.Text, ref globFeatElm.dbI);
	            if (Utils.IsStringNumeric(textBoxVec_J.Text, "Double", ref sError)) Utils.New_Parse(textBoxVec_J.Text, ref globFeatElm.dbJ);
	            if (Utils.IsStringNumeric(textBoxVec_K.Text, "Double", ref sError)) Utils.New_Parse(textBoxVec_K.Text, ref globFeatElm.dbK);

	            if (Utils.IsStringNumeric(textBoxAng_A.Text, "Double", ref sError)) Utils.New_Parse(textBoxAng_A.Text, ref globFeatElm.dbA);
	            if (Utils.IsStringNumeric(textBoxAng_B.Text, "Double", ref sError)) Utils.New_Parse(textBoxAng_B.Text, ref globFeatElm.dbB);
	            if (Utils.IsStringNumeric(textBoxAng_C.Text, "Double", ref sError)) Utils.New_Parse(textBoxAng_C.Text, ref globFeatElm.dbC);

	            // Copy Data to internal variable.
	            if (globFeatElm.sTitle.StartsWith("CIRCLE"))
	            {
	            if (Utils.IsStringNumeric(textBoxCenter_X.Text, "Double", ref sError)) Utils.New_Parse(textBoxCenter_X.Text, ref globFeatElm.dbCx);
	            if (Utils.IsStringNumeric(textBoxCenter_Y.Text, "Double", ref sError)) Utils.New_Parse(textBoxCenter_Y.Text, ref globFeatElm.dbCy);
	            if (Utils.IsStringNumeric(textBoxCenter_Z.Text, "Double", ref sError)) Utils.New_Parse(textBoxCenter_Z.Text, ref globFeatElm.dbCz);

		            if (Utils.IsStringNumeric(textBoxVec_Ic.Text, "Double", ref sError)) Utils.New_Parse(textBoxVec_Ic.Text, ref globFeatElm.dbCi);
		            if (Utils.IsStringNumeric(textBoxVec_Jc.Text, "Double", ref sError)) Utils.New_Parse(textBoxVec_Jc.Text, ref globFeatElm.dbCj);
		            if (Utils.IsStringNumeric(textBoxVec_Kc.Text, "Double", ref sError)) Utils.New_Parse(textBoxVec_Kc.Text, ref globFeatElm.dbCk);

		            if (Utils.IsStringNumeric(textBoxRadius.Text, "Double", ref sError)) Utils.New_Parse(textBoxRadius.Text, ref globFeatElm.dbR);
                    // The direction box is set from Dir_Arc: 2 shows as G02 and 3 as G03, and any
                    // other value leaves the box text unchanged.
                    if (globFeatElm.Dir_Arc == 2)
                        textBoxDirection.Text = "G02";
                    else if (globFeatElm.Dir_Arc == 3)
                        textBoxDirection.Text = "G03";
	            }      
        }
    }
    //---             End Class Display  ---//

}
