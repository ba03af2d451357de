/*
 * Value type holding one integer category identifier behind a plain read-write property.
 */
#region


#endregion

namespace mirevik
{
    public struct BillableServiceCategory
    {
        private int _CategoryID;

        public int CategoryID
        {
            get
            {
                return _CategoryID;
            }
            set
            {
                _CategoryID = value;
            }
        }

        /// <summary>
        /// Without this constructor, a default instance has identifier zero.
        /// </summary>
        public BillableServiceCategory ( int categoryID )
        {
            _CategoryID = categoryID;
        }
    }
}
