/*
 * Generates the lead-in and lead-out moves placed beside a trimmed part of the toolpath.
 * makeLeadIn and makeLeadOut define an arc in degrees, centred on the origin with radius
 * fRadLeadInOut. GetPointsOnArc samples that arc through CreatePointsArc, and RotatePointsArc
 * turns each sample to the path heading at an anchor element. Each sample becomes a new
 * FeatElments, and the anchor is moved onto one end of the samples.
 */
#pragma warning disable 1591

namespace NcEdit_1
{
    using System;
    using System.Drawing;
	using System.Windows.Forms;

    public class CalcMath
    {
		/// <summary>
		/// Working point for arc generation. A1 and A2 are the start and end angles in degrees,
		/// while Slope is a heading in radians.
		/// </summary>
		public class t_COOR
		{
			public Double X;
			public Double Y;
			public Double Z;
			public Double R;
			public Double A1;
			public Double A2;

			public Double Slope;

			public Double dX;
			public Double dY;
			public Double dZ;

			public bool bMove;
			public bool bStat;
			public bool bShift;

			public void PreSet()
			{
				this.X = 0.0;
				this.Y = 0.0;
				this.Z = 0.0;

				this.dX = 0.0;
				this.dY = 0.0;
				this.dZ = 0.0;

				this.R = 0.0;
				this.A1 = 0.0;
				this.A2 = 0.0;
				
				this.Slope = 0.0;

				this.bMove = true;
				this.bStat = false;
				this.bShift = false;
			}
		}

        static public double Ang2Rad(double Ang)
        {
            return (Ang * System.Math.PI) / 180.0;
        }

        static public double Ang2Deg(double Ang)
        {
            return (Ang * 180.0) / System.Math.PI;
        }
		
