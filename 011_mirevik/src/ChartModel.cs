/*
 * Holds the settings for one chart: a data table, the x, y and p column names, titles, type and
 * style strings, value labels, colours and axis flags. Each public property reads or writes one
 * private field, with defaults set by the field initializers. Nothing is validated or derived.
 * Only access to the data table is synchronized.
 */
using System;
using System.Data;
using System.Drawing;

namespace mirevik
{
   /// <summary>
   /// With Serializable, every instance field, the data table included, goes into the serialized
   /// form unless marked NonSerialized.
   /// </summary>
   [Serializable]
    public class ChartModel
    {
        private String chartName = "";
      

        private DataTable _dataTable;

        /// <summary>
        /// Synchronized on an instance accessor locks this object, so a get and a set cannot
        /// overlap. The lock covers only reading or swapping the reference, not changes to the
        /// rows.
        /// </summary>
        private DataTable dataTable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _dataTable;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _dataTable = value;
            }
        }

        private String xName = "";
        private String xTitle = "X Axis";
        private String chartSource = "";
        private String chartSection = "";
        private String yName = "";
        private String yTitle = "Y Axis";
        private String pName = "";
        /// <summary>
        /// These three arrays stay null until set, so readers must allow for null.
        /// </summary>
        private object[] pValues;
        private object[] pFunctions;
        private object[] pTypeList;

        /// <summary>
        /// Type, Title and Style are free strings; any value is stored as given.
        /// </summary>
        private String chartType = "Column";
        private String chartTitle = "Title";
        private String chartStyle = "Numeric";
        /// <summary>
        /// Unlike the other strings, this one starts as null, not "".
        /// </summary>
        private String dataSourceCommandText;

        private String groupBy = "";
        private bool is3D = false;
        private bool showValues = false;
        private String ValuePosition = "Top";
        private Color valueColor = Color.Black;
        private Color PlotColor = Color.White;

        private bool enableXPadding = true;
        private bool enableAllAxis = false;

        /// <summary>
        /// Nothing runs here; a new instance carries the field initializer defaults, e.g. Type
        /// "Column" and Enable3D false.
        /// </summary>
        public ChartModel()
        {
          
        }

        /// <summary>
        /// Goes through the synchronized private property rather than the field, so it shares that
        /// lock.
        /// </summary>
        public DataTable DataSource
        {
            get { return this.dataTable; }
            set { this.dataTable = value; }
        }

        public String xColumn
        {
            get { return this.xName; }
            set { this.xName = value; }
        }

        public String xHeaderText
        {
            get { return this.xTitle; }
            set { this.xTitle = value; }
        }

        public String yColumn
        {
            get { return this.yName; }
            set { this.yName = value; }
        }

        public String yHeaderText
        {
            get { return this.yTitle; }
            set { this.yTitle = value; }
        }

        public String pColumn
        {
            get { return this.pName; }
            set { this.pName = value; }
        }

        /// <summary>
        /// Returns the stored array itself, so changes to its elements are seen by every holder of
        /// the model.
        /// </summary>
        public object[] pList
        {
            get { return this.pValues; }
            set { this.pValues = value; }
        }

        public object[] pFuncs
        {
            get { return this.pFunctions; }
            set { this.pFunctions = value; }
        }

        public object[] pTypes
        {
            get { return this.pTypeList; }
            set { this.pTypeList = value; }
        }

        public String Type
        {
            get { return this.chartType; }
            set { this.chartType = value; }
        }

        public String Title
        {
            get { return this.chartTitle; }
            set { this.chartTitle = value; }
        }

        public String Style
        {
            get { return this.chartStyle; }
            set { this.chartStyle = value; }
        }

        public String Name
        {
            get { return this.chartName; }
            set { this.chartName = value; }
        }

        /// <summary>
        /// AreaText is kept in chartSource, and SectionText in chartSection.
        /// </summary>
        public String AreaText
        {
            get { return this.chartSource; }
            set { this.chartSource = value; }
        }
        public String SectionText
        {
            get { return this.chartSection; }
            set { this.chartSection = value; }
        }
       

        public String CommandText
        {
            get { return this.dataSourceCommandText; }
            set { this.dataSourceCommandText = value; }
        }

        public String GroupByColumn
        {
            get { return this.groupBy; }
            set { this.groupBy = value; }
        }

        public bool Enable3D
        {
            get { return this.is3D; }
            set { this.is3D = value; }
        }

        public bool EnableValues
        {
            get { return this.showValues; }
            set { this.showValues = value; }
        }

        /// <summary>
        /// LabelPosition and LabelColor are kept in ValuePosition and valueColor, which default to
        /// "Top" and black.
        /// </summary>
        public String LabelPosition
        {
            get { return this.ValuePosition; }
            set { this.ValuePosition = value; }
        }

        public Color LabelColor
        {
            get { return this.valueColor; }
            set { this.valueColor = value; }
        }

        /// <summary>
        /// AreaColor is kept in PlotColor, white by default.
        /// </summary>
        public Color AreaColor
        {
            get { return this.PlotColor; }
            set { this.PlotColor = value; }
        }

        public bool XPadding
        {
            get { return this.enableXPadding; }
            set { this.enableXPadding = value; }
        }

        public bool AllAxis
        {
            get { return this.enableAllAxis; }
            set { this.enableAllAxis = value; }
        }

        /// <summary>
        /// The body is empty, so calling this leaves DataSource and every other setting unchanged.
        /// </summary>
        public void RollBackDataSource()
        {

        }
    }
}
