/*
 * Holds one pay-rate record for an employee, starting at EffectiveDate. It carries regular and
 * overtime forms of pay, billable, actual-cost and internal-cost hourly rates, plus schedule,
 * template and default flags. The record has EmployeeId but no navigation, so reaching the
 * employee takes a separate query or join.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class EmployeeSalaryLookup
    {
        /// <summary>
        /// Matches neither Id nor the class name plus Id and carries no Key attribute, so
        /// convention alone does not make it the key.
        /// </summary>
        public int EmployeeSalaryId { get; set; }

        public int EmployeeId { get; set; }

        public string PaySchedule { get; set; }

        public string BillableServiceType { get; set; }

        public decimal PayRate { get; set; }

        public decimal OtpayRate { get; set; }

        public decimal BillablePayRate { get; set; }

        public decimal OtbillablePayRate { get; set; }

        public decimal ActualCostHr { get; set; }

        public decimal OtactualCostHr { get; set; }

        public decimal InternalCostHr { get; set; }

        public decimal OtinternalCostHr { get; set; }

        public DateTime EffectiveDate { get; set; }

        public short? DefaultPay { get; set; }

        public string TemplateName { get; set; }

        /// <summary>
        /// Non-nullable ints, so a record without these values stores 0.
        /// </summary>
        public int MbpayType { get; set; }

        public int MbcostCode { get; set; }

        public short? OnePerDay { get; set; }

        public short? UseGross { get; set; }

        public string QblistId { get; set; }

        public short? DefaultRegularPayBarcode { get; set; }

        public short? DefaultDriveTimeBarcode { get; set; }

        public short? DefaultOvertimePayBarcode { get; set; }

        public short? DefaultForInternalCost { get; set; }

        public short? DefaultDoubleTimePayBarcode { get; set; }
    }
}
