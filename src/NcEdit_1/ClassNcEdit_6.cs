/*
 * Trims a toolpath table of FeatElments in which element 0's Index holds the last index.
 * UpdateElments parses the typed value and clearance, then takes one of two routes. It either cuts
 * a run of elements before or after a selected point through TrimFromTo_Elements, which can add
 * CalcMath leads through ClassNcEdit_1.insertLeadInOut2Main. Or it cuts every element on one side
 * of an X, Y or Z value. Trim_Goto_Clear optionally moves the cut point to a clearance value.
 * Cutting only sets bDel, so indexes stay valid between steps until a lead merge swaps in a new
 * array.
 */
using System;

using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using LibraryCL;
using PropLibrary;

namespace NcEdit_1
{
    //---             Start Class Display  ---//
    //---    Display Current Values        ---//
    public class ClassNcEdit_6
    {
        static string sArgs = "####0.0####";
        internal int iModeMach;

        internal LibraryCL.ClassVar.FeatElments[] globFeatElm = new ClassVar.FeatElments[2];
        internal int IndexCurrent = -1;

        public static void InitGroupBoxETP(GroupBox groupBoxETP, string sTitle, int IndexCurrent)
        {
            if (!groupBoxETP.Visible) groupBoxETP.Visible = true;

            groupBoxETP.Text = "Selected Point ID = [" + IndexCurrent + "]";
        }
        public static void InitBox_Var(TextBox textBox_Var, Double dVar)
        {
            textBox_Var.Text = dVar.ToString(sArgs);
        }
        /// <summary>
        /// Returns 0 when the box does not hold a number, because dRes starts at 0 and is only
        /// overwritten on a successful parse.
        /// </summary>
        public static double GetBox_Var(TextBox textBox_Var)
        {
            Double dRes = 0;
            string sError = "";
            if (Utils.IsStringNumeric(textBox_Var.Text, "Double", ref sError)) Utils.New_Parse(textBox_Var.Text, ref dRes);
            return dRes;
        }

