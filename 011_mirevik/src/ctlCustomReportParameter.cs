/*
 * Stores a data-type name for an otherwise empty user control; the setter switches on the name,
 * but every case only breaks, so storing it is the sole effect.
 */
using System;
using System.Windows.Forms;

namespace mirevik
{
    partial class ctlCustomReportParameter
    {
        private string _DataType;
        public string DataType
        {
            get { return _DataType; }
            set
            {
                _DataType = value;
                // Null is mapped to an empty string for the switch, matching no case, while the
                // field keeps null.
                switch (value ?? "")
                {
                    case "DateTime":
                        {
                            break;
                        }

                    case "Integer":
                        {
                            break;
                        }

                    case "Boolean":
                        {
                            break;
                        }

                    case "String":
                        {
                            break;
                        }
                }
            }
        }

        public ctlCustomReportParameter() : base()
        {
            InitializeComponent();
        }
    }
}
