/*
 * Declares a COM-visible class that has no methods and only holds public state. Its fields are two
 * tree-node slots, a difference flag with a counter, and a sorted list. Its nested classes pair
 * typed dataset rows with key, number and comparison fields for parts, derived quantities and
 * project options.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// AutoDual builds a dual COM interface from the public members, so adding or reordering them
    /// changes the layout that COM clients see.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisibleAttribute(true)]
    public class clsQQCompare
    {
        public TreeNode tn = null;

        public TreeNode tnHold = null;

        public Boolean holdDiffer = false;

        public int holdDifferCount = 0;

        /// <summary>
        /// The non-generic SortedList keeps its entries ordered by key. Keys must be unique and
        /// comparable with each other, and adding a duplicate key throws.
        /// </summary>
        public SortedList HeaderSort = new SortedList();

        /// <summary>
        /// PartTreeResult and OptionTreeResult have the same shape: an id and a row count, both
        /// starting at zero.
        /// </summary>
        public class PartTreeResult
        {
            public int id = 0;

            public int rowCount = 0;
        }

        public class OptionTreeResult
        {
            public int id = 0;

            public int rowCount = 0;
        }

        public class partrow
        {
            /// <summary>
            /// A new row instance is created every time a holder is constructed, while it starts as
            /// null.
            /// </summary>
            public emanageDataSet.PartsRow prc = new emanageDataSet.PartsRow();

            public emanageDataSet.PartsRow it = null;

            public int partID = 0;

            public int compid = 0;

            public string partNumber = "";

            public Boolean isParentPart = false;

            public int qQPartID = 0;

            public string compareValue = "";

            public string dupPartValue = "";
        }

        public class dixrow
        {
            public emanageDataSet.DerivedQuantityIDXRow oprc = new emanageDataSet.DerivedQuantityIDXRow();

            /// <summary>
            /// It has no initializer, so like the other reference fields it starts as null.
            /// </summary>
            public emanageDataSet.DerivedQuantityIDXRow it;

            public int itemNo = 0;

            public int compid = 0;

            public string derivedQuantityName = "";

            public string note = "";

            public int parentPartID = 0;

            public int projectDerivedID = 0;

            public Boolean isParentPart = false;

            public int qQPartID = 0;

            public string compareValue = "";
        }

        public class optrow
        {
            public emanageDataSet.ProjectOptionsRow oprc = new emanageDataSet.ProjectOptionsRow();

            public emanageDataSet.ProjectOptionsRow it;

            public int optNum = 0;

            public double listPrice = 0;

            public int compid = 0;

            public string description = "";

            public string note = "";

            public string extendedDescription = "";

            public string optGroup = "";

            public int parentPartID = 0;

            public int projectOptionID = 0;

            public int errorLevel = 0;

            public Boolean isParentPart = false;

            public int qQPartID = 0;

            public string compareValue = "";
        }

        /// <summary>
        /// Unlike optrow, this holder keeps only the two rows and compid, with no compareValue or
        /// parent-part fields.
        /// </summary>
        public class optclientrow
        {
            public emanageDataSet.ProjectOptionsRow oprc = new emanageDataSet.ProjectOptionsRow();

            public emanageDataSet.ProjectOptionsRow it = null;

            public int compid = 0;
        }
    }
}