		//Start-Point
        static public bool makeLeadIn(bool bLead, long IndexOri_Start, ClassNcEdit_1.dataNcEdit_1 infNcEdit_1, ref Int32 iRetArc, ref LibraryCL.ClassVar.FeatElments[] globTemp, ref LibraryCL.ClassVar.FeatElments[] globTempLeadIn)
        {
            // The anchor is IndexOri_Start - 1. A straight anchor takes its heading from
            // IndexOri_Start - 2, so IndexOri_Start must then be at least 2. The element at
            // IndexOri_Start is rewritten once samples exist.
            CalcMath.t_COOR ptCOOR = new CalcMath.t_COOR();
            CalcMath.t_COOR ptZero = new CalcMath.t_COOR();

            int inx = 0;
            int iMaxArc = 90;
            long[] iIndex = new long[] { IndexOri_Start - 2, IndexOri_Start - 1, IndexOri_Start - 0 };

            // The 91 preset samples cover a 90-degree arc at 1-degree steps. GetPointsOnArc grows
            // the array beyond that through its ref parameter.
            CalcMath.t_COOR[] t_PTa = new CalcMath.t_COOR[iMaxArc + 1];
            double dRadToler = infNcEdit_1.dRadToler;

            for (inx = 0; inx <= iMaxArc; inx++)
            {
                t_PTa[inx] = new CalcMath.t_COOR();
                t_PTa[inx].PreSet();
            }

            ptCOOR.PreSet();
            // Starting one step before 270 puts the first sample on 270 degrees, because
            // GetPointsOnArc advances the angle before sampling.
            ptCOOR.A1 = 270 - dRadToler;
            ptCOOR.A2 = 360;
            ptCOOR.R = infNcEdit_1.fRadLeadInOut;

            ptZero.PreSet();
			ptZero.X = globTemp[iIndex[1]].dbX;
			ptZero.Y = globTemp[iIndex[1]].dbY;
			// Raised by the radius so that the 270-degree sample, which sits at -R, lands back at
			// the anchor's own Z.
			ptZero.Z = globTemp[iIndex[1]].dbZ + infNcEdit_1.fRadLeadInOut;

            ptZero.A1 = 270 - dRadToler;
            ptZero.A2 = 360;
            ptZero.R = infNcEdit_1.fRadLeadInOut;
			
			if (globTemp[iIndex[1]].sTitle == "CIRCLE") 
			{
				// For an arc anchor the heading is the tangent: the radial angle from the centre,
				// turned +90 degrees for Dir_Arc 2 and -90 degrees otherwise. For example, anchor
				// (30,10) on centre (20,10) has radial angle 0, so Dir_Arc 3 heads along -90
				// degrees.
				ptZero.Slope = Math.Atan2(globTemp[iIndex[1]].dbY - globTemp[iIndex[1]].dbCy, globTemp[iIndex[1]].dbX - globTemp[iIndex[1]].dbCx);
				if (globTemp[iIndex[1]].Dir_Arc == 2) 
				{
					ptZero.Slope += Math.PI / 2;
				}
				else 
				{
					ptZero.Slope -= Math.PI / 2;
				}
			}
			else
			{
				ptZero.Slope = Math.Atan2((globTemp[iIndex[1]].dbY - globTemp[iIndex[0]].dbY), (globTemp[iIndex[1]].dbX - globTemp[iIndex[0]].dbX));
			}
			
            iRetArc = GetPointsOnArc(infNcEdit_1.iLeadInOut, dRadToler, ptCOOR, ref t_PTa);

            // iRetArc is the index of the last sample, so this branch needs at least two samples;
            // 0 or -1 leaves the table untouched.
            if (iRetArc > 0)
            {
                for (inx = 0; inx <= iRetArc; inx++) 
                {
                    if (inx >= globTempLeadIn.Length) {  Array.Resize(ref globTempLeadIn, inx + 1); }
                    globTempLeadIn[inx] = new LibraryCL.ClassVar.FeatElments();
                    globTempLeadIn[inx].PreSet();
                    // Each point is first filled from the anchor through CopyElment, then given
                    // its own title, iGoingDown and position.
                    ClassNcEdit_1.CopyElment(globTemp[iIndex[1]], globTempLeadIn[inx]);

                    globTempLeadIn[inx].iGoingDown = 4;
                    globTempLeadIn[inx].sTitle = "GOTO_FEED";
                    RotatePointsArc(infNcEdit_1.bLeadInOut[2], ptZero.Slope, ptZero, t_PTa[inx], ref globTempLeadIn[inx]);
                    if (inx > 0)
                    {
                        globTempLeadIn[inx].dbXl = globTempLeadIn[inx - 1].dbX;
                        globTempLeadIn[inx].dbYl = globTempLeadIn[inx - 1].dbY;
                        globTempLeadIn[inx].dbZl = globTempLeadIn[inx - 1].dbZ;
                    }
                }

                // After the loop inx is iRetArc + 1, so inx - 1 is the last sample. The element at
                // IndexOri_Start becomes a rapid move to that sample's XY and keeps its own Z.
                globTemp[iIndex[2]].sTitle = "GOTO_RAPID";
                globTemp[iIndex[2]].dbX = globTempLeadIn[inx - 1].dbX;
                globTemp[iIndex[2]].dbY = globTempLeadIn[inx - 1].dbY;
            }
            return true;
        }

