/*
 * Wraps a caught exception in a public field for later inspection.
 */
namespace evneNix;

using System;

    public class DetailedException
    {
        public DetailedException(Exception ex)
        {
            this.ex = ex;
        }

        public Exception ex;
    }
