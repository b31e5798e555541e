/*
 * Supplies what every test shares: a fresh eight-element path with one arc, edit settings that
 * pick two points and a mode, and helpers that read results. Build is called anew in each test
 * because the code under test changes the elements in place. Parallel runs are turned off for the
 * assembly because the dialog tests show real forms and PressOkPastError scans every open form by
 * caption.
 */
using System;
using LibraryCL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NcEdit_1.Tests
{
    // A small milling path built as a calling CAM editor builds it: element 0 carries the counts.
    internal static class TestPath
    {
        public static ClassVar.FeatElments[] Build()
        {
            ClassVar.FeatElments[] globFeatElm = new ClassVar.FeatElments[8];

            globFeatElm[0] = Line(0, "GOTO_RAPID", 0, 0, 50);
            globFeatElm[1] = Line(1, "GOTO_FEED", 0, 0, 0);
            globFeatElm[2] = Line(2, "GOTO", 10, 0, 0);
            globFeatElm[3] = Line(3, "GOTO", 20, 0, 0);
            // The arc runs from element 3's point (20, 0) to (30, 10) about centre (20, 10) with
            // radius 10. dbXl holds 20, the start X.
            globFeatElm[4] = Line(4, "CIRCLE", 30, 10, 0);
            globFeatElm[4].dbXe = 30;
            globFeatElm[4].dbYe = 10;
            globFeatElm[4].dbXl = 20;
            globFeatElm[4].dbCx = 20;
            globFeatElm[4].dbCy = 10;
            globFeatElm[4].dbR = 10;
            globFeatElm[4].Dir_Arc = 3;
            globFeatElm[5] = Line(5, "GOTO", 30, 20, 0);
            globFeatElm[6] = Line(6, "GOTO", 30, 30, 0);
            globFeatElm[7] = Line(7, "GOTO_RAPID", 30, 30, 50);

            // Element 0's own Index of 0 is overwritten with the last index, 7. Values sizes its
            // result from it, and inserted points raise it.
            globFeatElm[0].Index = globFeatElm[0].IndexElm = 7;
            globFeatElm[0].IndexInsert = -1;
            globFeatElm[0].iClear_Dir = 3;
            globFeatElm[0].dbZhome = 50;
            globFeatElm[0].sModeMach = "Milling";
            return globFeatElm;
        }

        public static ClassVar.FeatElments Line(int Index, String sTitle, double dbX, double dbY, double dbZ)
        {
            ClassVar.FeatElments globFeatElm = new ClassVar.FeatElments();

            // PreSet fills every other field before the five given ones are set.
            globFeatElm.PreSet();
            globFeatElm.Index = Index;
            globFeatElm.sTitle = sTitle;
            globFeatElm.dbX = dbX;
            globFeatElm.dbY = dbY;
            globFeatElm.dbZ = dbZ;
            return globFeatElm;
        }

        public static double[] Values(ClassVar.FeatElments[] globFeatElm, Func<ClassVar.FeatElments, double> dbValue)
        {
            // Covers elements 0 through element 0's Index, so after inserts it reads the longer
            // path.
            double[] dbValues = new double[globFeatElm[0].Index + 1];

            for (int i = 0; i <= globFeatElm[0].Index; i++)
            {
                dbValues[i] = dbValue(globFeatElm[i]);
            }
            return dbValues;
        }

        public static double Distance(ClassVar.FeatElments globFeatElm, double dbX, double dbY)
        {
            // Distance in the XY plane only; Z is ignored.
            return Math.Sqrt(Math.Pow(globFeatElm.dbX - dbX, 2) + Math.Pow(globFeatElm.dbY - dbY, 2));
        }

        public static ClassNcEdit_1.dataNcEdit_1 Settings(int IndexPt1, int IndexPt2, int IndexMod)
        {
            ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = new ClassNcEdit_1.dataNcEdit_1();

            infNcEdit_1.PreSet();
            infNcEdit_1.IndexPt1 = IndexPt1;
            infNcEdit_1.IndexPt2 = IndexPt2;
            infNcEdit_1.IndexMod = IndexMod;
            return infNcEdit_1;
        }
    }
}
