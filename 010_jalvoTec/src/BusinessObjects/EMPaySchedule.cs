/*
 * Holds one employee pay schedule and converts it to and from the EmployeeSalaryLookup row. Pay,
 * billable, actual cost and internal cost rates are decimals, kept alongside an effective date and
 * short flags for defaults and barcode choices. The two ConvertBaseProperties overloads copy the
 * same fields in opposite directions, so the only change on a round trip is that nullable flags
 * come back as 0.
 */
using System;
using System.Collections.Generic;


namespace jalvoTec.BusinessObjects
{
    public class EMPaySchedule
    {
        public int ID { get; set; }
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
        /// <summary>
        /// These flags stay short rather than bool, so callers compare them with 0 instead of
        /// testing a bool, unlike the flags on EMEmployee.
        /// </summary>
        public short DefaultPay { get; set; }
        public string TemplateName { get; set; }
        public int MbpayType { get; set; }
        public int MbcostCode { get; set; }
        public short OnePerDay { get; set; }
        public short UseGross { get; set; }
        public string QblistId { get; set; }
        public short DefaultRegularPayBarcode { get; set; }
        public short DefaultDriveTimeBarcode { get; set; }
        public short DefaultOvertimePayBarcode { get; set; }
        public short DefaultForInternalCost { get; set; }
        public short DefaultDoubleTimePayBarcode { get; set; }

        public EMPaySchedule()
        {

        }

        public EMPaySchedule(EmployeeSalaryLookup dbSalary)
        {

        }
        /// <summary>
        /// ID comes from EmployeeSalaryId. The eight nullable short flags (DefaultPay, OnePerDay,
        /// UseGross, DefaultForInternalCost and the four Default...Barcode fields) are flattened
        /// with GetValueOrDefault, so a null in the row reads as 0 and cannot be told apart from a
        /// stored 0.
        /// </summary>
        public static EMPaySchedule ConvertBaseProperties(EmployeeSalaryLookup input)
        {
            EMPaySchedule returnValue = new EMPaySchedule
            {
                ID = input.EmployeeSalaryId,
                EmployeeId = input.EmployeeId,
                PaySchedule = input.PaySchedule,
                PayRate = input.PayRate,
                BillablePayRate = input.BillablePayRate,
                BillableServiceType = input.BillableServiceType,
                OtpayRate = input.OtpayRate,
                OtbillablePayRate = input.OtbillablePayRate,
                ActualCostHr = input.ActualCostHr,
                OtactualCostHr = input.OtactualCostHr,
                InternalCostHr = input.InternalCostHr,
                OtinternalCostHr = input.OtinternalCostHr,
                EffectiveDate = input.EffectiveDate,
                DefaultPay = input.DefaultPay.GetValueOrDefault(),
                TemplateName = input.TemplateName,
                MbpayType = input.MbpayType,
                MbcostCode = input.MbcostCode,
                OnePerDay = input.OnePerDay.GetValueOrDefault(),
                UseGross = input.UseGross.GetValueOrDefault(),
                QblistId = input.QblistId,
                DefaultRegularPayBarcode = input.DefaultRegularPayBarcode.GetValueOrDefault(),
                DefaultDriveTimeBarcode = input.DefaultDriveTimeBarcode.GetValueOrDefault(),
                DefaultOvertimePayBarcode = input.DefaultOvertimePayBarcode.GetValueOrDefault(),
                DefaultForInternalCost = input.DefaultForInternalCost.GetValueOrDefault(),
                DefaultDoubleTimePayBarcode = input.DefaultDoubleTimePayBarcode.GetValueOrDefault()
            };

            return returnValue;
        }
        /// <summary>
        /// Writes every field back, with ID going into EmployeeSalaryId. The short flags widen into
        /// the row's nullable columns, so a flag that was null when read is stored as 0, never as
        /// null; a row with DefaultPay null comes back from a round trip with DefaultPay 0.
        /// </summary>
        public static EmployeeSalaryLookup ConvertBaseProperties(EMPaySchedule input)
        {
            EmployeeSalaryLookup returnValue = new EmployeeSalaryLookup
            {
                EmployeeSalaryId = input.ID,
                EmployeeId = input.EmployeeId,
                PaySchedule = input.PaySchedule,
                PayRate = input.PayRate,
                BillablePayRate = input.BillablePayRate,
                BillableServiceType = input.BillableServiceType,
                OtpayRate = input.OtpayRate,
                OtbillablePayRate = input.OtbillablePayRate,
                ActualCostHr = input.ActualCostHr,
                OtactualCostHr = input.OtactualCostHr,
                InternalCostHr = input.InternalCostHr,
                OtinternalCostHr = input.OtinternalCostHr,
                EffectiveDate = input.EffectiveDate,
                DefaultPay = input.DefaultPay,
                TemplateName = input.TemplateName,
                MbpayType = input.MbpayType,
                MbcostCode = input.MbcostCode,
                OnePerDay = input.OnePerDay,
                UseGross = input.UseGross,
                QblistId = input.QblistId,
                DefaultRegularPayBarcode = input.DefaultRegularPayBarcode,
                DefaultDriveTimeBarcode = input.DefaultDriveTimeBarcode,
                DefaultOvertimePayBarcode = input.DefaultOvertimePayBarcode,
                DefaultForInternalCost = input.DefaultForInternalCost,
                DefaultDoubleTimePayBarcode = input.DefaultDoubleTimePayBarcode,
            };
            return returnValue;
        }
    }
}
