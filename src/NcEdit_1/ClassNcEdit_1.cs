/*
 * Edits a machining tool-path held as an array of FeatElments, in which element 0 also carries
 * list-wide data: the last used slot (Index), the count of pending inserts (IndexInsert), the
 * clearance axis (iClear_Dir) and the home Z. A dataNcEdit_1 instance holds the edit settings and
 * the selected-point list that the helpers read. UpdateElments orders the two chosen indices and
 * dispatches. Modes 1 and 2 rebuild the array in UpdateElmentsMode1, which inserts copies of the
 * start and end points and hands the span between them to LoopBetween; LoopBetween shifts or sets
 * the clearance, flags points for deletion and optionally merges lead-in and lead-out segments
 * through insertLeadInOut2Main and CopyGruopSegments. Mode 3 edits in place. Other entry points
 * delete, re-height, move, insert or reverse points. Points are hidden by setting bDel rather than
 * being removed, and methods that rebuild the array hand the new one back through a ref parameter.
 */
using LibraryCL;
using PropLibrary;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FeatElments = LibraryCL.ClassVar.FeatElments;
using FeatElmentsExtra = LibraryCL.ClassVar.FeatElmentsExtra;

namespace NcEdit_1
{
    /// <summary>
    /// Stateless static helpers plus one nested settings type; every method takes the element array
    /// and the settings explicitly, so call order matters only through what each call leaves in
    /// those arrays.
    /// </summary>
    public class ClassNcEdit_1
    {
        internal int IndexCurrent = -1;

        /// <summary>
        /// Custom .NET numeric format with at least one digit on each side of the point and up to
        /// five decimals, so 3 shows as "3.0" and 1.234567 as "1.23457".
        /// </summary>
        private static String sArgs = "####0.0####";
        /// <summary>
        /// Settings and selection state for one edit session, filled with defaults by PreSet and
        /// read by UpdateElments, the selected-point helpers and LoopBetween.
        /// </summary>
        public class dataNcEdit_1
        {
            public Boolean bRepeatProcess;
            /// <summary>
            /// When true, mode 3 turns the start move into a feed move with the new feed line, and
            /// LoopBetween leaves interior GOTO moves as they are instead of turning them into
            /// rapids.
            /// </summary>
            public Boolean bFast2Feed;
            public Boolean bDeBug;

            /// <summary>
            /// Written into the "FEDRAT / rate,  unit" line that mode 3 attaches to the move it
            /// switches to feed.
            /// </summary>
            public float fFeedRate;
            /// <summary>
            /// Passed to changeClearance for every element in the edited span: added as an offset
            /// when Opt is below 2 or on the X and Y axes, written as an absolute Z when Opt is 2
            /// or more.
            /// </summary>
            public float fZclear;
            public float fZclearOri;
            public float fFast2Feed;
            public float fRadLeadInOut;
            public int IndexPtCurr;
            /// <summary>
            /// IndexPt1 and IndexPt2 bound the span to edit and may be given in either order;
            /// UpdateElments sorts them, and mode 3 writes the possibly shortened end back into
            /// IndexPt2.
            /// </summary>
            public int IndexPt1;
            public int IndexPt2;
            /// <summary>
            /// Selects the UpdateElments path: 1 runs UpdateElmentsMode1 with Opt 1, 3 runs
            /// UpdateElmentsMode3, and any other value runs UpdateElmentsMode1 with Opt 2.
            /// </summary>
            public int IndexMod;
            public int IndexSeg;
            /// <summary>
            /// Only compared with 4 in the shown code: at 4, mode 3 drops an end point that is a
            /// CIRCLE from the span instead of retitling it.
            /// </summary>
            public int iNcEditOpt;
            public Boolean[] bLeadInOut = new Boolean[10];
            /// <summary>
            /// Any value above 0 makes LoopBetween build a lead-in at the span start and a lead-out
            /// at its end.
            /// </summary>
            public int iLeadInOut;
            public int[] IndexPts = new int[10];
            /// <summary>
            /// Slot 0 holds the count of selected element indices, which occupy slots 1 to count; a
            /// count of -1 means nothing has been selected yet.
            /// </summary>
            public long[] IdSelectedPts = new long[1000];
            public long[] IdShowPts = new long[1000];
            public int[] IdShowPt_S = new int[1000];
            public int[] IdShowPt_E = new int[1000];
            public double dRadToler;
            public Boolean[] bPts = new Boolean[10];
            public Boolean bReverse;
            public Boolean bFirst;
            public Boolean bReverseDirection;
            public Boolean bAni;
            //__________________________________________

            public void PreSet()
            {
                // Resets every setting to its start value; this must run before the selected-point
                // helpers, because they test IdSelectedPts[0] against -1.
                this.iNcEditOpt = -1;
                this.IndexSeg = -1;

                this.bFirst = false;
                this.bRepeatProcess = false;
                this.bFast2Feed = false;
                this.bDeBug = false;

                this.IndexPt1 = 0;
                this.IndexPt2 = 100;
                this.IndexMod = 2;

                // The working clearance and the stored original clearance both start at 127, so a
                // first edit without user input already moves the span by or to 127.
                this.fZclearOri = this.fZclear = 127;
                this.fFeedRate = 100;
                this.fFast2Feed = 0;

                this.IndexPtCurr = -1;
                this.iLeadInOut = 0;
                this.bLeadInOut[0] = this.bLeadInOut[1] = false;
                this.fRadLeadInOut = 0;
                this.dRadToler = 10;

                for (int i = 0; i < 10; i++)
                {
                    this.IndexPts[i] = -1;
                }
                this.IndexPts[3] = -100;
                // The four id lists are only marked empty through their slot 0 (-1); older entries
                // in the other slots stay in place and are ignored.
                this.IdSelectedPts[0] = -1;
                this.IdShowPts[0] = -1;
                this.IdShowPt_S[0] = -1;
                this.IdShowPt_E[0] = -1;
                this.bReverse = this.bAni = false;
                this.bReverseDirection = true;
            }
            /// <summary>
            /// Always reports false, whatever the fields hold.
            /// </summary>
            public Boolean IsEmpty()
            {
                return false;
            }
        }

        /// <summary>
        /// Makes the group box visible if it is hidden and sets its caption from IndexCurrent, for
        /// example 42 gives "Selected Point ID = [42]".
        /// </summary>
        public static void InitGroupBoxETP(GroupBox groupBoxETP, String sTitle, int IndexCurrent)
        {
            if (!groupBoxETP.Visible)
            {
                groupBoxETP.Visible = true;
            }

            groupBoxETP.Text = "Selected Point ID = [" + IndexCurrent + "]";
        }

        /// <summary>
        /// Writes dVar into the text box with the sArgs format, so 2 is shown as "2.0".
        /// </summary>
        public static void InitBox_Var(TextBox textBox_Var, double dVar)
        {
            textBox_Var.Text = dVar.ToString(sArgs);
        }

        /// <summary>
        /// Hides the tab control only when it is showing; a hidden control is left alone.
        /// </summary>
        public static void CloseGroupBoxETP(TabControl tabControl_Api)
        {
            if (tabControl_Api.Visible)
            {
                tabControl_Api.Visible = false;
            }
        }

        /// <summary>
        /// Marks every selected element as deleted and returns true if at least one id was
        /// processed; elements stay in the array with bDel set, and the selection list is emptied
        /// afterwards.
        /// </summary>
        public static Boolean removeSeletedPoints(FeatElments[] globFeatElm, dataNcEdit_1 infNcEdit_1)
        {
            long hh;
            long id;
            long IndexPtr;
            Boolean bResult = false;

            // A count of -1 means no selection; the loop then does nothing and the method returns
            // false.
            if (infNcEdit_1.IdSelectedPts[0] > -1)
            {
                // IndexPtr takes the count once from slot 0, and ids are read from slots 1 to
                // count.
                for (IndexPtr = infNcEdit_1.IdSelectedPts[0], hh = 1; hh <= IndexPtr; hh++)
                {
                    id = infNcEdit_1.IdSelectedPts[hh];

                    // The element after the deleted point is touched only when one exists, that is
                    // when its slot is within globFeatElm[0].Index.
                    if (globFeatElm[0].Index >= id + 1)
                    {
                        // A following live arc whose start equals this point's end exactly (plain
                        // == on doubles) depends on this point, so it is retitled GOTO instead of
                        // being left as an arc without its start point.
                        if (globFeatElm[id + 1].sTitle == "CIRCLE" && globFeatElm[id + 1].bDel == false &&
                            globFeatElm[id + 1].dbXl == globFeatElm[id].dbX && globFeatElm[id + 1].dbYl == globFeatElm[id].dbY && globFeatElm[id + 1].dbZl == globFeatElm[id].dbZ)
                        {
                            // Only the title changes; the arc's coordinates stay as they were.
                            globFeatElm[id + 1].sTitle = "GOTO";
                            globFeatElm[id].bDel = true;
                        }
                        else
                        {
                            globFeatElm[id].bDel = true;
                        }
                        // The following element always has iGoingDown cleared, whether or not it
                        // was an arc.
                        globFeatElm[id + 1].iGoingDown = 0;
                    }
                    else
                    {
                        // The last element of the list has no successor to adjust, so it is only
                        // flagged deleted.
                        globFeatElm[id].bDel = true;
                    }
                    bResult = true;
                }
            }

            // The count becomes 0 even when it started at -1, so afterwards the list reads as
            // empty rather than unset.
            infNcEdit_1.IdSelectedPts[0] = 0;
            return bResult;
        }
        /// <summary>
        /// Sets the Z of every selected element to dZ in place and returns true if at least one id
        /// lies within globFeatElm[0].Index; the selection list is kept for further edits.
        /// </summary>
        public static Boolean changeSeletedPoints_by_Z(FeatElments[] globFeatElm, dataNcEdit_1 infNcEdit_1, double dZ)
        {
            long hh;
            long id;
            long IndexPtr;
            Boolean bResult = false;

            if (infNcEdit_1.IdSelectedPts[0] > -1)
            {
                IndexPtr = infNcEdit_1.IdSelectedPts[0];
                for (hh = 1; hh <= IndexPtr; hh++)
                {
                    id = infNcEdit_1.IdSelectedPts[hh];
                    // Ids beyond the last used slot are skipped without error.
                    if (globFeatElm[0].Index >= id)
                    {
                        bResult = true;
                        // A live arc gets its start, end, dbZ and dbZs all set to dZ so it stays
                        // flat; other elements, and arcs already flagged deleted, get only dbZl
                        // and dbZ, for example a line at Z 5 with dZ 2 ends with dbZl and dbZ both
                        // 2.
                        if (globFeatElm[id].sTitle == "CIRCLE" && globFeatElm[id].bDel == false)
                        {
                            globFeatElm[id].dbZl = globFeatElm[id].dbZ = globFeatElm[id].dbZe = globFeatElm[id].dbZs = dZ;
                        }
                        else
                        {
                            globFeatElm[id].dbZl = globFeatElm[id].dbZ = dZ;
                        }
                    }
                }
            }
            return bResult;
        }

