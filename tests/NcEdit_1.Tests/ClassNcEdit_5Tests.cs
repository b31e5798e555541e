/*
 * Checks how ClassNcEdit_5.UpDateBox copies seventeen text boxes into one path element of the
 * shared TestPath. The same boxes go first into the line at element 3 and then into the arc at
 * element 4. This shows which box lands in which field for each kind of element, and that only the
 * arc gets text written back into box 16.
 */
using System;
using System.Windows.Forms;
using LibraryCL;
using Xunit;

namespace NcEdit_1.Tests
{
    public class ClassNcEdit_5Tests
    {
        /// <summary>
        /// Needs at least 17 texts, and box i gets text i. With fewer texts the loop throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static TextBox[] Boxes(params String[] sTexts)
        {
            TextBox[] textBoxes = new TextBox[17];

            for (int i = 0; i < textBoxes.Length; i++)
            {
                textBoxes[i] = new TextBox();
                textBoxes[i].Text = sTexts[i];
            }
            return textBoxes;
        }

        private static void UpDateBox(ClassVar.FeatElments globFeatElm, TextBox[] t)
        {
            ClassNcEdit_5.UpDateBox(globFeatElm, t[0], t[1], t[2], t[3], t[4], t[5], t[6], t[7], t[8],
                                    t[9], t[10], t[11], t[12], t[13], t[14], t[15], t[16]);
        }

        [Fact]
        public void UpDateBox_CopiesTheBoxesIntoALineAndAnArc()
        {
            ClassVar.FeatElments[] globFeatElm = TestPath.Build();
            TextBox[] textBoxes = Boxes("1", "2", "3", "0.1", "0.2", "0.3", "4", "5", "6", "7", "8", "9", "0", "0", "1", "12", "");

            UpDateBox(globFeatElm[3], textBoxes);
            Assert.Equal(new[] { 1.0, 2, 3, 0.1, 0.2, 0.3, 4, 5, 6 }, new[] { globFeatElm[3].dbX, globFeatElm[3].dbY, globFeatElm[3].dbZ,
                globFeatElm[3].dbI, globFeatElm[3].dbJ, globFeatElm[3].dbK, globFeatElm[3].dbA, globFeatElm[3].dbB, globFeatElm[3].dbC });
            // The line keeps the 0 it had in its centre, radius and end fields.
            Assert.Equal(new[] { 0.0, 0, 0 }, new[] { globFeatElm[3].dbCx, globFeatElm[3].dbR, globFeatElm[3].dbXe });
            Assert.Equal("", textBoxes[16].Text);

            UpDateBox(globFeatElm[4], textBoxes);
            // For the arc, boxes 0 to 2 go to the end point Xe, Ye, Ze, while dbX and dbY keep the
            // 30 and 10 the path set.
            Assert.Equal(new[] { 1.0, 2, 3, 30, 10 }, new[] { globFeatElm[4].dbXe, globFeatElm[4].dbYe, globFeatElm[4].dbZe, globFeatElm[4].dbX, globFeatElm[4].dbY });
            Assert.Equal(new[] { 7.0, 8, 9, 1, 12 }, new[] { globFeatElm[4].dbCx, globFeatElm[4].dbCy, globFeatElm[4].dbCz, globFeatElm[4].dbCk, globFeatElm[4].dbR });
            // The arc has Dir_Arc 3, and box 16 is written back as G03.
            Assert.Equal("G03", textBoxes[16].Text);
        }
    }
}
