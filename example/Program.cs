/*
 * Builds an eight-element toolpath, prints it, and hands it to formNcEdit_1 with IndexPt1 2 and
 * IndexPt2 5 set on a preset dataNcEdit_1. Only when the dialog leaves bReturn true is the table
 * passed to ClassNcEdit_1.UpdateElments and printed again. Element 0 is both the first move and
 * the table header. AddElment fills slots by index, and PrintPath walks them up to the count
 * stored in element 0.
 */
using System;
using LibraryCL;
using PropLibrary;

namespace NcEdit_1.Example
{
    // Plays the calling CAM editor: builds a path, opens the clearance dialog and applies its edit.
    static class Program
    {
        /// <summary>
        /// Replaces the slot at Index with a preset element whose dbX/dbXe, dbY/dbYe and dbZ/dbZe
        /// pairs hold the same point. It returns the stored reference so the caller can add arc
        /// fields to that same element.
        /// </summary>
        static ClassVar.FeatElments AddElment(ClassVar.FeatElments[] globFeatElm, int Index, String sTitle, double dbX, double dbY, double dbZ)
        {
            globFeatElm[Index] = new ClassVar.FeatElments();
            globFeatElm[Index].PreSet();
            globFeatElm[Index].Index = Index;
            globFeatElm[Index].sTitle = sTitle;
            globFeatElm[Index].dbX = globFeatElm[Index].dbXe = dbX;
            globFeatElm[Index].dbY = globFeatElm[Index].dbYe = dbY;
            globFeatElm[Index].dbZ = globFeatElm[Index].dbZe = dbZ;
            return globFeatElm[Index];
        }

        static void PrintPath(ClassVar.FeatElments[] globFeatElm)
        {
            // The bound comes from globFeatElm[0].Index rather than the array length, and elements
            // flagged bDel are still printed, marked "deleted".
            for (int i = 0; i <= globFeatElm[0].Index; i++)
            {
                Console.WriteLine("{0,3} {1,-11} {2,9:0.000} {3,9:0.000} {4,9:0.000} {5}", i, globFeatElm[i].sTitle,
                                  globFeatElm[i].dbX, globFeatElm[i].dbY, globFeatElm[i].dbZ, globFeatElm[i].bDel ? "deleted" : "");
            }
        }

        [STAThread]
        static void Main()
        {
            ClassVar.FeatElments[] globFeatElm = new ClassVar.FeatElments[8];
            AddElment(globFeatElm, 0, "GOTO_RAPID", 0, 0, 50);
            AddElment(globFeatElm, 1, "GOTO_FEED", 0, 0, 0);
            AddElment(globFeatElm, 2, "GOTO", 10, 0, 0);
            AddElment(globFeatElm, 3, "GOTO", 20, 0, 0);
            // Arc from (20,0), where element 3 ends, to (30,10) about centre (20,10); both ends
            // lie at the radius of 10 from the centre.
            ClassVar.FeatElments globArc = AddElment(globFeatElm, 4, "CIRCLE", 30, 10, 0);
            globArc.dbXl = 20;
            globArc.dbCx = 20;
            globArc.dbCy = 10;
            globArc.dbR = 10;
            globArc.Dir_Arc = 3;
            AddElment(globFeatElm, 5, "GOTO", 30, 20, 0);
            AddElment(globFeatElm, 6, "GOTO", 30, 30, 0);
            AddElment(globFeatElm, 7, "GOTO_RAPID", 30, 30, 50);
            // This must come after every AddElment call, because AddElment(…, 0, …) sets element
            // 0's Index back to 0.
            globFeatElm[0].Index = globFeatElm[0].IndexElm = 7;
            globFeatElm[0].IndexInsert = -1;
            globFeatElm[0].iClear_Dir = 3;
            globFeatElm[0].dbZhome = 50;
            globFeatElm[0].sModeMach = "Milling";
            PrintPath(globFeatElm);

            ClassNcEdit_1.dataNcEdit_1 infNcEdit_1 = new ClassNcEdit_1.dataNcEdit_1();
            infNcEdit_1.PreSet();
            infNcEdit_1.IndexPt1 = 2;
            infNcEdit_1.IndexPt2 = 5;

            formNcEdit_1 formEdit = new formNcEdit_1();
            formEdit.InputDATA(globFeatElm, "Milling", infNcEdit_1);
            formEdit.ShowDialog();
            if (formEdit.bReturn)
            {
                // globFeatElm goes by ref, so the call may swap in a different array; the
                // PrintPath below reads whatever array the variable holds afterwards.
                ClassNcEdit_1.UpdateElments(ref globFeatElm, infNcEdit_1, new ClassProp());
                Console.WriteLine("After the edit (mode " + infNcEdit_1.IndexMod + "):");
                PrintPath(globFeatElm);
            }
            else
            {
                Console.WriteLine("Cancelled: nothing changed.");
            }
        }
    }
}
