/*
 * xUnit tests for the ClassNcEdit_1 path-editing routines. Each test builds a fresh path with
 * TestPath.Build, runs one routine, and checks the result slot by slot through lists of values
 * taken from index 0 up to the header's Index. The header element 0 holds the highest used slot in
 * Index, so inserted elements show up as a larger Index and as shifted positions. Deleted elements
 * stay in place with bDel set rather than being removed.
 */
using LibraryCL;
using PropLibrary;
using Xunit;

namespace NcEdit_1.Tests
{
    public class ClassNcEdit_1Tests
    {
        /// <summary>
        /// Mode 1 lifts the selected stretch to the clearance height and surrounds it with rapid
        /// moves, without deleting anything.
        /// </summary>
        [Fact]
        public void UpdateElments_Mode1_LiftsTheStretchAndInsertsTheRapidMoves()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = TestPath.Settings(5, 2, 1);
            // Clearance height is 10, so every lifted Z in the expected list is 10.
            infNcEdit_1.fZclear = 10;
            globFeatElm[2].sPPrint[0] = "GOTO / 10, 0, 0";

            Assert.True(ClassNcEdit_1.UpdateElments(ref globFeatElm, infNcEdit_1, new ClassProp()));

            Assert.Equal(9, globFeatElm[0].Index);
            // The expected list shows slots 3 to 6 lifted to 10 between untouched ends: inserted
            // GOTO_RAPID moves sit at 3, 4 and 6, and slot 5 has its dbZe and dbCz raised to 10 as
            // well.
            Assert.Equal(new[] { 50.0, 0, 0, 10, 10, 10, 10, 0, 0, 50 }, TestPath.Values(globFeatElm, e => e.dbZ));
            Assert.Equal("GOTO_RAPID", globFeatElm[3].sTitle);
            Assert.Equal(10, globFeatElm[3].dbX);
            Assert.Equal("GOTO_RAPID", globFeatElm[4].sTitle);
            Assert.Equal(10, globFeatElm[5].dbZe);
            Assert.Equal(10, globFeatElm[5].dbCz);
            Assert.Equal("GOTO_RAPID", globFeatElm[6].sTitle);
            Assert.Equal(30, globFeatElm[7].dbX);
            Assert.Equal(20, globFeatElm[7].dbY);
            // new double[10] is ten zeros, so no slot may be flagged as deleted.
            Assert.Equal(new double[10], TestPath.Values(globFeatElm, e => e.bDel ? 1 : 0));
            // The original move keeps its print text, while the inserted rapid at slot 3 carries
            // "<None>".
            Assert.Equal(new[] { "GOTO / 10, 0, 0", "<None>" }, new[] { globFeatElm[2].sPPrint[0], globFeatElm[3].sPPrint[0] });
        }

        /// <summary>
        /// Mode 2 at clearance 25 puts slots 3, 4 and 6 at Z 25 and gives slot 5 its height through
        /// dbZe, while slots 4 and 5 are flagged deleted.
        /// </summary>
        [Fact]
        public void UpdateElments_Mode2_PutsTheStretchOnTheClearancePlaneAndDeletesTheInnerElements()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = TestPath.Settings(2, 5, 2);
            infNcEdit_1.fZclear = 25;

            ClassNcEdit_1.UpdateElments(ref globFeatElm, infNcEdit_1, new ClassProp());

