/*
 * Declares the element record that every editing routine reads and writes: one FeatElments per
 * toolpath step, with coordinates, arc data, flags and text. FeatElmentsExtra splits a table of
 * elements into segments. PreSet must be called on each new element before use. A fresh instance
 * leaves every string field null and sPPrint unallocated, while code such as
 * ClassNcEdit_5.UpDateBox calls sTitle.StartsWith directly.
 */
using System;

namespace LibraryCL
{
    public class ClassVar
    {
        /// <summary>
        /// In the tables built by the example and walked by ClassNcEdit_6, element 0's Index holds
        /// the last used index of the whole table. For example, a table of eight elements has
        /// globFeatElm[0].Index of 7.
        /// </summary>
        public class FeatElments
        {
            public Boolean bDeBug;
            /// <summary>
            /// Marks an element as removed without shifting the array, so the table keeps its
            /// length and indexes. The trim routines both set and clear this flag.
            /// </summary>
            public Boolean bDel;
            public Boolean bOri;
            public Boolean bShift;
            public Boolean bShow;
            public Boolean bSwitch;

            public double dbA, dbB, dbC;
            public double dbAng1, dbAng2, dbAngSize;
            public double dbCi, dbCj, dbCk;
            public double dbCx, dbCy, dbCz;
            public double dbI, dbId, dbIe, dbIl;
            public double dbJ, dbJd, dbJe, dbJl;
            public double dbK, dbKd, dbKe, dbKl;
            public double dbR;
            public double dbShift_X, dbShift_Y, dbShift_Z;
            public double dbX, dbXd, dbXe, dbXhome, dbXl, dbXs, dbXt;
            public double dbY, dbYd, dbYe, dbYhome, dbYl, dbYs, dbYt;
            public double dbZ, dbZd, dbZe, dbZhome, dbZl, dbZs, dbZt;

            public float fCycClear, fCycDepth, fCycFeed, fCycRapto, fCycReturn;
            public float fFeed_Teeth;

            /// <summary>
            /// Read as 2 or 3: CalcMath turns the tangent one way or the other from it, and
            /// ClassNcEdit_5 shows it as G02 or G03.
            /// </summary>
            public int Dir_Arc;
            public int iClear_Dir;
            public int iColor, iColorOri;
            public int id_Elements, id_Polycurve;
            public int iFeed_Teeth;
            public int iFetNum;
            /// <summary>
            /// CalcMath sets 4 on lead-in points and 5 on lead-out points, and sets 0 on the
            /// element moved to the start of a lead-out.
            /// </summary>
            public int iGoingDown;
            public int im_lPolycurve, im_Tag;
            public int Index, IndexElm, IndexInsert, IndexOri, IndexPolycurve, IndexSeg;
            public int iSkip;

            public String s_Dressing, s_Leutor, s_PowerSensor, s_Pressure, s_ToolDef, s_Truing;
            public String sCool, sCutComDirc;
            public String sCycFeedUnits, sCycLine, sCycType;
            public String sFeed, sFeedLine, sFeedUnit;
            public String sFetNum, sModeMach, sOffsetDia, sOffsetFix;
            public String sSpin, sSpinDirc, sSpindUnits;
            /// <summary>
            /// Compared against "GOTO_RAPID", "GOTO_FEED" and "CIRCLE"; the CIRCLE checks use both
            /// equality and StartsWith.
            /// </summary>
            public String sTag, sTitle;
            public String[] sPPrint;

            public void PreSet()
            {
                this.bDeBug = this.bDel = this.bOri = this.bShift = this.bShow = this.bSwitch = false;

                this.dbA = this.dbB = this.dbC = 0;
                this.dbAng1 = this.dbAng2 = this.dbAngSize = 0;
                this.dbCi = this.dbCj = this.dbCk = 0;
                this.dbCx = this.dbCy = this.dbCz = 0;
                this.dbI = this.dbId = this.dbIe = this.dbIl = 0;
                this.dbJ = this.dbJd = this.dbJe = this.dbJl = 0;
                this.dbK = this.dbKd = this.dbKe = this.dbKl = 0;
                this.dbR = 0;
                this.dbShift_X = this.dbShift_Y = this.dbShift_Z = 0;
                this.dbX = this.dbXd = this.dbXe = this.dbXhome = this.dbXl = this.dbXs = this.dbXt = 0;
                this.dbY = this.dbYd = this.dbYe = this.dbYhome = this.dbYl = this.dbYs = this.dbYt = 0;
                this.dbZ = this.dbZd = this.dbZe = this.dbZhome = this.dbZl = this.dbZs = this.dbZt = 0;

                this.fCycClear = this.fCycDepth = this.fCycFeed = this.fCycRapto = this.fCycReturn = 0;
                this.fFeed_Teeth = 0;

                this.Dir_Arc = this.iClear_Dir = this.iColor = this.iColorOri = 0;
                this.id_Elements = this.id_Polycurve = this.iFeed_Teeth = this.iFetNum = 0;
                this.iGoingDown = this.im_lPolycurve = this.im_Tag = this.iSkip = 0;
                this.Index = this.IndexElm = this.IndexInsert = this.IndexOri = this.IndexPolycurve = this.IndexSeg = 0;

                this.s_Dressing = this.s_Leutor = this.s_PowerSensor = this.s_Pressure = this.s_ToolDef = this.s_Truing = "";
                this.sCool = this.sCutComDirc = "";
                this.sCycFeedUnits = this.sCycLine = this.sCycType = "";
                this.sFeed = this.sFeedLine = this.sFeedUnit = "";
                this.sFetNum = this.sModeMach = this.sOffsetDia = this.sOffsetFix = "";
                this.sSpin = this.sSpinDirc = this.sSpindUnits = "";
                this.sTag = this.sTitle = "";
                // Ten empty slots; each PreSet call allocates a new array rather than clearing the
                // old one.
                this.sPPrint = new String[10];
            }
        }

        /// <summary>
        /// Segment layout of a table. Index_Seg[0] is the last index of segment 0, and each later
        /// entry extends a running start offset. IndexFeat is the number of the last segment, so
        /// loops over segments include it.
        /// </summary>
        public class FeatElmentsExtra
        {
            public int IndexFeat;
            /// <summary>
            /// Fixed at 1000 entries, so IndexFeat can be at most 999.
            /// </summary>
            public int[] Index_Seg = new int[1000];
        }
    }
}
