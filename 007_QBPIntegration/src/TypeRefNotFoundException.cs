/*
 * An exception whose ToString returns one fixed message instead of the default details.
 */
using System;

namespace QBPIntegration
{
    public class TypeRefNotFoundException : Exception
    {
        public TypeRefNotFoundException() { }
        public override string ToString()
        {
            return "Type Ref Not Found.";
        }

    }
}
