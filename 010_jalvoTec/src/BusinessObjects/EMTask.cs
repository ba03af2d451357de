/*
 * Extends EMObject with a single Type string and declares nothing else.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMTask : EMObject
    {
        public string Type { get; set; }
    }
}
