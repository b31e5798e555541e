/*
 * Number helpers for text typed into the editor, all parsing with the current culture, plus a
 * clamp for a pair of selected indexes. IsStringNumeric only validates and New_Parse only stores,
 * so callers check first and then parse.
 */
using System;
using System.Globalization;

namespace LibraryCL
{
    public class Utils
    {
        /// <summary>
        /// Float plus thousands separators: leading and trailing whitespace, a sign, a decimal
        /// point and an exponent are all accepted.
        /// </summary>
        private static NumberStyles styleNumber = NumberStyles.Float | NumberStyles.AllowThousands;

        public static Boolean IsStringNumeric(String sText, String sType, ref String sError)
        {
            Boolean bResult;
            double dbValue;
            float fValue;
            Int16 iValue;

            switch (sType)
            {
                case "Int16":
                    // Int16 uses the Integer style, so text such as "1.5" or "1,000" fails here.
                    bResult = Int16.TryParse(sText, NumberStyles.Integer, CultureInfo.CurrentCulture, out iValue);
                    break;
                case "Single":
                    bResult = Single.TryParse(sText, styleNumber, CultureInfo.CurrentCulture, out fValue);
                    break;
                default:
                    bResult = Double.TryParse(sText, styleNumber, CultureInfo.CurrentCulture, out dbValue);
                    break;
            }
            // On success sError keeps whatever value the caller passed in.
            if (!bResult)
            {
                sError = "[" + sText + "] is not a number of type " + sType;
            }
            return bResult;
        }

        public static void New_Parse(String sText, ref double dbValue)
        {
            double dbNew;

            // A failed parse leaves dbValue untouched, so "abc" keeps the previous value.
            if (Double.TryParse(sText, styleNumber, CultureInfo.CurrentCulture, out dbNew))
            {
                dbValue = dbNew;
            }
        }

        public static void New_Parse(String sText, ref float fValue)
        {
            float fNew;

            if (Single.TryParse(sText, styleNumber, CultureInfo.CurrentCulture, out fNew))
            {
                fValue = fNew;
            }
        }

        public static void findStartEndSelectPts(int IndexPt1, int IndexPt2, int IndexLast, ref int[] iReturn)
        {
            // Orders the pair and clamps both values to 0..IndexLast: (5,2,7) gives [2,5] and
            // (9,-3,7) gives [0,7]. iReturn needs at least two slots.
            iReturn[0] = Math.Max(0, Math.Min(Math.Min(IndexPt1, IndexPt2), IndexLast));
            iReturn[1] = Math.Max(0, Math.Min(Math.Max(IndexPt1, IndexPt2), IndexLast));
        }
    }
}
