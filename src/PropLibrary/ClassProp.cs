/*
 * Carries two integer colour codes that the path-editing routines use for inserted moves.
 */
namespace PropLibrary
{
    public class ClassProp
    {
        public int iLeadIn_Color;
        public int iRough_Color;
    }
}
