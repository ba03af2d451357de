/*
 * Models one commission payment to a salesperson or to another user, worked out against a single
 * order or, when CalculateForProject is set, against all orders of the parent project. Each figure
 * (profit, margin, percent invoiced, percent paid, commissions already paid) switches on that flag
 * and reads the order or project totals. PayAmount combines these figures with the plan's rate
 * unless an amount has been stored. Setting Salesperson also replaces CommissionPlan with that
 * salesperson's default plan. Convert maps to and from the ProjectCommissions row and writes the
 * computed figures into it as a snapshot.
 */
using jalvoTec.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMCommissionPayment
    {
        public int ID { get; set; }
        public DateTime CreateDate { get; set; }
        public int PayUsing { get; set; }
        /// <summary>
        /// Looks up the plan's percent for CommissionableProfitMargin, which is itself in percent;
        /// 0 with no plan. PayAmount divides the result by 100.
        /// </summary>
        public decimal CommissionRate => CommissionPlan?.GetCommissionPercent(CommissionableProfitMargin) ?? 0;
        public decimal PaymentCommRate { get; set; }
        public DateTime PayOn { get; set; }
        public bool SentToAccounting { get; set; }
        public string SalespersonName { get; set; }

        /// <summary>
        /// Holds an amount set from outside; once non-null it is returned as is and nothing is
        /// computed.
        /// </summary>
        private decimal? _payAmount { get; set; }
        public decimal PayAmount
        {
            get
            {
                if (_payAmount != null) return (decimal)_payAmount;
                // With no stored amount and no salesperson the result is 0.
                if (Salesperson == null) return _payAmount.GetValueOrDefault();
                decimal profit = CommissionableProfit;
                decimal pctPayingAgainst;
                // PayUsing 0 pays against the share that is both invoiced and paid; any other
                // value pays against the invoiced share alone.
                if (PayUsing == 0) pctPayingAgainst = PercentPaid * PercentInvoiced;
                else pctPayingAgainst = PercentInvoiced;
                decimal commissionRate = CommissionRate / 100;
                decimal totalCommissionsPaid = TotalCommissionsPaid;
                // Payments to another user skip the salesperson's credit share and do not subtract
                // earlier payments.
                if (OtherUser != null) return ((profit * pctPayingAgainst * commissionRate));
                // Example: profit 10,000, PayUsing 0, PercentPaid 0.5 and PercentInvoiced 0.8 give
                // a share of 0.4; a 10 percent rate and a CreditPercent of 1 give 400, and 150
                // already paid to this salesperson leaves 250.
                return (profit * pctPayingAgainst * commissionRate * Salesperson.CreditPercent) - totalCommissionsPaid;
            }
            set
            {
                _payAmount = value;
            }
        }
        public string Type { get; set; }
        public string Note { get; set; }
        public bool CalculateForProject { get; set; }
        public DateTime? PaidDate { get; set; }
        public EMUser CreatedBy { get; set; }

        private EMProjectSalesperson _salesperson { get; set; }
        public EMProjectSalesperson Salesperson {
            get
            {
                return _salesperson;
            }
            set
            {
                _salesperson = value;
                // Assigning a salesperson, or null, always overwrites CommissionPlan, so a
                // different plan has to be set after the salesperson.
                this.CommissionPlan = value?.DefaultCommissionPlan;
            }
        }
        public EMUser OtherUser { get; set; }
        public EMCommissionPlan CommissionPlan { get; set; }
        public EMOrder Order { get; set; }
        public EMProject ParentProject { get; set; }
        public EMServiceAgreement ServiceAgreement { get; set; }
        public EMServiceTicket ServiceTicket { get; set; }
        public EMEmployee OtherUserEmployeeRecord { get; set; }

        public decimal CommissionableProfit
        {
            get
            {
                // Project mode sums the figure over every order of the parent project, and a
                // missing parent gives 0; otherwise the single order's value is used, 0 without an
                // order. The figures below follow the same pattern.
                if (CalculateForProject)
                {
                    if (ParentProject == null) return 0M;
                    return ParentProject.Orders.Select(o => o.CommissionableProfit).Sum();
                }
                return Order?.CommissionableProfit ?? 0M;
            }
        }
        public decimal UnbilledCost
        {
            get
            {
                if (CalculateForProject)
                {
                    if (ParentProject == null) return 0M;
                    return ParentProject.Orders.Select(o => o.UnbilledCost).Sum();
                }
                return Order?.UnbilledCost ?? 0M;
            }
        }
        /// <summary>
        /// Sums PayAmount, stored or computed, of the order's or project's payments whose
        /// salesperson has the same name, leaving out payments to another user. Names are compared
        /// as strings, so two payments without a salesperson also match.
        /// </summary>
        public decimal TotalCommissionsPaid
        {
            get
            {
                if (CalculateForProject)
                {
                    if (ParentProject == null) return 0.00M;
                    List<EMCommissionPayment> allPaymentsFromOrders = new List<EMCommissionPayment>();
                    foreach (EMOrder order in ParentProject.Orders)
                    {
                        allPaymentsFromOrders.AddRange(order.CommissionPayments);
                    }
                    return allPaymentsFromOrders.Where(p => p.Salesperson?.Name == Salesperson?.Name && p.OtherUser == null).Select(p => p.PayAmount).Sum();
                }
                if (Order == null) return 0.00M;
                return Order.CommissionPayments.Where(p => p.Salesperson?.Name == Salesperson?.Name && p.OtherUser == null).Select(p => p.PayAmount).Sum();
            }
        }
        public decimal CommissionableProfitMargin
        {
            get
            {
                if (CalculateForProject)
                {
                    if (ParentProject == null) return 0M;
                    decimal commissionableSale = ParentProject.Orders.Select(o => o.ActualCommissionableSale).Sum();
                    decimal commissionableCost = ParentProject.Orders.Select(o => o.CommissionableCost).Sum();
                    if (commissionableSale == 0) return 0M;
                    // Margin is in percent: sales of 2,000 and cost of 1,500 give (500 / 2,000) *
                    // 100 = 25. Zero sales returns 0 instead of dividing by zero.
                    return ((commissionableSale - commissionableCost) / commissionableSale) * 100;
                }
                else
                {
                    if (Order == null) return 0M;
                    if (Order.ActualCommissionableSale == 0) return 0M;
                    return ((Order.ActualCommissionableSale - Order.CommissionableCost) / Order.ActualCommissionableSale) * 100;
                }
            }
        }
        public decimal PercentPaid
        {
            get
            {
                if (CalculateForProject)
                {
                    if (ParentProject == null) return 0M;
                    decimal totalPaid = ParentProject.Orders.Select(o => o.Payments + o.DepositTotal).Sum();
                    decimal totalInvoiced = ParentProject.Orders.Select(o => o.TotalInvoicedWithTax).Sum();
                    // A fraction, not a percent: payments plus deposits over the invoiced total
                    // with tax, so 600 / 1,200 = 0.5; nothing invoiced gives 0.
                    if (totalInvoiced == 0) return 0M;
                    else return totalPaid / totalInvoiced;
                }
                return Order?.PercentPaid ?? 0M;
            }
        }
        public decimal PercentInvoiced
        {
            get
            {
                if (CalculateForProject)
                {
                    if (ParentProject == null) return 0M;
                    decimal totalSale = ParentProject.Orders.Select(o => o.TotalSale).Sum();
                    decimal totalInvoiced = ParentProject.Orders.Select(o => o.TotalInvoiced).Sum();
                    // Also a fraction: invoiced over total sale, summed across the project's
                    // orders; a zero sale gives 0.
                    if (totalSale == 0) return 0M;
                    else return totalInvoiced / totalSale;
                }
                return Order?.PercentInvoiced ?? 0M;
            }
        }

        public Int32 CommissionsOnOrderCount { get; set; }
        public string EmployeeQBListID { get; set; }
        public string EmployeeQBListIDQBO { get; set; }
        public string ParentRecordType { get; set; }



        public static EMCommissionPayment Convert(ProjectCommissions input)
        {
            EMCommissionPayment output = new EMCommissionPayment();
            output.ID = input.ProjectCommissionId;
            output.CreateDate = input.CreateDate;
            output.PayUsing = input.BasedOn;
            output.PaymentCommRate = (decimal)input.CommissionPercent;
            // A non-null amount from the row is stored, so the getter returns it instead of
            // computing one.
            output.PayAmount = input.PayAmount;
            output.PayOn = input.SchedulePayDate;
            output.Type = input.CommissionPayType;
            output.Note = input.Note;
            output.CalculateForProject = input.CalculateForProject;
            output.PaidDate = input.PaidDate;
            if (input.OtherUser != null)
            {
                output.OtherUser = EMUser.ConvertBaseProperties(input.OtherUser);
            }
            if (input.Salesperson != null)
            {
                // Goes through the setter, which also loads the salesperson's default plan so
                // CommissionRate can be computed.
                output.Salesperson = EMProjectSalesperson.ConvertBaseProperties(input.Salesperson);
            }

            return output;
        }
        public static ProjectCommissions Convert(EMCommissionPayment input)
        {
            // The salesperson is stored by name. CommissionPercent takes the computed
            // CommissionRate, not PaymentCommRate. Profit, margin and the invoiced and paid
            // percents are saved as they compute at conversion time.
            return new ProjectCommissions
            {
                ProjectCommissionId = input.ID,
                CreateDate = input.CreateDate,
                Salesperson = input.Salesperson?.Name,
                BasedOn = (Int16)input.PayUsing,
                CommissionPercent = (Double)input.CommissionRate,
                PayAmount = input.PayAmount,
                SchedulePayDate = input.PayOn,
                CommissionPayType = input.Type,
                Note = input.Note,
                CalculateForProject = input.CalculateForProject,
                ProjectOrderId = input.Order?.ID,
                OtherUserId = input.OtherUser?.ID,
                Profit = input.CommissionableProfit,
                ProfitPercent = (Double)input.CommissionableProfitMargin,
                InvoicedPercent = (Double)input.PercentInvoiced,
                PaidPercent = (Double)input.PercentPaid
            };
        }

    }
}