		//End-Point
        static public bool makeLeadOut(bool bLead, long IndexOri_Start, ClassNcEdit_1.dataNcEdit_1 infNcEdit_1, ref Int32 iRetArc, ref LibraryCL.ClassVar.FeatElments[] globTemp, ref LibraryCL.ClassVar.FeatElments[] globTempLeadOut)
		{
			CalcMath.t_COOR ptCOOR = new CalcMath.t_COOR();
			CalcMath.t_COOR ptZero = new CalcMath.t_COOR();

			int inx = 0;
			int iMaxArc = 90;
			// The anchor is IndexOri_Start + 1 when bLead is true and IndexOri_Start otherwise.
			// The arc runs from 180 toward 270 degrees, which is from one radius behind the anchor
			// down toward it.
			long[] iIndex = new long[] { IndexOri_Start, IndexOri_Start + 1, IndexOri_Start + 2 };

			CalcMath.t_COOR[] t_PTa = new CalcMath.t_COOR[iMaxArc + 1];
			double dRadToler = infNcEdit_1.dRadToler;

			for (inx = 0; inx <= iMaxArc; inx++)
			{
			    t_PTa[inx] = new CalcMath.t_COOR();
				t_PTa[inx].PreSet();
			}

			ptCOOR.PreSet();
			ptCOOR.A1 = 180 - dRadToler;
			ptCOOR.A2 = 270;
			ptCOOR.R = infNcEdit_1.fRadLeadInOut;

			ptZero.PreSet();
			if (bLead == true)
			{
				ptZero.X = globTemp[iIndex[1]].dbX;
				ptZero.Y = globTemp[iIndex[1]].dbY;
				ptZero.Z = globTemp[iIndex[1]].dbZ + infNcEdit_1.fRadLeadInOut;
			}
			else
			{
				 ptZero.X = globTemp[iIndex[0]].dbX;
				 ptZero.Y = globTemp[iIndex[0]].dbY;
				 ptZero.Z = globTemp[iIndex[0]].dbZ + infNcEdit_1.fRadLeadInOut;
			}

			ptZero.A1 = 180 - dRadToler;
			ptZero.A2 = 270;
			ptZero.R = infNcEdit_1.fRadLeadInOut;

			if (bLead == true)
			{
				// The heading is the tangent of the following arc at the anchor. It is the radial
				// angle from that arc's centre, turned -90 degrees for Dir_Arc 3 and +90 degrees
				// otherwise; this agrees with makeLeadIn for Dir_Arc 2 and 3.
				if (globTemp[iIndex[2]].sTitle == "CIRCLE")
				{
					ptZero.Slope = Math.Atan2(globTemp[iIndex[1]].dbY - globTemp[iIndex[2]].dbCy, globTemp[iIndex[1]].dbX - globTemp[iIndex[2]].dbCx);
					if (globTemp[iIndex[2]].Dir_Arc == 3) 
					{
					    ptZero.Slope -= Math.PI / 2;
					}
					else 
					{
					    ptZero.Slope += Math.PI / 2;
					}
				}
				else
				{
				    ptZero.Slope = Math.Atan2((globTemp[iIndex[2]].dbY - globTemp[iIndex[1]].dbY), (globTemp[iIndex[2]].dbX - globTemp[iIndex[1]].dbX));
				}
			}

			else 
			{
				// With bLead false the heading is the move from IndexOri_Start to IndexOri_Start +
				// 1, so that next element must exist.
				ptZero.Slope = Math.Atan2((globTemp[iIndex[1]].dbY - globTemp[iIndex[0]].dbY), (globTemp[iIndex[1]].dbX - globTemp[iIndex[0]].dbX));
			}
			iRetArc = GetPointsOnArc(infNcEdit_1.iLeadInOut, dRadToler, ptCOOR, ref t_PTa);

			if (iRetArc > 0)
			{
				for (inx = 0; inx <= iRetArc; inx++)
				{
                    if (inx >= globTempLeadOut.Length) { Array.Resize(ref globTempLeadOut, inx + 1); }
                    
                    globTempLeadOut[inx] = new LibraryCL.ClassVar.FeatElments();
					globTempLeadOut[inx].PreSet();
                    ClassNcEdit_1.CopyElment(globTemp[iIndex[0]], globTempLeadOut[inx]);

                    globTempLeadOut[inx].iGoingDown = 5;
					globTempLeadOut[inx].sTitle = "GOTO_FEED";
					RotatePointsArc(infNcEdit_1.bLeadInOut[2], ptZero.Slope, ptZero, t_PTa[inx], ref globTempLeadOut[inx]);
					if (inx > 0)
					{
						globTempLeadOut[inx].dbXl = globTempLeadOut[inx-1].dbX;
						globTempLeadOut[inx].dbYl = globTempLeadOut[inx-1].dbY;
						globTempLeadOut[inx].dbZl = globTempLeadOut[inx-1].dbZ;
					}
					else if (inx == 0)
					{
						globTempLeadOut[inx].sTitle = "GOTO_RAPID";
					}
				}
				// The element at IndexOri_Start is moved onto sample 0's XY and keeps its Z. It
				// becomes a rapid unless bFast2Feed is set, in which case it becomes a feed.
				globTemp[iIndex[0]].iGoingDown = 0;
				if (infNcEdit_1.bFast2Feed == false) { globTemp[iIndex[0]].sTitle = "GOTO_RAPID"; }
				else { globTemp[iIndex[0]].sTitle = "GOTO_FEED"; }
				globTemp[iIndex[0]].dbX = globTempLeadOut[0].dbX;
				globTemp[iIndex[0]].dbY = globTempLeadOut[0].dbY;
			}
            return true;
        }

