namespace jalvoTec.BusinessObjects
{
    // Choices of the program-wide settings in Globals.
    public static class Enums
    {
        public enum UILayout
        {
            Standard,
            Ribbon
        }
    }
}
