namespace jalvoTec.BusinessObjects
{
    // The short values the tables store for a flag.
    public static class EMTable
    {
        public const short IntTrue = 1;
        public const short IntFalse = 0;
    }
}