        /// <summary>
        /// Dispatches on IndexOpt 1 to 5 and returns false only for other values; the results of
        /// the inner calls are not passed on. globFeatElm goes by ref because a lead merge can
        /// replace the array.
        /// </summary>
        public static bool UpdateElments(int iOpt, ClassNcEdit_1.dataNcEdit_1 infNcEdit_1, bool bReverseDirection, 
                                         ref ClassVar.FeatElments[] globFeatElm, ClassVar.FeatElmentsExtra globFeatElmExtra,
                                         int IndexOpt, int IndexStart, int IndexSelectPt, int IndexEndpt, string sVal, bool bTrimClear, string textBoxTRIM_Z)
        {
            bool bOk = true;
            string sError = "";
            Double dVal = 0;
            Double dClear = 0;
            // An unparsable clearance leaves dClear at 0, since textBoxTRIM_Z is not checked
            // first. dVal likewise stays 0 when sVal is not a number.
            Utils.New_Parse(textBoxTRIM_Z, ref dClear);
            if (Utils.IsStringNumeric(sVal, "Double", ref sError)) Utils.New_Parse(sVal, ref dVal);
            switch (IndexOpt)
            {
                case 1: // Trim up to the selected point
                    // Cuts elements 0 to IndexSelectPt - 1 and keeps the selected point; the cut
                    // is skipped unless IndexSelectPt is at least 2. For example, selected point 5
                    // marks elements 0 to 4.
                    if ((IndexSelectPt- 1) > 0) 
                    {
                        TrimFromTo_Elements(iOpt, infNcEdit_1, false,
                                              0, IndexSelectPt - 1,
                                              bTrimClear, dClear,
                                              globFeatElmExtra, ref globFeatElm);
                        // Element 0 is read after the call, so it reflects the replacement table
                        // when a lead-out was merged.
                        globFeatElmExtra.Index_Seg[0] = globFeatElm[0].Index;
                    }
                    break;
                case 2: // Trim from the selected point
                    // Cuts from the point after the selection through IndexEndpt, provided such a
                    // point exists. For example, selected point 5 with last index 7 and IndexEndpt
                    // 7 marks elements 6 and 7.
                    if ((IndexSelectPt + 1) <= globFeatElm[0].Index)
                    {
                        TrimFromTo_Elements(iOpt, infNcEdit_1, true,
                                              IndexSelectPt + 1 , IndexEndpt,
                                              bTrimClear, dClear,
                                              globFeatElmExtra, ref globFeatElm);
                        globFeatElmExtra.Index_Seg[0] = globFeatElm[0].Index;
                    }
                    break;
                case 3: // Trim by X value
                    // Value trims scan the segment bounds in globFeatElmExtra, then pass
                    // IndexEndpt to Trim_Goto_Clear as the cut point with bPos false.
                    TrimByValue_Elements(bReverseDirection, 0, IndexEndpt,
                                           globFeatElmExtra, globFeatElm, true, false, false, dVal);
                    Trim_Goto_Clear(iOpt, false,
                                      0, IndexEndpt,
                                      bTrimClear, dClear,
                                      globFeatElm);
                    break;
                case 4: // Trim by Y value
                    TrimByValue_Elements(bReverseDirection, 0, IndexEndpt,
                                          globFeatElmExtra, globFeatElm,
                                          false, true, false, dVal);  // Y value
                    Trim_Goto_Clear(iOpt, false,
                                      0, IndexEndpt,
                                      bTrimClear, dClear,   
                                      globFeatElm);
                    break;
                case 5: // Trim by Z value
                    TrimByValue_Elements(bReverseDirection, 0, IndexEndpt,
                                         globFeatElmExtra, globFeatElm,
                                         false, false, true, dVal);  // Z Value
	                Trim_Goto_Clear(iOpt, false,
                                      0, IndexEndpt,
                                      bTrimClear, dClear,
                                      globFeatElm);
                    break;
                default:
                    bOk = false;
                    break;
            }
            return bOk;
        }
        //
        // Fuction Trim_elements.
        //
        public static bool TrimFromTo_Elements	(int iOpt,
                                                 ClassNcEdit_1.dataNcEdit_1 infNcEdit_1,
                                                 bool bPos,
							                     int  IndexStart,	        // Where we start.
							                     int  IndexEnd,             // Up to Index End.
                                                 bool bTrimClear,           // Clear, Goto after cut point...
                                                 double dClear,
                                                 ClassVar.FeatElmentsExtra globFeatElmExtra, 
                                                 ref ClassVar.FeatElments[] globFeatElm)
        {
            // Marks IndexStart..IndexEnd as deleted. When infNcEdit_1.iLeadInOut is positive, it
            // builds either a lead-out at IndexEnd (bPos false, leading part cut) or a lead-in at
            // IndexStart (bPos true, trailing part cut). It then applies the optional clearance
            // and merges the lead points. It returns false unless insertLeadInOut2Main reports
            // success, even though the marks and the clearance have already changed the table.
            bool bResOk=false;

	        bool[] bInsert = new bool[3];

            int[] iLeadIn=new int[10]; //InPt, InMi, InIndex, InPt2, InMi2, InIndex2, 
                                          //OutPt, OutMi, OutIndex, OutPt2, OutMi2, OutIndex2;
            int[] iLeadOut = new int[10];

            ClassVar.FeatElments[] globTempLeadIn    = new ClassVar.FeatElments[2];
            ClassVar.FeatElments[] globTempLeadOut   = new ClassVar.FeatElments[2];
            ClassVar.FeatElments[] gFeatElmNew= new ClassVar.FeatElments[2];

	        for (int iLoop = IndexStart; iLoop <= IndexEnd; iLoop++)
	        {
		        if (iLoop > -1) globFeatElm[iLoop].bDel = true;
	        }

	        if (!bPos)   //from First Point To Here(Up to This Point)
	        {
		        if (infNcEdit_1.iLeadInOut > 0)
		        {
			        bInsert[1]   = true;
			        iLeadOut[0]  = IndexEnd;
			        iLeadOut[1]  = IndexEnd+1;
			        iLeadOut[3]  = IndexEnd;
			        // The cut's last element stays as the lead-out anchor. makeLeadOut reads
			        // IndexEnd + 1 for the heading, so that element must exist.
			        globFeatElm[iLeadOut[3]].bDel = false;
			        CalcMath.makeLeadOut(false, iLeadOut[3], infNcEdit_1,
                                         ref iLeadOut[2], ref globFeatElm, ref globTempLeadOut);
			        globFeatElm[IndexStart].bDel = false;
			        globFeatElm[iLeadOut[0]].dbZ = globFeatElm[0].dbZ;
		        }
	        }
	        else
	        {
		        if (infNcEdit_1.iLeadInOut > 0)
		        {
			        bInsert[0]   = true;
			        iLeadIn[0]  = IndexStart;
			        iLeadIn[1]  = IndexStart + 1;
			        iLeadIn[3]  = IndexStart;
			        // makeLeadIn reads IndexStart - 2 and IndexStart - 1, so a straight anchor
			        // needs IndexStart of at least 2. The element it rewrites at IndexStart stays
			        // deleted and only takes element 0's Z.
			        CalcMath.makeLeadIn(false, iLeadIn[3], infNcEdit_1,
                                        ref iLeadIn[2], ref globFeatElm, ref globTempLeadIn);
			        globFeatElm[IndexStart].bDel = true;
			        globFeatElm[IndexStart].dbZ  = globFeatElm[0].dbZ;
		        }
	        }

	        // Clear
	        if (iOpt > 0)
	        {
                Trim_Goto_Clear(iOpt, bPos, IndexStart, IndexEnd,
                                bTrimClear, dClear, globFeatElm);
	        }
	        // insert leadin and or leadout at the main element table.
	        if (bInsert[0] && bInsert[1])
	        {		// Both true insert Leadin and leadout.
                    // gFeatElmNew starts as the same array object, not a copy. Only a new array
                    // returned through the ref parameter stays apart from globFeatElm until it is
                    // adopted below.
                    gFeatElmNew = globFeatElm;
                    bResOk = ClassNcEdit_1.insertLeadInOut2Main (0, iLeadIn, iLeadOut, 
                                                                    globTempLeadIn, globTempLeadOut, ref gFeatElmNew);
	        }
	        else if (bInsert[0] && !(bInsert[1]))
	        {		// Just insert leadin only
		            gFeatElmNew = globFeatElm;
		            iLeadIn[0]=IndexStart-1;
		            iLeadIn[1]=IndexStart;
		            bResOk = ClassNcEdit_1.insertLeadInOut2Main(1, iLeadIn, iLeadOut, 
                                                                   globTempLeadIn, globTempLeadOut, ref gFeatElmNew);
	        }
	        else if (!bInsert[0] && bInsert[1])
	        {
		        //insert leadout only
                gFeatElmNew = globFeatElm;
                bResOk = ClassNcEdit_1.insertLeadInOut2Main(2, iLeadIn, iLeadOut, 
                                                               globTempLeadIn, globTempLeadOut, ref gFeatElmNew);
	        }
	        // A merged table is adopted only when its element 0 still reports a positive last
	        // index.
	        if (bResOk && gFeatElmNew[0].Index > 0)
	        {
	            globFeatElm = gFeatElmNew;
	        }
	        return bResOk;
        }
	    //---------------------------------
	    /// Trims from the table a value (x, y, z)
	    public static bool TrimByValue_Elements(bool bReverseDirection, 
						                        int IndexStart, 
						                        int IndexEnd,
                                                ClassVar.FeatElmentsExtra globFeatElmExtra, 
						                        ClassVar.FeatElments[] globFeatElm,
						                        bool bX, bool bY, bool bZ, Double dVal)
	    {
	        // Walks the table segment by segment. Segment 0 covers 0..Index_Seg[0]; for each later
	        // segment the start adds the previous entry and the end adds the current one. With
	        // Index_Seg {7,4} and IndexFeat 1, it scans 0..7 and then 7..11.
	        bool bOk=false;
	        int IndexSegment, iLoop;
	        int index_1 = 0;
	        int iLoopEnd = globFeatElmExtra.Index_Seg[0];

            // Start from each segment.
	        for (IndexSegment = 0; IndexSegment <= globFeatElmExtra.IndexFeat; IndexSegment++)
	        {
		        if (IndexSegment > 0) 
		        {
			        index_1 = index_1 + globFeatElmExtra.Index_Seg[IndexSegment-1];
			        iLoopEnd  = index_1 + globFeatElmExtra.Index_Seg[IndexSegment];
		        }

		        for (iLoop = index_1; iLoop <= iLoopEnd; iLoop++)
		        {
			        // Elements already deleted are skipped, and only the first set flag among bX,
			        // bY and bZ applies.
			        if (!globFeatElm[iLoop].bDel)
			        {
				        if (bX)
				        {
					        // Example on the example path as one segment ending at 7, with dVal 15
					        // on X. The forward test marks elements 0, 1 and 2 (X 0, 0, 10), and
					        // the reverse test marks elements 3 to 7 (X 20 and 30).
					        if (bReverseDirection)
					        {
						        if (globFeatElm[iLoop].dbX >= dVal) globFeatElm[iLoop].bDel = true;
					        }
					        else
					        {
						        if (globFeatElm[iLoop].dbX <= dVal) globFeatElm[iLoop].bDel = true;
					        }
				        }
				        else if (bY)
				        {
					        if (bReverseDirection)
					        {
						        if (globFeatElm[iLoop].dbY >= dVal) globFeatElm[iLoop].bDel = true;
					        }
					        else
					        {
						        if (globFeatElm[iLoop].dbY <= dVal) globFeatElm[iLoop].bDel = true;
					        }
				        }
				        else if (bZ)
				        {
					        if (bReverseDirection)
					        {
						        if (globFeatElm[iLoop].dbZ >= dVal) globFeatElm[iLoop].bDel = true;
					        }
					        else
					        {
						        if (globFeatElm[iLoop].dbZ <= dVal) globFeatElm[iLoop].bDel = true;
					        }
				        }
			        }
		        }
	        }
	        return bOk;
	    }

