/*
 * Runs ClassNcEdit_6.UpdateElments over the eight-element TestPath to check trimming in several
 * ways: by a selected point in either direction, by an X value, with a clear move, and with lead
 * arcs of radius 5 inserted at the cut. The outcome is read from the bDel flags, the titles and
 * coordinates of the remaining elements, and element 0's Index, which grows by the number of
 * inserted points. GetFeatNum is checked separately against segment data set by hand in
 * FeatElmentsExtra.
 */
using System;
using System.Linq;
using LibraryCL;
using Xunit;

namespace NcEdit_1.Tests
{
    public class ClassNcEdit_6Tests
    {
        /// <summary>
        /// Describes a single feature whose Index_Seg[0] is the path's last index, 7.
        /// </summary>
        private static ClassVar.FeatElmentsExtra Extra(ClassVar.FeatElments[] globFeatElm)
        {
            ClassVar.FeatElmentsExtra globFeatElmExtra = new ClassVar.FeatElmentsExtra();

            globFeatElmExtra.Index_Seg[0] = globFeatElm[0].Index;
            return globFeatElmExtra;
        }

        [Fact]
        public void UpdateElments_TrimUpToTheSelectedPoint_DeletesTheElementsBeforeIt()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassVar.FeatElmentsExtra globFeatElmExtra = Extra(globFeatElm);

            Assert.True(ClassNcEdit_6.UpdateElments(0, TestPath.Settings(0, 0, 2), false, ref globFeatElm, globFeatElmExtra, 1, 0, 4, 7, "", false, ""));

            // Element 4 is the arc, so elements 0 to 3 are flagged and 4 to 7 stay; nothing is
            // removed, and Index_Seg[0] still reads 7.
            Assert.Equal(new[] { 1.0, 1, 1, 1, 0, 0, 0, 0 }, TestPath.Values(globFeatElm, e => e.bDel ? 1 : 0));
            Assert.Equal(7, globFeatElmExtra.Index_Seg[0]);
        }

        [Fact]
        public void UpdateElments_TrimFromTheSelectedPoint_WithTheClearMove()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();

            ClassNcEdit_6.UpdateElments(3, TestPath.Settings(0, 0, 2), false, ref globFeatElm, Extra(globFeatElm), 2, 0, 3, 7, "", true, "60");

