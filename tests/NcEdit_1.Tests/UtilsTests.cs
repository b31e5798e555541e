/*
 * Checks the number parsing shared by the dialogs. Text formatted with group separators is
 * accepted and read back, New_Parse leaves a value unchanged on empty or bad text, and
 * IsStringNumeric checks text against a named type, filling sError on failure.
 */
using System;
using System.Windows.Forms;
using LibraryCL;
using Xunit;

namespace NcEdit_1.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void NumberEntry_ReadsWhatTheDialogsWrite_AndLeavesTheValueOnAnEmptyOrBadField()
        {
            String sError = "";
            double dbValue = 7;
            float fValue = 3;
            TextBox textBox_Var = new TextBox();

            // Under a culture that groups with commas, 1234.5 formats as 1,234.5000, and this must
            // still parse.
            textBox_Var.Text = (1234.5).ToString("#,####0.0000");
            Assert.True(Utils.IsStringNumeric(textBox_Var.Text, "Double", ref sError));
            Assert.Equal(1234.5, ClassNcEdit_6.GetBox_Var(textBox_Var));

            Utils.New_Parse("", ref dbValue);
            Utils.New_Parse("abc", ref fValue);
            Assert.Equal(7, dbValue);
            Assert.Equal(3f, fValue);

            Assert.False(Utils.IsStringNumeric("", "Double", ref sError));
            Assert.NotEqual("", sError);
            Assert.True(Utils.IsStringNumeric("2", "Int16", ref sError));
            Assert.False(Utils.IsStringNumeric("2.5", "Int16", ref sError));
            Assert.True(Utils.IsStringNumeric("100", "Single", ref sError));
        }
    }
}
