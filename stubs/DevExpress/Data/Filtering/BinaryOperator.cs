// Stand-in for DevExpress's BinaryOperator (DevExpress is not served): a comparison of two operands (a property with a value), written as filter text; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data.Filtering
{
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand; RightOperand = rightOperand; OperatorType = type;
        }
        /// <summary>[Property] = value.</summary>
        public BinaryOperator(string propertyName, object value) : this(new OperandProperty(propertyName), new OperandValue(value), BinaryOperatorType.Equal) { }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
        /// <summary>Left op right; text is quoted with its quotes doubled, dates are #yyyy-MM-dd HH:mm:ss#.</summary>
        public override string ToString()
        {
            string op;
            switch (OperatorType)
            {
                case BinaryOperatorType.NotEqual: op = "<>"; break;
                case BinaryOperatorType.Greater: op = ">"; break;
                case BinaryOperatorType.GreaterOrEqual: op = ">="; break;
                case BinaryOperatorType.Less: op = "<"; break;
                case BinaryOperatorType.LessOrEqual: op = "<="; break;
                default: op = "="; break;
            }
            return LeftOperand + " " + op + " " + RightOperand;
        }
        private readonly string propertyName;
        private readonly object value;
    }
}
