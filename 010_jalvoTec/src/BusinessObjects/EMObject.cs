/*
 * Base for business objects whose equality and hash code depend only on the integer ID, so two
 * instances with ID 42 compare equal whatever their other values or concrete subclass.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public abstract class EMObject : IEquatable<EMObject>
    {
        public int ID { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as EMObject);
        }

        public bool Equals(EMObject other)
        {
            if (other == null)
                return false;

            if (ID == other.ID)
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(ID);
        }
    }
}