	    //---------------------------------
	    public static bool Trim_Goto_Clear(int iOpt, bool bPos, int IndexStart, int IndexEnd,
						                    bool bTrimClear, Double dClear, 
                                            ClassVar.FeatElments[] globFeatElm)
	    {
            // Does nothing unless bTrimClear is set. For a leading cut (bPos false) the cut point
            // is IndexEnd, and the next element becomes a rapid (IndexEnd itself at the table
            // end); element 0 is the one dropped in Z mode. For a trailing cut the point is the
            // element before IndexStart, clamped to 0, and the last element is dropped. iOpt 1, 2
            // or 3 sets X, Y or Z to dClear and copies the other two axes from IndexRapid when
            // IndexRapid is above 0.
            bool bOk = false;
	        int IndexPt=-1, IndexMi=-1, IndexRapid=-1;
	        if (bTrimClear)
	        {
		        if (!bPos)	// Positive = False  Negative = True
		        {
			        IndexPt    = IndexEnd;  //start index for Clear
			        IndexMi    = 0;		    // End Point 
			        if (IndexEnd < globFeatElm[0].Index)
				        IndexRapid = IndexEnd + 1;  // if Goto before goback position.
			        else
				        IndexRapid = IndexEnd; // If Goto is last position
			        globFeatElm[IndexRapid].sTitle = "GOTO_RAPID";
		        }
		        else
		        {
			        IndexPt = IndexStart - 1;           // Goto position
			        if (IndexPt < 0) IndexPt = 0;

			        // IndexRapid stays -1 when the cut point is 0. The > 0 tests below also
			        // exclude index 0, so nothing is copied in either case.
			        if (IndexPt > 0) IndexRapid = IndexPt - 1;
			
			        IndexMi    = globFeatElm[0].Index;	// End Point delete
		        }

		        switch (iOpt)
		        {
			        case 1:	// Clear value to X
				        globFeatElm[IndexPt].dbX = dClear;
                        if (IndexRapid > 0)
                        {
                            globFeatElm[IndexPt].dbZ = globFeatElm[IndexRapid].dbZ;
                            globFeatElm[IndexPt].dbY = globFeatElm[IndexRapid].dbY;
                        }
				        break;
			        case 2:	// Clear value to Y
				        globFeatElm[IndexPt].dbY = dClear;
                        if (IndexRapid > 0)
                        {
                            globFeatElm[IndexPt].dbZ = globFeatElm[IndexRapid].dbZ;
				            globFeatElm[IndexPt].dbX = globFeatElm[IndexRapid].dbX;
                        }
				        break;
			        // Worked case: leading cut, IndexEnd 4, last index 7, dClear 50. Element 5
			        // becomes a rapid, and element 4 becomes a rapid at Z 50 using element 5's X,Y
			        // (30,20 on the example path). Element 0 is marked deleted.
			        case 3:	// Clear value to Z
				        globFeatElm[IndexPt].dbZ = dClear;
                        if (IndexRapid > 0)
                        {
				            globFeatElm[IndexPt].dbX = globFeatElm[IndexRapid].dbX;
				            globFeatElm[IndexPt].dbY = globFeatElm[IndexRapid].dbY;
                        }
		                globFeatElm[IndexPt].sTitle = "GOTO_RAPID";
		                globFeatElm[IndexMi].bDel    = true;		// Last Point Delete.
				        break;
		        }
	        }
	        return bOk;
	    }