        /// <summary>
        /// Drops the last selected id by setting its slot to -1 and reducing the count; no element
        /// is changed.
        /// </summary>
        public static Boolean undoLastSeletedPoints(FeatElments[] globFeatElm, dataNcEdit_1 infNcEdit_1)
        {
            long id;
            Boolean bResult = false;

            if (infNcEdit_1.IdSelectedPts[0] > -1)
            {
                // The slot indexed by the count is the newest entry; with a count of 0 this reads
                // slot 0 itself, which holds 0.
                id = infNcEdit_1.IdSelectedPts[infNcEdit_1.IdSelectedPts[0]];
                if (id > -1)
                {
                    // With a count of 0 nothing is removed, yet the method still returns true
                    // because the id read was 0; it returns false only when the count is -1 or the
                    // newest slot holds -1.
                    if (infNcEdit_1.IdSelectedPts[0] > 0)
                    {
                        infNcEdit_1.IdSelectedPts[infNcEdit_1.IdSelectedPts[0]] = -1;
                        infNcEdit_1.IdSelectedPts[0]--;
                    }
                    bResult = true;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Entry point for a span edit: returns false when both indices are equal, otherwise
        /// dispatches on IndexMod and returns true whatever the mode helper reports.
        /// </summary>
        public static Boolean UpdateElments(ref FeatElments[] globFeatElm, dataNcEdit_1 infNcEdit_1, ClassProp globData)
        {
            Boolean bLeftLocation = true;

            int IndexStart = infNcEdit_1.IndexPt1;
            int IndexEnd = infNcEdit_1.IndexPt2;
            String sFeedRate;

            // A span of zero length is rejected before any array work.
            if (infNcEdit_1.IndexPt1 == infNcEdit_1.IndexPt2)
            {
                return false;
            }

            // Sorts the pair so IndexStart is lower, for example IndexPt1 12 and IndexPt2 5 give
            // start 5 and end 12.
            if (infNcEdit_1.IndexPt1 < infNcEdit_1.IndexPt2)
            {
                IndexStart = infNcEdit_1.IndexPt1;
                IndexEnd = infNcEdit_1.IndexPt2;
            }
            else
            {
                if (infNcEdit_1.IndexPt1 > infNcEdit_1.IndexPt2)
                {
                    IndexStart = infNcEdit_1.IndexPt2;
                    IndexEnd = infNcEdit_1.IndexPt1;
                }
            }

            switch (infNcEdit_1.IndexMod)
            {
                case 1:
                    UpdateElmentsMode1(1, ref globFeatElm, infNcEdit_1, IndexStart, IndexEnd, globData);
                    break;
                case 3:
                    // Builds the feed line from the rate and the feed unit of the start element,
                    // for example rate 100 with unit "IPM" gives "FEDRAT / 100,  IPM".
                    sFeedRate = "FEDRAT / " + infNcEdit_1.fFeedRate.ToString() + ",  " + globFeatElm[IndexStart].sFeedUnit;
                    UpdateElmentsMode3(infNcEdit_1.iNcEditOpt,
                                      ref globFeatElm,
                                      IndexStart, ref IndexEnd,
                                      infNcEdit_1.bFast2Feed,
                                      globData.iLeadIn_Color,
                                      sFeedRate);
                    // Mode 3 may pull the end back by one, and the new end is stored in IndexPt2
                    // even when IndexPt1 was the larger value before sorting.
                    infNcEdit_1.IndexPt2 = IndexEnd;
                    break;
                default:
                    UpdateElmentsMode1(2, ref globFeatElm, infNcEdit_1, IndexStart, IndexEnd, globData);
                    break;
            }
            // bLeftLocation is never changed, so every call that reaches the switch returns true.
            return bLeftLocation;
        }

        /// <summary>
        /// Rebuilds the array with two inserted copies, one after the start point and one before
        /// the end point, then lets LoopBetween edit the span between them and hands the new array
        /// back through globFeatElm.
        /// </summary>
        static Boolean UpdateElmentsMode1(int Opt, ref FeatElments[] globFeatElm, dataNcEdit_1 infNcEdit_1, int IndexStart, int IndexEnd, ClassProp globData)
        {
            if (IndexStart == IndexEnd)
            {
                return false;
            }

            int IndexElm;
            // Room for the original slots plus ten spare; the method adds two copies and one
            // trailing duplicate, so this size always fits.
            int i = globFeatElm[0].Index + 10;
            long IndexPtr;
            Boolean bLeftLocation = false;
            Boolean bDel = false;
            // The new array receives the original elements themselves, not copies; only the two
            // select points are fresh elements.
            FeatElments[] globTemp = new FeatElments[i];

            int IndexCurr = IndexStart;
            int IndexPtAdd = 0;
            int IndexCorner = IndexEnd;

            FeatElments selectPoint_1 = new FeatElments();
            FeatElments selectPoint_2 = new FeatElments();

            // Both select points are filled before the loop, so their values come from the array
            // as the caller passed it.
            SetSelectPoint(globFeatElm,
                             IndexStart,
                             selectPoint_1);
            SetSelectPoint(globFeatElm,
                             IndexEnd,
                             selectPoint_2);

            for (IndexPtr = 0, IndexElm = 0; IndexPtr <= globFeatElm[0].Index; IndexPtr++)
            {
                // Example with start 4 and end 9: slots 0 to 4 hold elements 0 to 4, slot 5 the
                // start copy, slots 6 to 9 elements 5 to 8, slot 10 the end copy, slot 11 element
                // 9, and element 10 onward shifts up by two.
                if (IndexPtr == IndexStart)
                {
                    globTemp[IndexElm] = globFeatElm[IndexPtr];
                    IndexElm++;
                    // The copy goes right after the original start element, so every later index
                    // shifts up by one.
                    globTemp[IndexElm] = selectPoint_1;

                    // An arc copy has its start point set to the end of the element before it,
                    // which is the original start element, and is recoloured with the lead-in
                    // colour.
                    if (globTemp[IndexElm].sTitle == "CIRCLE")
                    {
                        globTemp[IndexElm].iColorOri = globTemp[IndexElm].iColor = globData.iLeadIn_Color;
                        globTemp[IndexElm].dbXl = globTemp[IndexElm - 1].dbX;
                        globTemp[IndexElm].dbYl = globTemp[IndexElm - 1].dbY;
                        globTemp[IndexElm].dbZl = globTemp[IndexElm - 1].dbZ;
                    }

                    // The copy is retitled as a rapid whatever it was, and IndexCurr records its
                    // slot as the first slot LoopBetween will work on.
                    globTemp[IndexElm].sTitle = "GOTO_RAPID";
                    IndexCurr = IndexElm;
                }
                else
                {
                    // IndexEnd is still an index into the old array, so this matches the original
                    // end element even though its new slot is one higher.
                    if (IndexPtr == IndexEnd)
                    {
                        // IndexCorner holds the new slot of the end copy and becomes the last slot
                        // LoopBetween visits.
                        IndexCorner = IndexElm;

                        // With Opt above 1, an arc copy becomes a zero-length feed move ending
                        // where the arc ends, with its start set to its own end.
                        globTemp[IndexElm] = selectPoint_2;
                        if (selectPoint_2.sTitle == "CIRCLE" && Opt > 1)
                        {
                            globTemp[IndexElm].iColorOri = globTemp[IndexElm].iColor = globData.iLeadIn_Color;
                            globTemp[IndexElm].sTitle = "GOTO_FEED";
                            globTemp[IndexElm].dbXl = globTemp[IndexElm].dbX;
                            globTemp[IndexElm].dbYl = globTemp[IndexElm].dbY;
                            globTemp[IndexElm].dbZl = globTemp[IndexElm].dbZ;
                        }

                        // With Opt above 1 the end copy always has iGoingDown cleared, arc or not.
                        if (Opt > 1)
                        {
                            globTemp[IndexElm].iGoingDown = 0;
                        }

                        // The original end element follows its copy and is marked with iGoingDown
                        // 9.
                        IndexElm++;
                        globTemp[IndexElm] = globFeatElm[IndexPtr];

                        // When the original end element is an arc it is also recoloured and
                        // retitled GOTO_FEED, with its start set to the copy's end.
                        globTemp[IndexElm].iGoingDown = 9;
                        if (globTemp[IndexElm].sTitle == "CIRCLE")
                        {
                            globTemp[IndexElm].iColorOri = globTemp[IndexElm].iColor = globData.iLeadIn_Color;

                            globTemp[IndexElm].dbXl = globTemp[IndexElm - 1].dbX;
                            globTemp[IndexElm].dbYl = globTemp[IndexElm - 1].dbY;
                            globTemp[IndexElm].dbZl = globTemp[IndexElm - 1].dbZ;

                            globTemp[IndexElm].sTitle = "GOTO_FEED";
                        }
                    }
                    else
                    {
                        // Elements outside the two marked indices pass through unchanged apart
                        // from their slot.
                        globTemp[IndexElm] = globFeatElm[IndexPtr];
                    }
                }
                IndexPtAdd = IndexElm;
                IndexElm++;
            }
            // IndexPtAdd is the last filled slot, so this duplicates the last element into the
            // next slot, beyond the count that is set next.
            globTemp[IndexElm] = globTemp[IndexPtAdd];
            // IndexElm is one past the last filled slot, so Index becomes the last filled slot; in
            // the example with 11 original elements (last index 10) the count becomes 12.
            globTemp[0].Index = IndexElm - 1;

            // IndexCurr and IndexCorner are slots in globTemp; the old array is passed only for
            // its element 0, whose iClear_Dir picks the clearance axis.
            LoopBetween(Opt,
                          ref bDel,
                          IndexCurr,
                          IndexCorner,
                          globFeatElm,
                          infNcEdit_1,
                          globData,
                          ref globTemp);

            // 
            // Return to globFeatElm
            // 
            if (globTemp[0].Index > 0)
            {
                bLeftLocation = true;
            }

            // The caller's reference now points at the rebuilt array; the old one is no longer
            // updated by this method.
            globFeatElm = globTemp;

            return bLeftLocation;
        }

        /// <summary>
        /// Walks the slots from the start copy to the end copy of the rebuilt array, changing
        /// clearance, move types and deletion flags, and finally splices in any lead-in or lead-out
        /// that was built.
        /// </summary>
        private static void LoopBetween(int Opt,
                                             ref Boolean bDel,
                                             int IndexStart,
                                             int IndexEnd,
                                             FeatElments[] globFeatElm,
                                             dataNcEdit_1 infNcEdit_1,
                                             ClassProp globData,
                                             ref FeatElments[] globTemp)
        {

            long IndexPtr;
            // Slot 0 records that a lead-in was built and slot 1 that a lead-out was built;
            // together they choose the splice type at the end.
            Boolean[] bLeadInOut = { false, false, false };
            int[] iLeadIn = new int[10];
            int[] iLeadOut = new int[10];
            FeatElments[] globTemp_Leadin = new FeatElments[2];
            FeatElments[] globTemp_Leadout = new FeatElments[2];

            // The loop visits both copies and everything between them; per slot, the rapid
            // conversion and the clearance change run before any lead is built, so a lead sees the
            // moved coordinates.
            for (IndexPtr = IndexStart; IndexPtr <= IndexEnd; IndexPtr++)
            {
                // Without bFast2Feed every GOTO or GOTO_FEED after the start copy, the end copy
                // included, becomes a rapid with the rough colour as its iColorOri.
                if (infNcEdit_1.bFast2Feed == false && IndexPtr > IndexStart && IndexPtr <= IndexEnd)
                {
                    if (globTemp[IndexPtr].sTitle == "GOTO_FEED" || globTemp[IndexPtr].sTitle == "GOTO")
                    {
                        globTemp[IndexPtr].sTitle = "GOTO_RAPID";
                        globTemp[IndexPtr].iColorOri = globData.iRough_Color;
                    }
                }

                //
                // Clearent_Change
                //
                changeClearance(Opt,
                                 globFeatElm[0].iClear_Dir,
                                 infNcEdit_1.fZclear,
                                 ref globTemp[IndexPtr]);

                // Lead-in at the start copy only when leads are on and the copy sits above slot 1,
                // so choosing element 0 as start (copy at slot 1) builds no lead-in.
                if (IndexPtr == IndexStart)
                {
                    if (infNcEdit_1.iLeadInOut > 0)
                    {
                        if (IndexStart > 1)
                        {
                            bLeadInOut[0] = true;
                            // The lead-in belongs between the original start element (the slot
                            // before) and its copy; the later splice uses these two slots as the
                            // cut points.
                            iLeadIn[0] = IndexStart - 1;
                            iLeadIn[1] = IndexStart;
                            // makeLeadIn receives iLeadIn[2] by ref, and the splice later copies
                            // globTemp_Leadin from slot 0 up to that value.
                            CalcMath.makeLeadIn(true,
                                                   IndexPtr,
                                                   infNcEdit_1,
                                                   ref iLeadIn[2],
                                                   ref globTemp,
                                                   ref globTemp_Leadin);
                        }
                    }
                }
                else
                {
                    if (IndexPtr == IndexEnd)
                    {
                        if (infNcEdit_1.iLeadInOut > 0)
                        {
                            bLeadInOut[1] = true;
                            // The lead-out belongs between the end copy and the original end
                            // element that follows it.
                            iLeadOut[0] = IndexEnd;
                            iLeadOut[1] = IndexEnd + 1;
                            CalcMath.makeLeadOut(true,
                                                    IndexPtr,
                                                    infNcEdit_1,
                                                    ref iLeadOut[2],
                                                    ref globTemp,
                                                    ref globTemp_Leadout);
                        }
                    }
                }

                // The first interior slot loses bOri; with Opt above 1 it is flagged deleted and
                // given the previous element's end as its dbXt, dbYt and dbZt.
                if (IndexPtr == IndexStart + 1 && IndexPtr != IndexEnd)
                {
                    // bDel is raised only when at least two more interior slots follow, so the
                    // catch-all branch deletes the middle slots; with a two-slot interior the next
                    // branch handles the second slot alone.
                    if (IndexPtr < IndexEnd - 1)
                    {
                        bDel = true;
                    }
                    globTemp[IndexPtr].bOri = false;
                    if (Opt > 1)
                    {
                        globTemp[IndexPtr].bDel = true;

                        globTemp[IndexPtr].dbXt = globTemp[IndexPtr - 1].dbX;
                        globTemp[IndexPtr].dbYt = globTemp[IndexPtr - 1].dbY;
                        globTemp[IndexPtr].dbZt = globTemp[IndexPtr - 1].dbZ;
                    }
                }
                else
                {
                    // The last interior slot is deleted when Opt is above 1 and the span covers
                    // more than one step, and it lowers bDel so the end copy, visited next, is
                    // kept.
                    if (IndexPtr == IndexEnd - 1 && IndexPtr != IndexStart)
                    {
                        if (Opt > 1)
                        {
                            if (IndexEnd - IndexStart > 1)
                            {
                                globTemp[IndexPtr].bOri = false;
                                bDel = false;
                                globTemp[IndexPtr].bDel = true;
                            }
                        }
                    }
                    else
                    {
                        // Middle slots are deleted while bDel is raised; with Opt 1 nothing is
                        // deleted at all, so every interior slot is flagged only when Opt is 2 or
                        // more. Example: copies at 5 and 10 delete slots 6 to 9.
                        if (Opt > 1)
                        {
                            if (bDel == true)
                            {
                                globTemp[IndexPtr].bDel = true;
                            }
                        }
                    }
                }
            }

            //
            // LeadinOut merged ==> Start
            // 
            if (bLeadInOut[0] && bLeadInOut[1])
            {
                // Both leads were built: splice type 0 inserts both in one pass; each branch
                // returns so only one splice runs.
                insertLeadInOut2Main(0,
                                        iLeadIn,
                                        iLeadOut,
                                        globTemp_Leadin,
                                        globTemp_Leadout,
                                        ref globTemp);
                return;
            }

            if (bLeadInOut[0] && !bLeadInOut[1])
            {
                insertLeadInOut2Main(1,
                                        iLeadIn,
                                        iLeadOut,
                                        globTemp_Leadin,
                                        globTemp_Leadout,
                                        ref globTemp);
                return;
            }
            // Only a lead-out was built; when neither was built the array is left as the loop made
            // it.
            if (!bLeadInOut[0] && bLeadInOut[1])
            {
                insertLeadInOut2Main(2,
                                        iLeadIn,
                                        iLeadOut,
                                        globTemp_Leadin,
                                        globTemp_Leadout,
                                        ref globTemp);
            }
        }
        /// <summary>
        /// Rebuilds globTempOut with lead-in and/or lead-out elements spliced in; TypeOfInOut 1
        /// inserts the lead-in, 2 the lead-out and any other value both. Returns true when the
        /// result holds more than one element.
        /// </summary>
        public static Boolean insertLeadInOut2Main(int TypeOfInOut,
                                                               int[] iLeadIn,
                                                               int[] iLeadOut,
                                                               FeatElments[] globTempLeadIn,
                                                               FeatElments[] globTempLeadOut,
                                                               ref FeatElments[] globTempOut)
        {
            // Spare room on top of the computed size; the size counts lead slots from their last
            // index, so it may come up short, and CopyGruopSegments then grows the array.
            int IndexElmAdd = 10;
            int IndexElm = 0;
            int IndexCurr = -1;
            int[] iData = new int[10];
            Boolean bLeftLocation = false;

            // iData[0] is the last main slot copied before the first lead and iData[1] the first
            // main slot copied after the last lead.
            switch (TypeOfInOut)
            {
                case 1:
                    iData[0] = iLeadIn[0];
                    iData[1] = iLeadIn[1];
                    // For a lead-in the cut runs from the slot before the start copy to the start
                    // copy itself.
                    IndexElm = iLeadIn[2] + globTempOut[0].Index;

                    break;
                case 2:
                    iData[0] = iLeadOut[0];
                    iData[1] = iLeadOut[1];
                    IndexElm = iLeadOut[2] + globTempOut[0].Index;
                    break;
                default:
                    iData[0] = iLeadIn[0];
                    iData[1] = iLeadOut[1];
                    // Example for both leads with main last index 20, start copy 5, end copy 9 and
                    // lead last indices 2 and 3: main 0 to 4, lead-in 0 to 2, main 5 to 9,
                    // lead-out 0 to 3 and main 10 to 20 give 28 elements, count 27.
                    IndexElm = iLeadIn[2] + iLeadOut[2] + globTempOut[0].Index;
                    bLeftLocation = true;
                    break;
            }

            // A fresh array: every element below is rebuilt by CopyGruopSegments, and IndexCurr
            // starting at -1 makes the first copy land in slot 0.
            FeatElments[] globTemp = new FeatElments[IndexElm + IndexElmAdd];

            // Start --> iLeadIn[0] 
            CopyGruopSegments(false,
                              0,
                              iData[0],
                              ref IndexCurr,
                              ref IndexElm,
                              globTempOut,
                              ref globTemp);
            // add ori ===> 
            switch (TypeOfInOut)
            {
                // Lead elements are copied with bShow true, so they are always visible in the
                // result whatever bDel they carried.
                case 1:
                    CopyGruopSegments(true,
                                      0,
                                      iLeadIn[2],
                                      ref IndexCurr,
                                      ref IndexElm,
                                      globTempLeadIn,
                                      ref globTemp);
                    break;
                case 2:
                    CopyGruopSegments(true,
                                      0,
                                      iLeadOut[2],
                                      ref IndexCurr,
                                      ref IndexElm,
                                      globTempLeadOut,
                                      ref globTemp);
                    break;
                default:
                    // For both leads the main span between them runs from the start copy to the
                    // end copy inclusive, so both copies stay in place around the leads.
                    CopyGruopSegments(true,
                                      0,
                                      iLeadIn[2],
                                      ref IndexCurr,
                                      ref IndexElm,
                                      globTempLeadIn,
                                      ref globTemp);

                    // add main --> iLeadIn[1] ---> iLeadOut[0]

                    CopyGruopSegments(false,
                                      iLeadIn[1],
                                      iLeadOut[0],
                                      ref IndexCurr,
                                      ref IndexElm,
                                      globTempOut,
                                      ref globTemp);

                    // add ori ===>
                    CopyGruopSegments(true,
                                      0,
                                      iLeadOut[2],
                                      ref IndexCurr,
                                      ref IndexElm,
                                      globTempLeadOut,
                                      ref globTemp);
                    break;
            }

            // insert last element and fidt index
            // add main --> iLeadOut[1] --> last element
            CopyGruopSegments(false,
                              iData[1],
                              globTempOut[0].Index,
                              ref IndexCurr,
                              ref IndexElm,
                              globTempOut,
                              ref globTemp);

            // 
            // Return to globTempOut
            // 
            globTemp[0].Index = IndexCurr;

            // After the last copy IndexCurr is the final slot, which becomes the count in element
            // 0.
            if (globTemp[0].Index > 0)
            {
                bLeftLocation = true;
            }

            // The caller's array is replaced, and its IndexInsert is set to -1.
            globTempOut = globTemp;
            globTempOut[0].IndexInsert = -1;

            return bLeftLocation;
        }

        /// <summary>
        /// Appends fresh copies of globTempIn[iMin..iMax] after slot iCurr, renumbers them, and
        /// advances iCurr and the count in slot 0; returns false and changes nothing when the range
        /// is empty.
        /// </summary>
        public static Boolean CopyGruopSegments(Boolean bShow,
                                                int iMin,
                                                int iMax,
                                                ref int iCurr,
                                                ref int iMaxSeg,
                                                FeatElments[] globTempIn,
                                                ref FeatElments[] globTempOut)
        {
            int n, i;
            int IndexElmAdd = 10;
            Boolean bLeftLocation = false;

            // Example: iCurr 4 with range 0 to 2 fills slots 5, 6 and 7 and leaves iCurr at 7.
            for (n = iMin, i = iCurr; n <= iMax; n++)
            {
                // Growth keys off the tracked size iMaxSeg, not the array's Length, and adds ten
                // slots at a time.
                if (i + 1 >= iMaxSeg)
                {
                    iMaxSeg = iMaxSeg + IndexElmAdd;
                    Array.Resize(ref globTempOut, iMaxSeg);
                }

                i++;
                // Each slot gets a new element that is preset and then overwritten from the
                // source, so fields CopyElment does not assign keep their PreSet values.
                globTempOut[i] = new FeatElments();
                globTempOut[i].PreSet();
                CopyElment(
                    globTempIn[n],
                    globTempOut[i]);
                // The copied Index is replaced by the element's new slot.
                globTempOut[i].Index = i;
                // bShow forces the copy visible; otherwise the source bDel carries over.
                if (bShow)
                {
                    globTempOut[i].bDel = false;
                }
            }
            // re-index
            if (i > iCurr)
            {
                globTempOut[0].Index = i;
                iCurr = i;
                bLeftLocation = true;
            }
            return bLeftLocation;
        }


        //
        // mode 3 (Fast to Feed)
        //
        static Boolean UpdateElmentsMode3(int iNcEditOpt,
                                           ref FeatElments[] globFeatElm,
                                           int IndexStart,
                                           ref int IndexEndIn,
                                           Boolean bFast2Feed,
                                           int iLeadIn_Color,
                                           String sFeedLine)
        {
            //
            // This code is a fast2feed
            // 
            Boolean bDel = true;

            // Mode 3 edits the span in place, with no new array: the start gets the feed line when
            // bFast2Feed is set, the interior is flagged deleted, and the end is kept and becomes
            // a rapid with the feed line moved to the next element when bFast2Feed is clear.
            // Returns false only for a zero-length span.
            long IndexPtr;
            long IndexEnd = IndexEndIn;

            // This test runs before the end may be pulled back, so a span that shrinks to one
            // element below still goes through the loop.
            if (IndexStart == IndexEnd)
            {
                return false;
            }

            // An arc at the end is retitled GOTO_FEED unless iNcEditOpt is 4, which instead drops
            // it from the span by moving the end back one, also in the caller through IndexEndIn.
            if (globFeatElm[IndexEnd].sTitle.StartsWith("CIRCLE") && iNcEditOpt != 4)
            {
                globFeatElm[IndexEnd].sTitle = "GOTO_FEED";
            }
            else
            {
                if (globFeatElm[IndexEnd].sTitle.StartsWith("CIRCLE") && iNcEditOpt == 4)
                {
                    IndexEnd = --IndexEndIn;
                }
            }

            // Example with start 4 and end 9: element 4 is the start, 5 to 8 are deleted, 9 is
            // kept, and without bFast2Feed element 10 gets the feed line.
            for (IndexPtr = IndexStart; IndexPtr <= IndexEnd; IndexPtr++)
            {
                if (IndexPtr == IndexStart)
                {
                    // bDel is raised at the start and lowered only at the end, so every interior
                    // element sees true.
                    bDel = true;
                    // Any GOTO-type start becomes a feed move; the feed line is attached even when
                    // the title is not a GOTO.
                    if (bFast2Feed)
                    {
                        if (globFeatElm[IndexPtr].sTitle.StartsWith("GOTO"))
                        {
                            globFeatElm[IndexPtr].sTitle = "GOTO_FEED";
                        }
                        globFeatElm[IndexPtr].sFeedLine = sFeedLine;
                    }
                }
                else
                {
                    // The end element is always undeleted and has iGoingDown cleared.
                    if (IndexPtr == IndexEnd)
                    {
                        globFeatElm[IndexPtr].bDel = false;
                        bDel = false;
                        // Without bFast2Feed the end becomes a rapid and the feed rate moves to
                        // the following element, which is touched only if it exists within the
                        // count.
                        if (bFast2Feed == false)
                        {
                            if (globFeatElm[IndexPtr].sTitle.StartsWith("GOTO"))
                            {
                                globFeatElm[IndexPtr].sTitle = "GOTO_RAPID";
                            }

                            if (globFeatElm[0].Index >= IndexPtr + 1)
                            {
                                if (globFeatElm[IndexPtr + 1].sTitle.StartsWith("GOTO"))
                                {
                                    globFeatElm[IndexPtr + 1].sTitle = "GOTO_FEED";
                                }
                                globFeatElm[IndexPtr + 1].sFeedLine = sFeedLine;
                            }
                        }

                        globFeatElm[IndexPtr].iGoingDown = 0;
                    }
                    else
                    {
                        // Only live interior elements are written; ones already deleted stay
                        // deleted, so the whole interior ends flagged.
                        if (globFeatElm[IndexPtr].bDel == false)
                        {
                            globFeatElm[IndexPtr].bDel = bDel;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Fills selectPoint from the element at Index and sets its first print slot to
        /// "&lt;None&gt;"; CopyElment gives it its own sPPrint array, so the source's print text is
        /// unchanged.
        /// </summary>
        public static void SetSelectPoint(
                                        FeatElments[] globFeatElm,
                                        long Index,
                                        FeatElments selectPoint)
        {
            CopyElment(globFeatElm[Index],
                        selectPoint);
            selectPoint.sPPrint[0] = "<None>";
        }
        /// <summary>
        /// Field-by-field copy from globFeatElmOri to globFeatElmNew; fields not listed here, such
        /// as bOri, bSwitch and iSkip, keep whatever the target held.
        /// </summary>
        public static void CopyElment(
                                        FeatElments globFeatElmOri,
                                        FeatElments globFeatElmNew)
        {
            globFeatElmNew.bDeBug = globFeatElmOri.bDeBug;
            globFeatElmNew.bDel = globFeatElmOri.bDel;
            globFeatElmNew.bShift = globFeatElmOri.bShift;
            globFeatElmNew.bShow = globFeatElmOri.bShow;
            globFeatElmNew.dbA = globFeatElmOri.dbA;
            globFeatElmNew.dbAng1 = globFeatElmOri.dbAng1;
            globFeatElmNew.dbAng2 = globFeatElmOri.dbAng2;
            globFeatElmNew.dbAngSize = globFeatElmOri.dbAngSize;
            globFeatElmNew.dbB = globFeatElmOri.dbB;
            globFeatElmNew.dbC = globFeatElmOri.dbC;
            globFeatElmNew.dbCi = globFeatElmOri.dbCi;
            globFeatElmNew.dbCj = globFeatElmOri.dbCj;
            globFeatElmNew.dbCk = globFeatElmOri.dbCk;
            globFeatElmNew.dbCx = globFeatElmOri.dbCx;
            globFeatElmNew.dbCy = globFeatElmOri.dbCy;
            globFeatElmNew.dbCz = globFeatElmOri.dbCz;
            globFeatElmNew.dbI = globFeatElmOri.dbI;
            globFeatElmNew.dbId = globFeatElmOri.dbId;
            globFeatElmNew.dbIe = globFeatElmOri.dbIe;
            globFeatElmNew.dbIl = globFeatElmOri.dbIl;
            globFeatElmNew.dbJ = globFeatElmOri.dbJ;
            globFeatElmNew.dbJd = globFeatElmOri.dbJd;
            globFeatElmNew.dbJe = globFeatElmOri.dbJe;
            globFeatElmNew.dbJl = globFeatElmOri.dbJl;
            globFeatElmNew.dbK = globFeatElmOri.dbK;
            globFeatElmNew.dbKd = globFeatElmOri.dbKd;
            globFeatElmNew.dbKe = globFeatElmOri.dbKe;
            globFeatElmNew.dbKl = globFeatElmOri.dbKl;
            globFeatElmNew.dbR = globFeatElmOri.dbR;
            globFeatElmNew.dbShift_X = globFeatElmOri.dbShift_X;
            globFeatElmNew.dbShift_Y = globFeatElmOri.dbShift_Y;
            globFeatElmNew.dbShift_Z = globFeatElmOri.dbShift_Z;
            globFeatElmNew.dbX = globFeatElmOri.dbX;
            globFeatElmNew.dbXd = globFeatElmOri.dbXd;
            globFeatElmNew.dbXe = globFeatElmOri.dbXe;
            globFeatElmNew.dbXhome = globFeatElmOri.dbXhome;
            globFeatElmNew.dbXl = globFeatElmOri.dbXl;
            globFeatElmNew.dbXs = globFeatElmOri.dbXs;
            globFeatElmNew.dbXt = globFeatElmOri.dbXt;
            globFeatElmNew.dbY = globFeatElmOri.dbY;
            globFeatElmNew.dbYd = globFeatElmOri.dbYd;
            globFeatElmNew.dbYe = globFeatElmOri.dbYe;
            globFeatElmNew.dbYhome = globFeatElmOri.dbYhome;
            globFeatElmNew.dbYl = globFeatElmOri.dbYl;
            globFeatElmNew.dbYs = globFeatElmOri.dbYs;
            globFeatElmNew.dbYt = globFeatElmOri.dbYt;
            globFeatElmNew.dbZ = globFeatElmOri.dbZ;
            globFeatElmNew.dbZd = globFeatElmOri.dbZd;
            globFeatElmNew.dbZe = globFeatElmOri.dbZe;
            globFeatElmNew.dbZhome = globFeatElmOri.dbZhome;
            globFeatElmNew.dbZl = globFeatElmOri.dbZl;
            globFeatElmNew.dbZs = globFeatElmOri.dbZs;
            globFeatElmNew.dbZt = globFeatElmOri.dbZt;
            globFeatElmNew.Dir_Arc = globFeatElmOri.Dir_Arc;
            globFeatElmNew.fCycClear = globFeatElmOri.fCycClear;
            globFeatElmNew.fCycDepth = globFeatElmOri.fCycDepth;
            globFeatElmNew.fCycFeed = globFeatElmOri.fCycFeed;
            globFeatElmNew.fCycRapto = globFeatElmOri.fCycRapto;
            globFeatElmNew.fCycReturn = globFeatElmOri.fCycReturn;
            globFeatElmNew.fFeed_Teeth = globFeatElmOri.fFeed_Teeth;
            globFeatElmNew.iClear_Dir = globFeatElmOri.iClear_Dir;
            globFeatElmNew.iColor = globFeatElmOri.iColor;
            globFeatElmNew.iColorOri = globFeatElmOri.iColorOri;
            globFeatElmNew.id_Elements = globFeatElmOri.id_Elements;
            globFeatElmNew.id_Polycurve = globFeatElmOri.id_Polycurve;
            globFeatElmNew.iFeed_Teeth = globFeatElmOri.iFeed_Teeth;
            globFeatElmNew.iFetNum = globFeatElmOri.iFetNum;
            globFeatElmNew.im_lPolycurve = globFeatElmOri.im_lPolycurve;
            globFeatElmNew.im_Tag = globFeatElmOri.im_Tag;
            globFeatElmNew.Index = globFeatElmOri.Index;
            globFeatElmNew.IndexElm = globFeatElmOri.IndexElm;
            globFeatElmNew.IndexInsert = globFeatElmOri.IndexInsert;
            globFeatElmNew.IndexOri = globFeatElmOri.IndexOri;
            globFeatElmNew.IndexPolycurve = globFeatElmOri.IndexPolycurve;
            globFeatElmNew.IndexSeg = globFeatElmOri.IndexSeg;
            globFeatElmNew.s_Dressing = globFeatElmOri.s_Dressing;
            globFeatElmNew.s_Leutor = globFeatElmOri.s_Leutor;
            globFeatElmNew.s_PowerSensor = globFeatElmOri.s_PowerSensor;
            globFeatElmNew.s_Pressure = globFeatElmOri.s_Pressure;
            globFeatElmNew.s_ToolDef = globFeatElmOri.s_ToolDef;
            globFeatElmNew.s_Truing = globFeatElmOri.s_Truing;
            globFeatElmNew.sCool = globFeatElmOri.sCool;
            globFeatElmNew.sCutComDirc = globFeatElmOri.sCutComDirc;
            globFeatElmNew.sCycFeedUnits = globFeatElmOri.sCycFeedUnits;
            globFeatElmNew.sCycLine = globFeatElmOri.sCycLine;
            globFeatElmNew.sCycType = globFeatElmOri.sCycType;
            globFeatElmNew.sFeed = globFeatElmOri.sFeed;
            globFeatElmNew.sFeedLine = globFeatElmOri.sFeedLine;
            globFeatElmNew.sFeedUnit = globFeatElmOri.sFeedUnit;
            globFeatElmNew.sFetNum = globFeatElmOri.sFetNum;
            globFeatElmNew.sModeMach = globFeatElmOri.sModeMach;
            globFeatElmNew.sOffsetDia = globFeatElmOri.sOffsetDia;
            globFeatElmNew.sOffsetFix = globFeatElmOri.sOffsetFix;
            // The print lines are copied as a new array, so writing to the target's sPPrint slots
            // does not reach the source.
            globFeatElmNew.sPPrint = (String[])globFeatElmOri.sPPrint.Clone();
            globFeatElmNew.sSpin = globFeatElmOri.sSpin;
            globFeatElmNew.sSpinDirc = globFeatElmOri.sSpinDirc;
            globFeatElmNew.sSpindUnits = globFeatElmOri.sSpindUnits;
            globFeatElmNew.sTag = globFeatElmOri.sTag;
            globFeatElmNew.sTitle = globFeatElmOri.sTitle;
            globFeatElmNew.iGoingDown = globFeatElmOri.iGoingDown;
        }
        /// <summary>
        /// Turns globFeatElmNew into a feed line from (Xl, Yl, Zl) to (Xe, Ye, Ze) flagged deleted;
        /// the shown callers set bDel to false afterwards and often change the title.
        /// </summary>
        public static void InsertLINE(double Xl,
                                        double Yl,
                                        double Zl,
                                        double Xe,
                                        double Ye,
                                        double Ze,
                                        FeatElments globFeatElmNew)
        {
            globFeatElmNew.bDel = true;
            globFeatElmNew.dbXl = Xl;
            globFeatElmNew.dbYl = Yl;
            globFeatElmNew.dbZl = Zl;
            globFeatElmNew.dbX = Xe;
            globFeatElmNew.dbY = Ye;
            globFeatElmNew.dbZ = Ze;
            globFeatElmNew.sTitle = "GOTO_FEED";
        }
        /// <summary>
        /// Gives globFeatElmNew a line start at the end point of globFeatElmOriLast and a line end
        /// at the end point of globFeatElmOri, and returns a before/after text in sOut.
        /// </summary>
        public static void ReverseElmentLine(FeatElments globFeatElmOri,
                                              FeatElments globFeatElmOriLast,
                                              FeatElments globFeatElmNew,
                                              ref String sOut)
        {
            String[] temp = new String[10];

            // All six values are read before anything is written, so the target's values are
            // replaced from the two sources in one step.
            double[] dbXY = { globFeatElmOriLast.dbX,
                              globFeatElmOriLast.dbY,
                              globFeatElmOriLast.dbZ,
                              globFeatElmOri.dbX,
                              globFeatElmOri.dbY,
                              globFeatElmOri.dbZ};
            temp[0] = "\nOri_Xs = " + globFeatElmOri.dbXl.ToString() +
                           " Ori_Ys = " + globFeatElmOri.dbYl.ToString() +
                           " Ori_Zs = " + globFeatElmOri.dbZl.ToString() +
                           "\nOri_Xe  = " + globFeatElmOri.dbX.ToString() +
                           " Ori_Ye  = " + globFeatElmOri.dbY.ToString() +
                           " Ori_Ze  = " + globFeatElmOri.dbZ.ToString() +
                           "\nsModeMach = " + globFeatElmOri.sModeMach;

            globFeatElmNew.dbXl = dbXY[0];
            globFeatElmNew.dbYl = dbXY[1];
            globFeatElmNew.dbZl = dbXY[2];
            globFeatElmNew.dbX = dbXY[3];
            globFeatElmNew.dbY = dbXY[4];
            globFeatElmNew.dbZ = dbXY[5];

            temp[1] = "\nNew_Xs = " + globFeatElmNew.dbXl.ToString() +
                           " New_Ys = " + globFeatElmNew.dbYl.ToString() +
                           " New_Zs = " + globFeatElmNew.dbZl.ToString() +
                           "\nNew_Xe = " + globFeatElmNew.dbX.ToString() +
                           " New_Ye = " + globFeatElmNew.dbY.ToString() +
                           " New_Ze = " + globFeatElmNew.dbZ.ToString();

            // sOut is replaced, not appended; the caller keeps only the text of the last call.
            sOut = temp[0] + "\n " + temp[1];
        }

        /// <summary>
        /// Used when the original element before a line is an arc: the line's current end becomes
        /// its start and the arc's end point (dbXe, dbYe, dbZe) its new end, for the reversed
        /// ordering.
        /// </summary>
        public static void ReverseElmentLineBeforArc(FeatElments globFeatElmOri,
                                                      FeatElments globFeatElmNew,
                                                      ref String sOut)
        {
            String temp;

            // The target's dbX, dbY and dbZ are captured here before being overwritten below;
            // without this snapshot the start would read the new end.
            double[] dbXY = { globFeatElmNew.dbX,
                              globFeatElmNew.dbY,
                              globFeatElmNew.dbZ,
                              globFeatElmOri.dbXe,
                              globFeatElmOri.dbYe,
                              globFeatElmOri.dbZe};

            globFeatElmNew.dbXl = dbXY[0];
            globFeatElmNew.dbYl = dbXY[1];
            globFeatElmNew.dbZl = dbXY[2];
            globFeatElmNew.dbX = dbXY[3];
            globFeatElmNew.dbY = dbXY[4];
            globFeatElmNew.dbZ = dbXY[5];

            temp = "\nNew_Xs = " + globFeatElmNew.dbXl.ToString() +
                      " New_Ys = " + globFeatElmNew.dbYl.ToString() +
                      " New_Zs = " + globFeatElmNew.dbZl.ToString() +
                      "\nNew_Xe = " + globFeatElmNew.dbX.ToString() +
                      " New_Ye = " + globFeatElmNew.dbY.ToString() +
                      " New_Ze = " + globFeatElmNew.dbZ.ToString();

            // sOut gets only the new coordinates, replacing the text ReverseElmentLine wrote for
            // the same element.
            sOut = temp;
        }
        /// <summary>
        /// Reverses an arc copy: its start becomes the original end, its end the original start,
        /// the centre and radius stay, the direction code swaps between 2 and 3 and the two angles
        /// swap; sOut gets a before/after text.
        /// </summary>
        public static void ReverseElmentArc(FeatElments globFeatElmOri,
                                              FeatElments globFeatElmNew,
                                              ref String sOut)
        {
            String[] temp = new String[10];

            // The original's values are captured up front; the target was already filled by
            // CopyElment in ReverseAllElment.
            double[] dbXY = { globFeatElmOri.dbXe,
                              globFeatElmOri.dbYe,
                              globFeatElmOri.dbZe,
                              globFeatElmOri.dbXl,
                              globFeatElmOri.dbYl,
                              globFeatElmOri.dbZl,
                              globFeatElmOri.dbCx,
                              globFeatElmOri.dbCy,
                              globFeatElmOri.dbCz,
                              globFeatElmOri.dbR };
            temp[0] = "\nOri_Xs = " + globFeatElmOri.dbXl.ToString() +
               " Ori_Ys = " + globFeatElmOri.dbYl.ToString() +
               " Ori_Zs = " + globFeatElmOri.dbZl.ToString() +
               "\nOri_Xe = " + globFeatElmOri.dbXe.ToString() +
               " Ori_Ye = " + globFeatElmOri.dbYe.ToString() +
               " Ori_Ze = " + globFeatElmOri.dbZe.ToString() +
               "\nOri_Xc = " + globFeatElmOri.dbCx.ToString() +
               " Ori_Yc = " + globFeatElmOri.dbCy.ToString() +
               " Ori_Zc = " + globFeatElmOri.dbCz.ToString() +
               "\nOri_I  = " + globFeatElmOri.dbCi.ToString() +
               " Ori_J  = " + globFeatElmOri.dbCj.ToString() +
               " Ori_K  = " + globFeatElmOri.dbCk.ToString() +
               "\nsModeMach = " + globFeatElmOri.sModeMach +
               " Dirc = " + globFeatElmOri.Dir_Arc +
               " R = " + globFeatElmOri.dbR;

            globFeatElmNew.dbXl = dbXY[0];
            globFeatElmNew.dbYl = dbXY[1];
            globFeatElmNew.dbZl = dbXY[2];
            // Both the dbX set and the dbXe set take the original start point, so either view
            // gives the reversed end.
            globFeatElmNew.dbXe = globFeatElmNew.dbX = dbXY[3];
            globFeatElmNew.dbYe = globFeatElmNew.dbY = dbXY[4];
            globFeatElmNew.dbZe = globFeatElmNew.dbZ = dbXY[5];
            globFeatElmNew.dbCx = dbXY[6];
            globFeatElmNew.dbCy = dbXY[7];
            globFeatElmNew.dbCz = dbXY[8];
            globFeatElmNew.dbR = dbXY[9];

            // One component of the target's own I/J/K values is negated: dbCj when sModeMach
            // starts with "TU", dbCk otherwise.
            if (globFeatElmOri.sModeMach.StartsWith("TU"))
            {
                globFeatElmNew.dbCj = globFeatElmNew.dbCj * -1;
            }
            else
            {
                globFeatElmNew.dbCk = globFeatElmNew.dbCk * -1;
            }

            // Only codes 2 and 3 are swapped; any other Dir_Arc value stays as copied.
            if (globFeatElmOri.Dir_Arc == 2)
            {
                globFeatElmNew.Dir_Arc = 3;
            }
            else
            {
                if (globFeatElmOri.Dir_Arc == 3)
                {
                    globFeatElmNew.Dir_Arc = 2;
                }
            }
            globFeatElmNew.dbAng1 = globFeatElmOri.dbAng2;
            globFeatElmNew.dbAng2 = globFeatElmOri.dbAng1;

            temp[1] = "\nNew_Xs = " + globFeatElmNew.dbXl.ToString() +
             " New_Ys = " + globFeatElmNew.dbYl.ToString() +
             " New_Zs = " + globFeatElmNew.dbZl.ToString() +
             "\nNew_Xe = " + globFeatElmNew.dbXe.ToString() +
             " New_Ye = " + globFeatElmNew.dbYe.ToString() +
             " New_Ze = " + globFeatElmNew.dbZe.ToString() +
             "\nNew_Xc = " + globFeatElmNew.dbCx.ToString() +
             " New_Yc = " + globFeatElmNew.dbCy.ToString() +
             " New_Zc = " + globFeatElmNew.dbCz.ToString() +
             "\nNew_I  = " + globFeatElmNew.dbCi.ToString() +
             " New_J  = " + globFeatElmNew.dbCj.ToString() +
             " New_K  = " + globFeatElmNew.dbCk.ToString() +
             "\nDirc   = " + globFeatElmNew.Dir_Arc +
               " R = " + globFeatElmOri.dbR;

            sOut = temp[0] + "\n " + temp[1];
        }
        /// <summary>
        /// Rebuilds globFeatElm with the pending insert elements placed after IndexPt_1, keeps the
        /// old points up to IndexPt_2 but flags them deleted, and makes IndexPt_2 visible; returns
        /// true when the result holds more than one element.
        /// </summary>
        public static Boolean insertData2Main(ref FeatElments[] globFeatElm,
                                                    FeatElments[] globInsertElm,
                                                    int IndexPt_1,
                                                    int IndexPt_2)
        {
            int IndexPtr;
            int IndexElm = 0;
            int IndexPtrLast = 0;
            int IndexInsert_1 = IndexPt_1;
            int IndexInsert_2 = IndexPt_2;

            int IndexElmAdd = 10;
            // Starts at the old count plus ten and grows ten slots at a time whenever the next
            // slot would reach the current size.
            int IndexPtSize = globFeatElm[0].Index + IndexElmAdd;

            FeatElments[] globTemp = new FeatElments[IndexPtSize];
            Boolean bLeftLocation = false;

            // Example with IndexPt_1 3, IndexPt_2 7, three inserts (IndexInsert 2) and IndexElm
            // 10: slots 0 to 3 old 0 to 3, slots 4 to 6 inserts, slots 7 to 9 old 4 to 6 deleted,
            // slots 10 to 13 old 7 to 10, count 13.
            for (IndexPtr = 0, IndexElm = -1; IndexPtr <= IndexInsert_1; IndexPtr++)
            {
                if (IndexElm + 1 >= IndexPtSize)
                {
                    // Resize
                    IndexPtSize = IndexPtSize + IndexElmAdd;
                    Array.Resize(ref globTemp, IndexPtSize);
                }

                IndexElm++;
                globTemp[IndexElm] = new FeatElments();
                globTemp[IndexElm].PreSet();
                CopyElment(
                                globFeatElm[IndexPtr],
                                globTemp[IndexElm]);
                globTemp[IndexElm].Index = IndexElm;
            }

            // IndexPtrLast is the slot of the IndexPt_1 copy; each inserted element records it as
            // IndexOri.
            IndexPtrLast = globTemp[IndexElm].Index;

            // The insert count comes from IndexInsert in element 0 of the old array, which is
            // reset to -1 once the new array is in place.
            for (IndexPtr = 0; IndexPtr <= globFeatElm[0].IndexInsert; IndexPtr++)
            {
                if (IndexElm + 1 >= IndexPtSize)
                {
                    // Resize
                    IndexPtSize = IndexPtSize + IndexElmAdd;
                    Array.Resize(ref globTemp, IndexPtSize);
                }

                IndexElm++;
                globTemp[IndexElm] = new FeatElments();
                globTemp[IndexElm].PreSet();
                // The title is written into globInsertElm itself before copying, so the caller's
                // insert list is also retitled GOTO.
                globInsertElm[IndexPtr].sTitle = "GOTO";
                CopyElment(
                                globInsertElm[IndexPtr],
                                globTemp[IndexElm]);
                // Inserted elements keep the Index they carried in globInsertElm; only the main
                // elements are renumbered.
                globTemp[IndexElm].IndexOri = IndexPtrLast;
            }

            // Start --> IndexPt_1 
            for (IndexPtr = IndexInsert_1 + 1; IndexPtr < IndexInsert_2; IndexPtr++)
            {
                if (IndexElm + 1 >= IndexPtSize)
                {
                    // Resize
                    IndexPtSize = IndexPtSize + IndexElmAdd;
                    Array.Resize(ref globTemp, IndexPtSize);
                }

                IndexElm++;
                globTemp[IndexElm] = new FeatElments();
                globTemp[IndexElm].PreSet();
                CopyElment(
                                globFeatElm[IndexPtr],
                                globTemp[IndexElm]);
                globTemp[IndexElm].Index = IndexElm;
                // The replaced span is kept but flagged deleted, so it can still be shown or
                // restored.
                globTemp[IndexElm].bDel = true;
            }

            // add main --> IndexPt_2 --> last element
            for (IndexPtr = IndexInsert_2; IndexPtr <= globFeatElm[0].IndexElm; IndexPtr++)
            {
                if (IndexElm + 1 >= IndexPtSize)
                {
                    // Resize
                    IndexPtSize = IndexPtSize + IndexElmAdd;
                    Array.Resize(ref globTemp, IndexPtSize);
                }

                IndexElm++;
                globTemp[IndexElm] = new FeatElments();
                globTemp[IndexElm].PreSet();
                CopyElment(
                                globFeatElm[IndexPtr],
                                globTemp[IndexElm]);
                globTemp[IndexElm].Index = IndexElm;

                // IndexPt_2 is made visible because it is where the inserted path rejoins the
                // original one.
                if (IndexPtr == IndexInsert_2)
                {
                    globTemp[IndexElm].bDel = false;
                }
            }

            // The loop bound above is IndexElm of element 0, while the array size came from Index;
            // the count written here is the last filled slot.
            globTemp[0].Index = IndexElm;

            if (globTemp[0].Index > 0)
            {
                bLeftLocation = true;
            }

            globFeatElm = globTemp;
            // IndexInsert is set to -1 in the new element 0 once the inserts have been used.
            globFeatElm[0].IndexInsert = -1;

            return bLeftLocation;
        }
        /// <summary>
        /// Rebuilds globFeatElm so the span from IndexPt_1 to just before IndexPt_2 is run
        /// backwards: a move at home Z from the first point to the second, the span reversed,
        /// another move at home Z back to the second point, then the rest unchanged.
        /// </summary>
        public static Boolean ReverseAllElment(ref FeatElments[] globFeatElm,
                                                int IndexPt_1,
                                                int IndexPt_2)
        {
            int IndexPtr;
            int IndexElm = 0;
            int IndexPtrLast = 0;
            int IndexInsert_1 = IndexPt_1;
            int IndexInsert_2 = IndexPt_2;
            int IndexLast_2 = IndexPt_2 - 1;
            // The array is sized once, at the old count plus ten, and the loops below fill it
            // directly.
            int IndexElmAdd = globFeatElm[0].Index + 10;

            FeatElments[] globTemp = new FeatElments[IndexElmAdd];
            string[] temp = new string[30];
            double[] dZ = new double[10];
            Boolean bLeftLocation = false;

            temp[0] = "";
            temp[1] = "";
            temp[2] = "";
            temp[3] = "";

            // A first index of 0 is taken as 1, so slot 0 is never the reversal start and the line
            // reversal can read the element before it.
            if (IndexPt_1 == 0)
            {
                IndexInsert_1 = 1;
            }
            // A second index of 0 means up to the end: it becomes one below IndexElm of element 0,
            // and the last reversed element one below that.
            if (IndexPt_2 == 0)
            {
                IndexInsert_2 = globFeatElm[0].IndexElm - 1;
                IndexLast_2 = IndexInsert_2 - 1;
            }

            // gotopt1
            for (IndexPtr = 0, IndexElm = -1; IndexPtr <= IndexInsert_1; IndexPtr++)
            {
                IndexElm++;
                globTemp[IndexElm] = new FeatElments();
                globTemp[IndexElm].PreSet();
                CopyElment(
                                globFeatElm[IndexPtr],
                                globTemp[IndexElm]);
                globTemp[IndexElm].Index = IndexElm;
            }
            // IndexPtrLast takes the IndexOri of the copy of the first point and is stamped on
            // every element added until the tail copy starts.
            IndexPtrLast = globTemp[IndexElm].IndexOri;

            // dZ[0] is the first point's Z, dZ[1] the home Z kept in element 0, dZ[2] the second
            // point's Z; Reverse1stElment builds its moves from these.
            dZ[0] = globFeatElm[IndexInsert_1].dbZ;
            dZ[1] = globFeatElm[0].dbZhome;
            dZ[2] = globFeatElm[IndexInsert_2].dbZ;

            // With bAll true it adds a rapid up at the first point, a rapid across at home Z to
            // the second point and a feed down to that point's Z.
            Reverse1stElment(true,
                             globFeatElm,
                             ref globTemp,
                             IndexPtrLast,
                             dZ,
                             IndexInsert_1,
                             IndexInsert_2,
                             ref IndexElm);

            // Reverse last el. ==> first el
            if (globFeatElm[IndexLast_2].sTitle.StartsWith("CIRCLE"))
            {
                // When the last reversed element is an arc, a visible feed line is added from the
                // second point's end to that arc's end, and element 0's iSkip is set to 2.
                globTemp[0].iSkip = 2;
                IndexElm++;
                globTemp[IndexElm] = new FeatElments();
                globTemp[IndexElm].PreSet();
                InsertLINE(globFeatElm[IndexInsert_2].dbX,
                                        globFeatElm[IndexInsert_2].dbY,
                                        globFeatElm[IndexInsert_2].dbZ,
                                        globFeatElm[IndexLast_2].dbX,
                                        globFeatElm[IndexLast_2].dbY,
                                        globFeatElm[IndexLast_2].dbZ,
                                        globTemp[IndexElm]);
                globTemp[IndexElm].bDel = false;
                globTemp[IndexElm].iFetNum = globTemp[IndexElm - 1].iFetNum;
                globTemp[IndexElm].Index = IndexElm;
                globTemp[IndexElm].IndexOri = IndexPtrLast;
            }
            // Walks backwards from IndexLast_2 down to IndexInsert_1, so the copies appear in
            // reverse order.
            for (IndexPtr = IndexLast_2; IndexPtr >= IndexInsert_1; IndexPtr--)
            {
                IndexElm++;
                globTemp[IndexElm] = new FeatElments();
                globTemp[IndexElm].PreSet();
                CopyElment(
                                globFeatElm[IndexPtr],
                                globTemp[IndexElm]);
                globTemp[IndexElm].Index = IndexElm;
                // Arcs get start and end swapped; lines get start and end from their own end point
                // and the end point of the element before them in original order.
                if (globTemp[IndexElm].sTitle.StartsWith("CIRCLE"))
                {
                    ReverseElmentArc(globFeatElm[IndexPtr],
                                             globTemp[IndexElm],
                                             ref temp[2]);
                }
                else
                {
                    ReverseElmentLine(globFeatElm[IndexPtr],
                                               globFeatElm[IndexPtr - 1],
                                               globTemp[IndexElm],
                                               ref temp[2]);
                    // If the original element before this line is an arc, the line is redone to
                    // run from its own end point to that arc's end.
                    if (IndexPtr > IndexInsert_1 && globFeatElm[IndexPtr - 1].sTitle.StartsWith("CIRCLE"))
                    {
                        ReverseElmentLineBeforArc(globFeatElm[IndexPtr - 1],
                                                           globTemp[IndexElm],
                                                           ref temp[2]);
                    }
                }

                globTemp[IndexElm].IndexOri = IndexPtrLast;
                // bSwitch is set only on the reversed elements, marking them apart from the
                // inserted moves and the copied head and tail.
                globTemp[IndexElm].bSwitch = true;
            }

            // With bAll false it adds only the rapid up at the first point and the rapid across to
            // the second point, with no feed down.
            Reverse1stElment(false,
                 globFeatElm,
                 ref globTemp,
                 IndexPtrLast,
                 dZ,
                 IndexInsert_1,
                 IndexInsert_2,
                 ref IndexElm);

            // The tail from IndexInsert_2 to IndexElm of element 0 follows unchanged apart from
            // renumbering.
            for (IndexPtr = IndexInsert_2; IndexPtr <= globFeatElm[0].IndexElm; IndexPtr++)
            {
                IndexElm++;
                globTemp[IndexElm] = new FeatElments();
                globTemp[IndexElm].PreSet();
                CopyElment(
                                globFeatElm[IndexPtr],
                                globTemp[IndexElm]);
                globTemp[IndexElm].Index = IndexElm;

            }
            globTemp[0].Index = IndexElm;

            if (globTemp[0].Index > 0)
            {
                bLeftLocation = true;
            }

            globFeatElm = globTemp;
            // IndexInsert of the new element 0 is set to -1.
            globFeatElm[0].IndexInsert = -1;

            return bLeftLocation;
        }

        /// <summary>
        /// Appends the linking moves after slot IndexCurr: a rapid from the first point's Z to home
        /// Z, a rapid at home Z to the second point and, when bAll is set, a feed down to the
        /// second point's Z; it may then add feed-rate lines, and returns the last used slot in
        /// IndexCurr.
        /// </summary>
        public static void Reverse1stElment(Boolean bAll,
                                              FeatElments[] globFeatElm,
                                              ref FeatElments[] globTemp,
                                              int IndexOri,
                                              double[] dZ,
                                              int IndexPt1,
                                              int IndexPt2,
                                              ref int IndexCurr)
        {
            int IndexPtrLast = IndexOri;
            int IndexElm = IndexCurr;

            IndexElm++;
            globTemp[IndexElm] = new FeatElments();
            globTemp[IndexElm].PreSet();

            // The vertical move keeps the first point's X and Y and goes from dZ[0] to dZ[1].
            InsertLINE(globFeatElm[IndexPt1].dbX,
                        globFeatElm[IndexPt1].dbY,
                        dZ[0],
                        globFeatElm[IndexPt1].dbX,
                        globFeatElm[IndexPt1].dbY,
                        dZ[1],
                        globTemp[IndexElm]);
            // InsertLINE flags its result deleted and titles it GOTO_FEED, so both are overridden
            // for these visible rapids.
            globTemp[IndexElm].sTitle = "GOTO_RAPID";
            globTemp[IndexElm].bDel = false;
            globTemp[IndexElm].iFetNum = globTemp[IndexElm - 1].iFetNum;
            globTemp[IndexElm].Index = IndexElm;
            globTemp[IndexElm].IndexOri = IndexPtrLast;

            IndexElm++;
            globTemp[IndexElm] = new FeatElments();
            globTemp[IndexElm].PreSet();

            // The horizontal move stays at dZ[1] from the first point's X and Y to the second
            // point's.
            InsertLINE(globFeatElm[IndexPt1].dbX,
                        globFeatElm[IndexPt1].dbY,
                        dZ[1],
                        globFeatElm[IndexPt2].dbX,
                        globFeatElm[IndexPt2].dbY,
                        dZ[1],
                        globTemp[IndexElm]);
            globTemp[IndexElm].sTitle = "GOTO_RAPID";
            globTemp[IndexElm].bDel = false;
            globTemp[IndexElm].iFetNum = globTemp[IndexElm - 1].iFetNum;
            globTemp[IndexElm].Index = IndexElm;
            globTemp[IndexElm].IndexOri = IndexPtrLast;

            Regex regex;
            MatchCollection match;
            Single fFeed;
            // Only for bAll: a visible feed from home Z down to the second point's Z.
            if (bAll == true)
            {
                IndexElm++;
                globTemp[IndexElm] = new FeatElments();
                globTemp[IndexElm].PreSet();

                // Both ends share the second point's X and Y; only Z changes, from dZ[1] to dZ[2].
                InsertLINE(globFeatElm[IndexPt2].dbX,
                                        globFeatElm[IndexPt2].dbY,
                                        dZ[1],
                                        globFeatElm[IndexPt2].dbX,
                                        globFeatElm[IndexPt2].dbY,
                                        dZ[2],
                                        globTemp[IndexElm]);
                globTemp[IndexElm].sTitle = "GOTO_FEED";
                globTemp[IndexElm].bDel = false;
                globTemp[IndexElm].iFetNum = globTemp[IndexElm - 1].iFetNum;
                globTemp[IndexElm].Index = IndexElm;
                globTemp[IndexElm].IndexOri = IndexPtrLast;
                // Picks the first run of digits, dots or slashes from sFeed, parses it, multiplies
                // it by 5 and writes it back, for example "20.5" becomes "102.5"; a run that does
                // not parse, such as "1/2", leaves 0 and writes "0.0".
                regex = new Regex(@"([/.0-9]+)");

                match = regex.Matches(globTemp[IndexElm].sFeed);
                if (match.Count > 0)
                {
                    Single.TryParse(match[0].Value, out fFeed);
                    fFeed = fFeed * 5;
                    globTemp[IndexElm].sFeed = fFeed.ToString("###0.0#####");
                }
            }

            {
                // Reads the feed line two slots back: the first inserted rapid when bAll is set,
                // or the element just before both rapids when it is not.
                string sFeedLine = globTemp[IndexElm - 2].sFeedLine;

                Regex regexFeedLine = new Regex(@"([.0-9]+)");
                MatchCollection matchFeedLine = regexFeedLine.Matches(sFeedLine);
                // Fill fFeedLine
                if (matchFeedLine.Count > 0)
                {
                    // IndexCurr is updated here and below, but the final assignment at the end of
                    // the method replaces it with the last slot.
                    IndexCurr = globTemp[IndexElm - 2].Index;

                    // A line ending in "IPM" adds a copy of the last added element carrying an
                    // inverse-time feed line with the same number, for example "FEDRAT / 100,
                    // IPM" gives "==>   FEDRAT / 100, TPI, Inverse-Time".
                    if (sFeedLine.EndsWith("IPM"))
                    {
                        IndexElm++;
                        globTemp[IndexElm] = new FeatElments();
                        globTemp[IndexElm].PreSet();

                        CopyElment(globTemp[IndexElm - 1], globTemp[IndexElm]);
                        globTemp[IndexElm].iFetNum = globTemp[IndexElm - 1].iFetNum;
                        globTemp[IndexElm].Index = IndexElm;
                        globTemp[IndexElm].IndexOri = IndexPtrLast;

                        globTemp[IndexElm].sFeedLine =
                                    "==>   FEDRAT / " + matchFeedLine[0].Value + ", TPI, Inverse-Time";

                        IndexCurr = IndexElm;
                    }

                    // Only the first number in the line is used; a value that fails to parse
                    // leaves fFeed at 0.
                    Single.TryParse(matchFeedLine[0].Value, out fFeed);

                    // A zero rate adds another element, copied from the slot two before it,
                    // carrying a fixed "IPM, Fixed" feed line with that number.
                    if (fFeed == 0)
                    {
                        IndexElm++;
                        globTemp[IndexElm] = new FeatElments();
                        globTemp[IndexElm].PreSet();

                        CopyElment(globTemp[IndexElm - 2], globTemp[IndexElm]);
                        globTemp[IndexElm].iFetNum = globTemp[IndexElm - 1].iFetNum;
                        globTemp[IndexElm].Index = IndexElm;
                        globTemp[IndexElm].IndexOri = IndexPtrLast;

                        globTemp[IndexElm].sFeedLine =
                                    "==>   FEDRAT / " + matchFeedLine[0].Value + ", IPM, Fixed";
                        IndexCurr = IndexElm;
                    }
                }
            }
            // iSkip in element 0 is set to 2 on every call, whether or not any feed lines were
            // added.
            globTemp[0].iSkip = 2;
            // The caller continues filling from the last slot used here.
            IndexCurr = IndexElm;
        }

        /// <summary>
        /// Moves one element by the clearance along the axis from iClear_Dir (1 X, 2 Y, any other
        /// value Z), choosing the field set by exact title: "CIRCLE", "CYCLE_DRILL" or anything
        /// else as a linear move.
        /// </summary>
        private static void changeClearance(int Opt,
                                            int iClear_Dir,
                                            float fZclear,
                                             ref FeatElments globTemp)
        {
            // Only the Z variants use Opt; on X and Y the value is always added as an offset.
            switch (iClear_Dir)
            {
                case 1:
                    if (globTemp.sTitle == "CIRCLE")
                    {
                        changeClearance_Circle_Dir_X(fZclear,
                                                     ref globTemp);
                    }
                    else
                    {
                        if (globTemp.sTitle == "CYCLE_DRILL")
                        {
                            changeClearance_Cycle_Dir_X(fZclear,
                                                        ref globTemp);
                        }
                        else
                        {
                            changeClearance_Linear_Dir_X(fZclear,
                                                         ref globTemp);
                        }
                    }
                    break;
                case 2:
                    if (globTemp.sTitle == "CIRCLE")
                    {
                        changeClearance_Circle_Dir_Y(fZclear,
                                                    ref globTemp);
                    }
                    else
                    {
                        if (globTemp.sTitle == "CYCLE_DRILL")
                        {
                            changeClearance_Cycle_Dir_Y(fZclear,
                                                        ref globTemp);
                        }
                        else
                        {
                            changeClearance_Linear_Dir_Y(fZclear,
                                                        ref globTemp);
                        }
                    }
                    break;
                default:
                    if (globTemp.sTitle == "CIRCLE")
                    {
                        changeClearance_Circle_Dir_Z(Opt,
                                                    fZclear,
                                                    ref globTemp);
                    }
                    else
                    {
                        if (globTemp.sTitle == "CYCLE_DRILL")
                        {
                            changeClearance_Cycle_Dir_Z(Opt,
                                                       fZclear,
                                                       ref globTemp);
                        }
                        else
                        {
                            changeClearance_Linear_Dir_Z(Opt,
                                                        fZclear,
                                                        ref globTemp);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Shifts the arc's centre, start, end and dbXt by fZclear; dbX itself is not changed on
        /// this axis.
        /// </summary>
        private static void changeClearance_Circle_Dir_X(float fZclear,
                                                         ref FeatElments globTemp)
        {
            globTemp.dbCx = globTemp.dbCx + fZclear;
            globTemp.dbXs = globTemp.dbXs + fZclear;
            globTemp.dbXl = globTemp.dbXl + fZclear;
            globTemp.dbXe = globTemp.dbXe + fZclear;
            globTemp.dbXt = globTemp.dbXt + fZclear;
        }
        private static void changeClearance_Circle_Dir_Y(float fZclear,
                                                         ref FeatElments globTemp)
        {
            globTemp.dbCy = globTemp.dbCy + fZclear;
            globTemp.dbYs = globTemp.dbYs + fZclear;
            globTemp.dbYl = globTemp.dbYl + fZclear;
            globTemp.dbYe = globTemp.dbYe + fZclear;
            globTemp.dbYt = globTemp.dbYt + fZclear;
        }
        /// <summary>
        /// Opt below 2 adds fZclear to every Z field, dbZ included; Opt 2 or more writes fZclear to
        /// all of them except dbZ, so an arc at Z 5 with clearance 127 becomes 132 in the first
        /// case.
        /// </summary>
        private static void changeClearance_Circle_Dir_Z(int Opt,
                                                         float fZclear,
                                                         ref FeatElments globTemp)
        {
            if (Opt < 2)
            {
                globTemp.dbCz = globTemp.dbCz + fZclear;
                globTemp.dbZs = globTemp.dbZs + fZclear;
                globTemp.dbZl = globTemp.dbZl + fZclear;
                globTemp.dbZe = globTemp.dbZe + fZclear;
                globTemp.dbZt = globTemp.dbZt + fZclear;
                globTemp.dbZ = globTemp.dbZ + fZclear;
            }
            else
            {
                globTemp.dbCz = fZclear;
                globTemp.dbZs = fZclear;
                globTemp.dbZl = fZclear;
                globTemp.dbZe = fZclear;
                globTemp.dbZt = fZclear;
            }
        }
        /// <summary>
        /// A drill cycle shifts its position, dbXd and dbXt along X by fZclear.
        /// </summary>
        private static void changeClearance_Cycle_Dir_X(float fZclear,
                                                        ref FeatElments globTemp)
        {
            globTemp.dbX = globTemp.dbX + fZclear;
            globTemp.dbXd = globTemp.dbXd + fZclear;
            globTemp.dbXt = globTemp.dbXt + fZclear;
        }
        private static void changeClearance_Cycle_Dir_Y(float fZclear,
                                                        ref FeatElments globTemp)
        {
            globTemp.dbY = globTemp.dbY + fZclear;
            globTemp.dbYd = globTemp.dbYd + fZclear;
            globTemp.dbYt = globTemp.dbYt + fZclear;
        }
        /// <summary>
        /// Opt below 2 adds fZclear to the cycle's Z, dbZd and dbZt; otherwise all three are set to
        /// fZclear.
        /// </summary>
        private static void changeClearance_Cycle_Dir_Z(int Opt,
                                                       float fZclear,
                                                       ref FeatElments globTemp)
        {
            if (Opt < 2)
            {
                globTemp.dbZ = globTemp.dbZ + fZclear;
                globTemp.dbZd = globTemp.dbZd + fZclear;
                globTemp.dbZt = globTemp.dbZt + fZclear;
            }
            else
            {
                globTemp.dbZ = fZclear;
                globTemp.dbZd = fZclear;
                globTemp.dbZt = fZclear;
            }
        }
        /// <summary>
        /// A linear move shifts only its end and dbXt along X.
        /// </summary>
        private static void changeClearance_Linear_Dir_X(float fZclear,
                                                         ref FeatElments globTemp)
        {
            globTemp.dbX = globTemp.dbX + fZclear;
            globTemp.dbXt = globTemp.dbXt + fZclear;
        }
        private static void changeClearance_Linear_Dir_Y(float fZclear,
                                                         ref FeatElments globTemp)
        {
            globTemp.dbY = globTemp.dbY + fZclear;
            globTemp.dbYt = globTemp.dbYt + fZclear;
        }
        /// <summary>
        /// Example for a line at Z 5 with clearance 127: Opt 1 gives Z 132, Opt 2 gives Z 127, with
        /// dbZt changed the same way.
        /// </summary>
        private static void changeClearance_Linear_Dir_Z(int Opt,
                                                         float fZclear,
                                                         ref FeatElments globTemp)
        {
            if (Opt < 2)
            {
                globTemp.dbZ = globTemp.dbZ + fZclear;
                globTemp.dbZt = globTemp.dbZt + fZclear;
            }
            else
            {
                globTemp.dbZ = fZclear;
                globTemp.dbZt = fZclear;
            }
        }
        /// <summary>
        /// Moves the point at IndexPoint to (newX, newY, newZ); when the point or the next element
        /// is an arc, it inserts a feed move so the arc keeps its original geometry. Always returns
        /// true.
        /// </summary>
        public static Boolean ModifySeletedPoint(ref FeatElments[] globFeatElm, ref FeatElmentsExtra globFeatElmExtra,
                                                  int IndexPoint,
                                                  double newX,
                                                  double newY,
                                                  double newZ)
        {
            // A point that is not an arc, not slot 0 and not followed by an arc is simply
            // overwritten in place, with no new array.
            if (globFeatElm[IndexPoint].sTitle != "CIRCLE" && IndexPoint > 0 && globFeatElm[IndexPoint + 1].sTitle != "CIRCLE")
            {
                globFeatElm[IndexPoint].dbX = newX;
                globFeatElm[IndexPoint].dbY = newY;
                globFeatElm[IndexPoint].dbZ = newZ;

                return true;
            }
            int IndexPtr;
            int IndexElm = 0;
            // Room for the old slots plus the inserted move and the trailing duplicate.
            int IndexElmAdd = globFeatElm[0].Index + 4;

            Boolean bLeftLocation = true;

            FeatElments[] globTemp = new FeatElments[IndexElmAdd];
            FeatElments selectPoint_1 = new FeatElments();

            // The select point is filled before the loop changes anything, so it holds the point's
            // values as passed in.
            SetSelectPoint(globFeatElm,
                            IndexPoint,
                            selectPoint_1);
            // Original elements go into the new array as they are; only the select point is a
            // fresh element.
            for (IndexPtr = 0, IndexElm = 0; IndexPtr <= globFeatElm[0].Index; IndexPtr++)
            {
                globTemp[IndexElm] = globFeatElm[IndexPtr];

                // add  ==> select index for pull from main elements
                if (IndexPtr == IndexPoint)
                {
                    // For an arc at IndexPoint the arc stays, and a feed move is added after it
                    // from the arc's end to the new position.
                    if (globTemp[IndexElm].sTitle == "CIRCLE")
                    {
                        IndexElm++;
                        globTemp[IndexElm] = selectPoint_1;
                        globTemp[IndexElm].dbXl = globTemp[IndexElm - 1].dbX;
                        globTemp[IndexElm].dbYl = globTemp[IndexElm - 1].dbY;
                        globTemp[IndexElm].dbZl = globTemp[IndexElm - 1].dbZ;


                        globTemp[IndexElm].dbX = newX;
                        globTemp[IndexElm].dbY = newY;
                        globTemp[IndexElm].dbZ = newZ;
                        globTemp[IndexElm].sTitle = "GOTO_FEED";
                        globTemp[IndexElm].iGoingDown = 0;
                    }
                    else
                    {
                        // IndexElm still equals IndexPtr here because nothing has been inserted
                        // yet, so this tests the element after the point.
                        if (globFeatElm[IndexElm + 1].sTitle == "CIRCLE")
                        {
                            globTemp[IndexElm].dbX = newX;
                            globTemp[IndexElm].dbY = newY;
                            globTemp[IndexElm].dbZ = newZ;

                            IndexElm++;
                            // The point itself moves to the new position, and the inserted feed
                            // starts there and ends at the point's values as captured before the
                            // loop, so the following arc starts from them.
                            globTemp[IndexElm] = selectPoint_1;
                            globTemp[IndexElm].dbXl = newX;
                            globTemp[IndexElm].dbYl = newY;
                            globTemp[IndexElm].dbZl = newZ;


                            globTemp[IndexElm].sTitle = "GOTO_FEED";
                            globTemp[IndexElm].iGoingDown = 0;
                        }
                    }
                }
                IndexElm++;
            }
            // Copies the last filled element into the next slot, as in UpdateElmentsMode1.
            globTemp[IndexElm] = globTemp[IndexElm - 1];
            // The count in element 0 grows by one for the inserted move.
            globTemp[0].Index++;

            //change details
            globFeatElmExtra.Index_Seg[0] = globFeatElm[0].Index;
            // Index_Seg[0] in the extra data is set to element 0's Index just before the caller's
            // array is replaced by the rebuilt one.
            globFeatElm = globTemp;

            return bLeftLocation;
        }
    }
}