            // Cutting from element 3 flags elements 4 to 7. Element 3 becomes a rapid at X 10, Y
            // 0, which is element 2's point rather than its own 20, 0, raised to the Z of 60
            // passed as the last argument.
            Assert.Equal(new[] { 0.0, 0, 0, 0, 1, 1, 1, 1 }, TestPath.Values(globFeatElm, e => e.bDel ? 1 : 0));
            Assert.Equal("GOTO_RAPID", globFeatElm[3].sTitle);
            Assert.Equal(new[] { 10.0, 0, 60 }, new[] { globFeatElm[3].dbX, globFeatElm[3].dbY, globFeatElm[3].dbZ });
        }

        [Fact]
        public void UpdateElments_TrimUpToTheSelectedPoint_WithLeadOut_InsertsAnArcOfTheLeadRadius()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = TestPath.Settings(0, 0, 2);
            infNcEdit_1.iLeadInOut = 1;
            infNcEdit_1.fRadLeadInOut = 5;

            ClassNcEdit_6.UpdateElments(0, infNcEdit_1, false, ref globFeatElm, Extra(globFeatElm), 1, 0, 4, 7, "", false, "");

            // The number of inserted points is how far element 0's Index grew past the original 7.
            int iLeadOut = globFeatElm[0].Index - 7;
            // The lead circle's centre lies 5 from (20, 0), where the original arc starts. Since 5
            // sin 45° = 5 cos 45° ≈ 3.5355, the centre is about (16.4645, 3.5355).
            double dbCx = 20 - 5 * Math.Sin(Math.PI / 4), dbCy = 5 * Math.Cos(Math.PI / 4);
            Assert.True(iLeadOut > 2);
            for (int i = 4; i < 4 + iLeadOut; i++)
            {
                Assert.Equal(5, globFeatElm[i].iGoingDown);
                Assert.Equal(5, TestPath.Distance(globFeatElm[i], dbCx, dbCy), 6);
            }
            // Elements 0 and 3 stay and 1 and 2 are flagged. Element 3 becomes the rapid onto the
            // first lead point and shares its X, and the original arc follows after the inserted
            // points.
            Assert.Equal(new[] { 0.0, 1, 1, 0 }, new[] { globFeatElm[0], globFeatElm[1], globFeatElm[2], globFeatElm[3] }.Select(e => e.bDel ? 1.0 : 0));
            Assert.Equal("GOTO_RAPID", globFeatElm[3].sTitle);
            Assert.Equal(globFeatElm[4].dbX, globFeatElm[3].dbX);
            Assert.Equal("CIRCLE", globFeatElm[4 + iLeadOut].sTitle);
        }

        [Fact]
        public void UpdateElments_TrimFromAnArc_WithLeadIn_InsertsAnArcTangentToIt()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = TestPath.Settings(0, 0, 2);
            infNcEdit_1.iLeadInOut = 1;
            infNcEdit_1.fRadLeadInOut = 5;

            ClassNcEdit_6.UpdateElments(0, infNcEdit_1, false, ref globFeatElm, Extra(globFeatElm), 2, 0, 4, 7, "", false, "");

            // Lead-in points are placed after the arc at 4, tagged 4 and kept. Their centre (35,
            // 10) is 5 from the arc's end (30, 10).
            int iLeadIn = globFeatElm[0].Index - 7;
            Assert.True(iLeadIn > 2);
            for (int i = 5; i < 5 + iLeadIn; i++)
            {
                Assert.Equal(4, globFeatElm[i].iGoingDown);
                Assert.False(globFeatElm[i].bDel);
                Assert.Equal(5, TestPath.Distance(globFeatElm[i], 35, 10), 6);
            }
            Assert.Equal("CIRCLE", globFeatElm[4].sTitle);
            // The three original elements after the arc, now shifted past the inserted points, are
            // flagged.
            Assert.Equal(new[] { 1.0, 1, 1 }, new[] { globFeatElm[5 + iLeadIn], globFeatElm[6 + iLeadIn], globFeatElm[7 + iLeadIn] }.Select(e => e.bDel ? 1.0 : 0));
        }

        [Fact]
        public void UpdateElments_TrimByXValue_DeletesThePointsOnTheTrimmedSide()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassVar.FeatElments[] globFeatElmReverse = TestPath.Build();

            ClassNcEdit_6.UpdateElments(0, TestPath.Settings(0, 0, 2), false, ref globFeatElm, Extra(globFeatElm), 3, 0, 0, 7, "15", false, "");
            ClassNcEdit_6.UpdateElments(0, TestPath.Settings(0, 0, 2), true, ref globFeatElmReverse, Extra(globFeatElmReverse), 3, 0, 0, 7, "15", false, "");

            // With the X limit 15, the forward run flags elements 0 to 2 (X 0, 0, 10). The run
            // with the third argument true flags elements 3 to 7 instead (X 20 or 30).
            Assert.Equal(new[] { 1.0, 1, 1, 0, 0, 0, 0, 0 }, TestPath.Values(globFeatElm, e => e.bDel ? 1 : 0));
            Assert.Equal(new[] { 0.0, 0, 0, 1, 1, 1, 1, 1 }, TestPath.Values(globFeatElmReverse, e => e.bDel ? 1 : 0));
        }

        [Fact]
        public void GetFeatNum_FindsTheSegmentOfAPoint()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            ClassVar.FeatElmentsExtra globFeatElmExtra = new ClassVar.FeatElmentsExtra();
            globFeatElmExtra.IndexFeat = 1;
            globFeatElmExtra.Index_Seg[0] = globFeatElmExtra.Index_Seg[1] = 3;

            // The expected results fit Index_Seg as point counts per feature. Counts 3 and 3 reach
            // point 6, so point 2 is in feature 0, point 5 in feature 1, and point 9 in none,
            // which gives -1.
            Assert.Equal(0, ClassNcEdit_6.GetFeatNum(globFeatElmExtra, globFeatElm, 2));
            Assert.Equal(1, ClassNcEdit_6.GetFeatNum(globFeatElmExtra, globFeatElm, 5));
            Assert.Equal(-1, ClassNcEdit_6.GetFeatNum(globFeatElmExtra, globFeatElm, 9));

            globFeatElmExtra.IndexFeat = 2;
            globFeatElmExtra.Index_Seg[1] = 1;
            globFeatElmExtra.Index_Seg[2] = 3;
            // With counts 3, 1, 3 the features end at 3, 4 and 7, so point 6 falls in feature 2.
            Assert.Equal(2, ClassNcEdit_6.GetFeatNum(globFeatElmExtra, globFeatElm, 6));
        }
    }
}