            Assert.Equal(new[] { 50.0, 0, 0, 25, 25, 0, 25, 0, 0, 50 }, TestPath.Values(globFeatElm, e => e.dbZ));
            Assert.Equal(25, globFeatElm[5].dbZe);
            // The ones mark slots 4 and 5, the elements inside the lifted stretch.
            Assert.Equal(new[] { 0.0, 0, 0, 0, 1, 1, 0, 0, 0, 0 }, TestPath.Values(globFeatElm, e => e.bDel ? 1 : 0));
            Assert.Equal(0, globFeatElm[6].iGoingDown);
            Assert.Equal(9, globFeatElm[7].iGoingDown);
        }

        /// <summary>
        /// When the stretch ends on an arc, mode 2 ends with a rapid over the arc's l point
        /// followed by a feed move, coloured from ClassProp.
        /// </summary>
        [Fact]
        public void UpdateElments_Mode2_EndingAtAnArc_TurnsTheArcIntoAFeedMoveAfterTheRapid()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassProp globData = new ClassProp();
            globData.iLeadIn_Color = 4;
            globData.iRough_Color = 6;

            ClassNcEdit_1.UpdateElments(ref globFeatElm, TestPath.Settings(2, 4, 2), globData);

            Assert.Equal(new[] { "GOTO_RAPID", "GOTO_FEED" }, new[] { globFeatElm[5].sTitle, globFeatElm[6].sTitle });
            // The rapid and the feed share X 30 and Y 10. The feed ends at Z 0, and its l point is
            // set to the same X and Y.
            Assert.Equal(new[] { 30.0, 10, 127, 30, 10, 0 }, new[] { globFeatElm[5].dbX, globFeatElm[5].dbY, globFeatElm[5].dbZ, globFeatElm[6].dbX, globFeatElm[6].dbY, globFeatElm[6].dbZ });
            Assert.Equal(new[] { 30.0, 10 }, new[] { globFeatElm[6].dbXl, globFeatElm[6].dbYl });
            // The rough colour 6 goes into the rapid's iColorOri, and the lead-in colour 4 into
            // the feed's iColor.
            Assert.Equal(new[] { 6, 4 }, new[] { globFeatElm[5].iColorOri, globFeatElm[6].iColor });
        }

        /// <summary>
        /// Mode 3 with bFast2Feed turns the stretch into one feed move at slot 2 with a FEDRAT line
        /// at the given 300, and flags slots 3 and 4 as deleted. Index stays 7.
        /// </summary>
        [Fact]
        public void UpdateElments_Mode3_TurnsTheStretchIntoOneFeedMove()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = TestPath.Settings(2, 5, 3);
            infNcEdit_1.bFast2Feed = true;
            infNcEdit_1.fFeedRate = 300;

            ClassNcEdit_1.UpdateElments(ref globFeatElm, infNcEdit_1, new ClassProp());

            Assert.Equal(7, globFeatElm[0].Index);
            Assert.Equal("GOTO_FEED", globFeatElm[2].sTitle);
            Assert.StartsWith("FEDRAT / 300", globFeatElm[2].sFeedLine);
            Assert.Equal(new[] { 0.0, 0, 0, 1, 1, 0, 0, 0 }, TestPath.Values(globFeatElm, e => e.bDel ? 1 : 0));
        }

        /// <summary>
        /// Without bFast2Feed, slot 2 keeps its GOTO title and slot 4 stays a rapid. The move after
        /// it, slot 5, becomes a feed with a FEDRAT line.
        /// </summary>
        [Fact]
        public void UpdateElments_Mode3_WithoutFast2Feed_KeepsTheEndRapidAndFeedsTheNextMove()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = TestPath.Settings(2, 4, 3);
            infNcEdit_1.bFast2Feed = false;

            ClassNcEdit_1.UpdateElments(ref globFeatElm, infNcEdit_1, new ClassProp());

            Assert.Equal("GOTO", globFeatElm[2].sTitle);
            Assert.Equal("GOTO_RAPID", globFeatElm[4].sTitle);
            Assert.Equal("GOTO_FEED", globFeatElm[5].sTitle);
            Assert.StartsWith("FEDRAT / 100", globFeatElm[5].sFeedLine);
        }

        /// <summary>
        /// A lead-in/out radius of 5 adds arc points, tagged by iGoingDown: 4 for lead-in and 5 for
        /// lead-out.
        /// </summary>
        [Fact]
        public void UpdateElments_LeadInOut_InsertsArcsOfTheLeadRadius()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = TestPath.Settings(2, 5, 1);
            infNcEdit_1.fZclear = 10;
            infNcEdit_1.iLeadInOut = 1;
            infNcEdit_1.fRadLeadInOut = 5;
            globFeatElm[0].sTitle = "GOTO_FEED";

            ClassNcEdit_1.UpdateElments(ref globFeatElm, infNcEdit_1, new ClassProp());

            int iLeadIn = 0, iLeadOut = 0;
            // Counts the tagged points and checks that each lies on a circle of radius 5: lead-in
            // points around (10, 5) at Z 0, and lead-out points around (25, 20).
            for (int i = 0; i <= globFeatElm[0].Index; i++)
            {
                if (globFeatElm[i].iGoingDown == 4)
                {
                    iLeadIn++;
                    // The third argument of Assert.Equal compares to six decimal places, which
                    // allows for rounding in computed arc points.
                    Assert.Equal(5, TestPath.Distance(globFeatElm[i], 10, 5), 6);
                    Assert.Equal(0, globFeatElm[i].dbZ, 6);
                }
                if (globFeatElm[i].iGoingDown == 5)
                {
                    iLeadOut++;
                    Assert.Equal(5, TestPath.Distance(globFeatElm[i], 25, 20), 6);
                }
            }
            Assert.True(iLeadIn > 2);
            Assert.Equal(iLeadIn, iLeadOut);
            // Index 9 is the count after the mode-1 rapid inserts, as in the first test. Every
            // lead point adds one slot on top of that.
            Assert.Equal(9 + iLeadIn + iLeadOut, globFeatElm[0].Index);
            Assert.Equal(10, globFeatElm[2].dbX);
            // The lead-in points take the slots right after slot 2, so the first rapid comes after
            // them at 3 + iLeadIn.
            Assert.Equal("GOTO_RAPID", globFeatElm[3 + iLeadIn].sTitle);
            Assert.Equal("GOTO_FEED", globFeatElm[0].sTitle);
        }

        /// <summary>
        /// IdSelectedPts[0] holds the count of selected ids, and slots 1 to 3 hold the ids.
        /// </summary>
        [Fact]
        public void SelectedPoints_RemoveChangeZAndUndo()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = TestPath.Settings(0, 0, 2);
            infNcEdit_1.IdSelectedPts[0] = 3;
            infNcEdit_1.IdSelectedPts[1] = 3;
            infNcEdit_1.IdSelectedPts[2] = 4;
            infNcEdit_1.IdSelectedPts[3] = 6;

            // Undo lowers the count from 3 to 2 and clears the last id slot to -1.
            Assert.True(ClassNcEdit_1.undoLastSeletedPoints(globFeatElm, infNcEdit_1));
            Assert.Equal(2, infNcEdit_1.IdSelectedPts[0]);
            Assert.Equal(-1, infNcEdit_1.IdSelectedPts[3]);

            // Moving to Z 7 changes the two remaining selected slots, 3 and 4. Slot 4 also gets
            // its dbZe set to 7.
            Assert.True(ClassNcEdit_1.changeSeletedPoints_by_Z(globFeatElm, infNcEdit_1, 7));
            Assert.Equal(new[] { 50.0, 0, 0, 7, 7, 0, 0, 50 }, TestPath.Values(globFeatElm, e => e.dbZ));
            Assert.Equal(7, globFeatElm[4].dbZe);

            // Sets the arc's l point to the same height and adds slot 5 as the selection. Removing
            // then flags 3 and 5, turns slot 4 into a plain GOTO and resets the count to 0.
            globFeatElm[4].dbZl = 7;
            infNcEdit_1.IdSelectedPts[2] = 5;
            Assert.True(ClassNcEdit_1.removeSeletedPoints(globFeatElm, infNcEdit_1));
            Assert.Equal(new[] { 0.0, 0, 0, 1, 0, 1, 0, 0 }, TestPath.Values(globFeatElm, e => e.bDel ? 1 : 0));
            Assert.Equal("GOTO", globFeatElm[4].sTitle);
            Assert.Equal(0, infNcEdit_1.IdSelectedPts[0]);
        }

        /// <summary>
        /// Moving line slot 2 to (11, 1, 2) changes it in place and keeps Index at 7.
        /// </summary>
        [Fact]
        public void ModifySeletedPoint_MovesALinePoint_AndAtAnArcInsertsAFeedMove()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassVar.FeatElmentsExtra globFeatElmExtra = new ClassVar.FeatElmentsExtra();

            Assert.True(ClassNcEdit_1.ModifySeletedPoint(ref globFeatElm, ref globFeatElmExtra, 2, 11, 1, 2));
            Assert.Equal(new[] { 11.0, 1, 2 }, new[] { globFeatElm[2].dbX, globFeatElm[2].dbY, globFeatElm[2].dbZ });
            Assert.Equal(7, globFeatElm[0].Index);

            // Moving arc slot 4 keeps it a CIRCLE and inserts a feed after it from the arc's l
            // point (30, 10) to (35, 12, 3). Later slots move up one, and the new Index 8 is also
            // recorded in Index_Seg[0].
            Assert.True(ClassNcEdit_1.ModifySeletedPoint(ref globFeatElm, ref globFeatElmExtra, 4, 35, 12, 3));
            Assert.Equal(8, globFeatElm[0].Index);
            Assert.Equal(8, globFeatElmExtra.Index_Seg[0]);
            Assert.Equal("CIRCLE", globFeatElm[4].sTitle);
            Assert.Equal("GOTO_FEED", globFeatElm[5].sTitle);
            Assert.Equal(new[] { 30.0, 10, 35, 12, 3 }, new[] { globFeatElm[5].dbXl, globFeatElm[5].dbYl, globFeatElm[5].dbX, globFeatElm[5].dbY, globFeatElm[5].dbZ });
            Assert.Equal(new[] { 30.0, 20, 30, 30 }, new[] { globFeatElm[6].dbX, globFeatElm[6].dbY, globFeatElm[7].dbX, globFeatElm[7].dbY });
        }

        /// <summary>
        /// Two feeds at X 12 and 18 are placed right after point 2, and the elements they replace
        /// are kept but flagged as deleted.
        /// </summary>
        [Fact]
        public void InsertData2Main_PutsTheElementsBetweenThePointsAndDeletesTheReplacedOnes()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassVar.FeatElments[] globInsertElm = { TestPath.Line(0, "GOTO_FEED", 12, 5, 0), TestPath.Line(1, "GOTO_FEED", 18, 5, 0) };
            globFeatElm[0].IndexInsert = 1;

            Assert.True(ClassNcEdit_1.insertData2Main(ref globFeatElm, globInsertElm, 2, 5));

            Assert.Equal(9, globFeatElm[0].Index);
            Assert.Equal(-1, globFeatElm[0].IndexInsert);
            // The new elements sit at slots 3 and 4, which pushes the old X values 20 and 30 up to
            // slots 5 and 6 and raises Index from 7 to 9.
            Assert.Equal(new[] { 0.0, 0, 10, 12, 18, 20, 30, 30, 30, 30 }, TestPath.Values(globFeatElm, e => e.dbX));
            // The ones mark the shifted copies at 5 and 6 of the elements that lay between the two
            // points.
            Assert.Equal(new[] { 0.0, 0, 0, 0, 0, 1, 1, 0, 0, 0 }, TestPath.Values(globFeatElm, e => e.bDel ? 1 : 0));
            // The first inserted move is retitled GOTO even though it came in as GOTO_FEED, and
            // the second records IndexOri 2.
            Assert.Equal("GOTO", globFeatElm[3].sTitle);
            Assert.Equal(2, globFeatElm[4].IndexOri);
        }

        /// <summary>
        /// Reversing 2 to 6 adds a rapid exit and re-entry at Z 50, runs the stretch backwards in
        /// slots 5 to 9, and then rapids back. Index becomes 13.
        /// </summary>
        [Fact]
        public void ReverseAllElment_RunsTheStretchBackwards()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();

            Assert.True(ClassNcEdit_1.ReverseAllElment(ref globFeatElm, 2, 6));

            Assert.Equal(13, globFeatElm[0].Index);
            Assert.Equal(new[] { 0.0, 0, 10, 10, 30, 30, 30, 20, 20, 10, 10, 30, 30, 30 }, TestPath.Values(globFeatElm, e => e.dbX));
            Assert.Equal(new[] { 50.0, 0, 0, 50, 50, 0, 0, 0, 0, 0, 50, 50, 0, 50 }, TestPath.Values(globFeatElm, e => e.dbZ));
            Assert.Equal(new[] { "GOTO_RAPID", "GOTO_RAPID", "GOTO_FEED" }, new[] { globFeatElm[3].sTitle, globFeatElm[4].sTitle, globFeatElm[5].sTitle });
            // bSwitch marks slots 6 to 9, the reversed run.
            Assert.Equal(new[] { 0.0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 0, 0, 0, 0 }, TestPath.Values(globFeatElm, e => e.bSwitch ? 1 : 0));
            Assert.Equal("CIRCLE", globFeatElm[7].sTitle);
            // The reversed arc has Dir_Arc 2, with its l point at (30, 10) and its e point at (20,
            // 0).
            Assert.Equal(2, globFeatElm[7].Dir_Arc);
            Assert.Equal(new[] { 30.0, 10, 20, 0 }, new[] { globFeatElm[7].dbXl, globFeatElm[7].dbYl, globFeatElm[7].dbXe, globFeatElm[7].dbYe });
            Assert.Equal(new[] { "GOTO_RAPID", "GOTO_RAPID" }, new[] { globFeatElm[10].sTitle, globFeatElm[11].sTitle });

            // A feed line on slot 2 adds one more slot, giving Index 14. The feed line is carried
            // to slot 12 with a "==>   " prefix.
            globFeatElm = TestPath.Build();
            globFeatElm[2].sFeedLine = "FEDRAT / 100,  IPM";
            ClassNcEdit_1.ReverseAllElment(ref globFeatElm, 2, 6);

            Assert.Equal(14, globFeatElm[0].Index);
            Assert.Equal(new[] { 10.0, 30, 30, 30, 30 }, new[] { globFeatElm[10].dbX, globFeatElm[11].dbX, globFeatElm[12].dbX, globFeatElm[13].dbX, globFeatElm[14].dbX });
            Assert.Equal(new[] { 50.0, 50, 50, 0, 50 }, new[] { globFeatElm[10].dbZ, globFeatElm[11].dbZ, globFeatElm[12].dbZ, globFeatElm[13].dbZ, globFeatElm[14].dbZ });
            Assert.Equal(new[] { "GOTO_RAPID", "GOTO_RAPID" }, new[] { globFeatElm[10].sTitle, globFeatElm[11].sTitle });
            Assert.StartsWith("==>   FEDRAT / 100,", globFeatElm[12].sFeedLine);
        }

        /// <summary>
        /// With the arc just before the second point, an extra GOTO_FEED at slot 6 reaches the
        /// arc's end, and the header's iSkip is set to 2.
        /// </summary>
        [Fact]
        public void ReverseAllElment_WithAnArcBeforeTheSecondPoint_AddsAMoveToTheArcEnd()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();

            ClassNcEdit_1.ReverseAllElment(ref globFeatElm, 2, 5);

            // The X and Y lists together trace the rapid exit, the reversed run through the arc,
            // and the return to (30, 30).
            Assert.Equal(new[] { 0.0, 0, 10, 10, 30, 30, 30, 20, 20, 10, 10, 30, 30, 30, 30 }, TestPath.Values(globFeatElm, e => e.dbX));
            Assert.Equal(new[] { 0.0, 0, 0, 0, 20, 20, 10, 0, 0, 0, 0, 20, 20, 30, 30 }, TestPath.Values(globFeatElm, e => e.dbY));
            Assert.Equal("GOTO_FEED", globFeatElm[6].sTitle);
            Assert.Equal(2, globFeatElm[7].Dir_Arc);
            Assert.Equal(2, globFeatElm[0].iSkip);
        }
    }
}
