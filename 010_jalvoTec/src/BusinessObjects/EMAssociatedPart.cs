using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.Linq;
using System;

namespace jalvoTec.BusinessObjects
{
    #region <<<<< EMAssociatedPart >>>>>
    /// <summary>
    /// Associated part of a master part
    /// </summary>
    public class EMAssociatedPart : EMObject
    {
        /// <summary>
        /// Id of part applied the association to
        /// </summary>
        public int PartID { get; set; }
        /// <summary>
        /// Id of part triggered the association
        /// </summary>
        public int UseWithPartID { get; set; }
        /// <summary>
        /// Id of the user created the association
        /// </summary>
        public int UserID { get; set; }
        /// <summary>
        /// Date of creation
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Description of the assocaition
        /// </summary>
        public string? Description { get; set; }
        /// <summary>
        /// Quantity of part to auto add
        /// </summary>
        public decimal? AutoAddQty { get; set; }
        /// <summary>
        /// if 1, calculate quantity from cost
        /// </summary>
        public short? CalcQtyFromCost { get; set; }
        /// <summary>
        /// if 1, calculate quantity from list
        /// </summary>
        public short? CalcQtyFromList { get; set; }
        /// <summary>
        /// if 1, calculate quantity from weight
        /// </summary>
        public short? CalcQtyFromWeight { get; set; }
        /// <summary>
        /// if 1, calculate quantity from man hours
        /// </summary>
        public short? CalcQtyFromManhours { get; set; }
        /// <summary>
        /// if 1, calculate quantity from quantity
        /// </summary>
        public short? CalcQtyFromQty { get; set; }
        /// <summary>
        /// if 1, calculate quantity from price
        /// </summary>
        public short? CalcQtyFromPrice { get; set; }
        /// <summary>
        /// if 1, calculate quantity from cubes
        /// </summary>
        public short? CalcQtyFromCubes { get; set; }
        /// <summary>
        /// if 1, calculate quantity from Site quantity
        /// </summary>
        public short? CalcQtyFromBaseQty { get; set; }
        /// <summary>
        /// phase used for calculation
        /// </summary>
        public short? CalculatePhase { get; set; }
        /// <summary>
        /// calculation option
        /// </summary>
        public short? CalculateOption { get; set; }
        /// <summary>
        /// factor to convert the calculation number to a quantity
        /// </summary>
        public decimal? Factor { get; set; }
        /// <summary>
        /// association priority
        /// </summary>
        public short? Priority { get; set; }
        /// <summary>
        /// If 1, automatically add part when part is added.
        /// </summary>
        public short? AutoAdd { get; set; }
        /// <summary>
        /// If 1, round the calculated quantity to the nearest whole #.
        /// </summary>
        public short? RoundToWholeNumber { get; set; }
        /// <summary>
        /// if 1, calculate quantity from lineal foot of the panels
        /// </summary>
        public short? CalcQtyFromLinealFoot { get; set; }
        /// <summary>
        /// if 1, calculate quantity from square foot of the panels
        /// </summary>
        public short? CalcQtyFromSquareFoot { get; set; }
        /// <summary>
        /// if 1, calculate quantity from lineal foot of the panels with add
        /// </summary>
        public short? CalcQtyFromLinealFootAdd { get; set; }
        /// <summary>
        /// if 1, calculate quantity from square foot of the panels with add
        /// </summary>
        public short? CalcQtyFromSquareFootAdd { get; set; }
        /// <summary>
        /// Quantity to add
        /// </summary>
        public decimal QuantityToAdd { get; set; }
        /// <summary>
        /// Calculate quantity
        /// </summary>
        public short CalcQuantity { get; set; }
        /// <summary>
        /// If 1, part is selected for calculation
        /// </summary>
        public bool Selected { get; set; }
        /// <summary>
        /// Parent part id if the association is from another associated part
        /// </summary>
        public int? ParentPartID { get; set; }

        /// <summary>
        /// Master part for this association
        /// </summary>
        public EMMasterPart? MasterPart { get; set; }
        /// <summary>
        /// User who created this association
        /// </summary>
        public EMUser? CreatedBy { get; set; }
        /// <summary>
        /// Phase used for calculating quantity of associated part
        /// </summary>
        public EMPhase? Phase { get; set; }
        /// <summary>
        /// The BOM part a phase breakout row stands for
        /// </summary>
        public EMPart? Part { get; set; }
        /// <summary>
        /// Sale price of the quantity to add: the master part's sell price times QuantityToAdd
        /// </summary>
        public decimal Price => (MasterPart?.SellPrice ?? 0m) * QuantityToAdd;

        /// <summary>
        /// Copies this association for a different phase. A shallow clone is made
        /// and only the phase is swapped.
        /// </summary>
        public EMAssociatedPart CloneForPhase(EMPhase phase)
        {
            // A shallow copy. MasterPart and CreatedBy are shared with the source, so changing
            // those objects affects both copies. ID is copied as well.
            EMAssociatedPart clone = (EMAssociatedPart)this.MemberwiseClone();
            clone.Phase = phase;
            return clone;
        }
    }   
    #endregion
}