        /// <summary>
        /// Samples the arc from A1 to A2 in degrees at steps of dRadToler, starting one step after
        /// A1 and stopping before A2. It returns the last filled index, or -1 when no sample fits.
        /// dRadToler must be positive for the angle to advance. For example, A1 260, A2 360 and a
        /// step of 10 nominally fill 270, 280 … 350 and return 8, though accumulated rounding can
        /// shift the last step.
        /// </summary>
        static public Int32 GetPointsOnArc(Int32 iLeadInOut, double dRadToler, CalcMath.t_COOR centerPT, ref CalcMath.t_COOR[] t_PT)
        {
            double AngSlope = Ang2Rad(centerPT.A1);
            double AngEnd = Ang2Rad(centerPT.A2);
            double Dif = Ang2Rad(dRadToler);
            Int32 inx = -1;
            while (AngSlope < AngEnd)
            {
                inx += 1;
                if (inx >= t_PT.Length) { Array.Resize(ref t_PT, inx + 1); t_PT[inx] = new CalcMath.t_COOR(); t_PT[inx].PreSet(); }

                AngSlope += Dif;
                if (AngSlope < AngEnd)
                {
                    CreatePointsArc(centerPT, AngSlope, ref t_PT[inx]);
                }
                else { inx -= 1; }
            }

            return inx;
        }

        /// <summary>
        /// Point on a circle of radius R about the origin at angle AngS in radians, with Z taken
        /// from centerPT. The result is relative; RotatePointsArc places it on the path.
        /// </summary>
        static public bool CreatePointsArc(CalcMath.t_COOR centerPT, double AngS, ref CalcMath.t_COOR t_PT)
        {
            t_PT.X = centerPT.R * Math.Cos(AngS);
            t_PT.Y = centerPT.R * Math.Sin(AngS);
            t_PT.Z = centerPT.Z;
            return true;
        }

        /// <summary>
        /// Places a relative sample around centerPT, turned to AngSlope. With bVerHorz true, the
        /// sample's X runs along the heading and its Y becomes height, which makes an upright arc.
        /// With bVerHorz false, the sample is shifted +R in Y, rotated by AngSlope, and laid flat
        /// at height centerPT.Z - R. In both modes a 270-degree sample lands on centerPT's XY at
        /// centerPT.Z - R.
        /// </summary>
        static public void RotatePointsArc(Boolean bVerHorz, double AngSlope, CalcMath.t_COOR centerPT, CalcMath.t_COOR t_PT, ref LibraryCL.ClassVar.FeatElments globTemp)
        {
            CalcMath.t_COOR ptNew = new CalcMath.t_COOR();
            double RadSlope;
            double dx;

            ptNew.PreSet();

            dx = t_PT.X;
            if (bVerHorz) 
            {
                ptNew.X = dx * Math.Cos(AngSlope);
                ptNew.Y = dx * Math.Sin(AngSlope);
                ptNew.Z = t_PT.Y;
                globTemp.dbX = centerPT.X + ptNew.X;
                globTemp.dbY = centerPT.Y + ptNew.Y;
                globTemp.dbZ = centerPT.Z + ptNew.Z;
            }
            else 
            {
                ptNew.X = t_PT.X;
                ptNew.Y = t_PT.Y + centerPT.R;
                ptNew.Z = t_PT.Z;

                double SlopeDest;
                double SlopeBase = Math.Atan2(ptNew.Y, ptNew.X);

                if (AngSlope >= 0)
                    SlopeDest = AngSlope + SlopeBase;
                else
                    SlopeDest = 2 * Math.PI + AngSlope + SlopeBase;

                RadSlope = Math.Sqrt(Math.Pow(ptNew.X, 2) + Math.Pow(ptNew.Y, 2));

                ptNew.X = RadSlope * Math.Cos(SlopeDest);
                ptNew.Y = RadSlope * Math.Sin(SlopeDest);

                globTemp.dbX = centerPT.X + ptNew.X;
                globTemp.dbY = centerPT.Y + ptNew.Y;
                globTemp.dbZ = centerPT.Z - centerPT.R;
            }
        }
    }
}
#pragma warning restore 1591