	    // Alg Get Curret Feature Number
	    public static int GetFeatNum(ClassVar.FeatElmentsExtra globFeatElmExtra, ClassVar.FeatElments[] globFeatElm, int IndexPt)
	    {
	        // Finds the segment that holds IndexPt, using the same bounds as TrimByValue_Elements.
	        // With Index_Seg {7,4} and IndexFeat 1, IndexPt 9 returns 1, and IndexPt 7 returns 0
	        // because the first segment matches first. Returns -1 when no segment covers IndexPt.
	        int iValue = -1;
	        int IndexSegment, iLoop;
	        int iLoopNumTimes = globFeatElmExtra.Index_Seg[0];

	        int index_1 = 0, index_2=0;

	        // Start from each segment.
	        for (IndexSegment = 0; IndexSegment <= globFeatElmExtra.IndexFeat; IndexSegment++)
	        {
		        // Actual Feature.

		        if (IndexSegment > 0)
		        {
			        index_1 = index_1 + globFeatElmExtra.Index_Seg[IndexSegment - 1];
			        index_2 = index_1;
			        iLoopNumTimes = globFeatElmExtra.Index_Seg[IndexSegment];
		        }

		        for (iLoop = 0; iLoop <= iLoopNumTimes; iLoop++)
		        {
			        if (index_2 == IndexPt)
			        { 
				        iValue = IndexSegment;
				        return iValue;
			        }
			        index_2 ++;
		        }
	        }
	        return iValue;
	    }
        //functions end...

    }
    //---             End Class Display  ---//

} ///--- End Namespace ---///
