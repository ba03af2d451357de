using Infragistics.Win.CalcEngine;
namespace Infragistics.Win.UltraWinCalcManager.FormulaBuilder
{
    /// <summary>
    /// The <see cref="FormulaBuilder.OperandInitializingEventArgs"/> type provides data about the <see cref="FormulaBuilder.OperandInitializingEventArgs.FormulaProvider.OperandInitializing"/> event.
    /// </summary>
	/// <remarks>
	/// <para class="body">
	/// When the <see cref="FormulaBuilder.OperandInitializingEventArgs.FormulaProvider.OperandInitializing"/> event is fired, the FormulaBuilder object provides information about the current <see cref="Infragistics.Win.CalcEngine.Operand"/> object being initialized.
	/// The information that is passed can be used to determine how to construct the <see cref="Infragistics.Win.CalcEngine.Operand"/> object and where in the underlying calculation tree it resides.
	/// </para>
	/// <seealso cref="FormulaBuilder.OperandInitializingEventArgs.FormulaProvider.OperandInitializing"/>
	/// <seealso cref="OperandInitializingEventHandler"/>
	/// </remarks>
    public class OperandInitializingEventArgs : System.ComponentModel.CancelEventArgs
    {
		/// <summary>
		/// Fields are set only in the constructor and exposed read-only, so handlers can inspect
		/// the operand but only change the Cancel flag.
		/// </summary>
		private string operandName;
		private object operandContext;
		private IFormulaProvider formulaProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="OperandInitializingEventArgs"/> class.
        /// </summary>		
		/// <param name="operandName">Specifies the name of the <see cref="Infragistics.Win.CalcEngine.Operand"/> object being initialized.</param>
		/// <param name="operandContext">Specifies context specific information for this <see cref="Infragistics.Win.CalcEngine.Operand"/> object.</param>
		/// <param name="formulaProvider">Provides access to the <see cref="Infragistics.Win.CalcEngine.IFormulaProvider"/> object that invoked this event.</param>
        public OperandInitializingEventArgs(string operandName, object operandContext, IFormulaProvider formulaProvider)
        {
			// Arguments are stored as passed, with no null check, so a null name, context or
			// provider reaches handlers unchanged.
			this.operandName    = operandName;
			this.operandContext = operandContext;
			this.formulaProvider = formulaProvider;

        }

		/// <summary>
		/// Returns the name for the current operand being initialized.
		/// </summary>
		public string OperandName
		{
			get { return this.operandName; }
		}

		/// <summary>
		/// Returns the context specific data for the current operand being initialized.
		/// </summary>
		public object OperandContext
		{
			// Context is typed as object, so handlers must cast it to whatever type the raising
			// code supplied.
			get { return this.operandContext; }
		}

        /// <summary>
        /// Returns the <see cref="IFormulaProvider"/> that raised the event.
        /// </summary>
        public IFormulaProvider FormulaProvider
        {
            // Handlers can use this to tell which provider raised the event when one handler
            // serves several providers.
            get { return this.formulaProvider; }
        }

    }

	/// <summary>
	/// The <see cref="FunctionInitializingEventArgs"/> type provides data about the <see cref="FormulaBuilder.OperandInitializingEventArgs.FormulaProvider.FunctionInitializing"/> event.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// When the <see cref="FormulaBuilder.OperandInitializingEventArgs.FormulaProvider.FunctionInitializing"/> event is fired, the FormulaBuilder object provides information about the current <see cref="Infragistics.Win.CalcEngine.UltraCalcFunction"/> object being initialized.
	/// </para>
	/// <seealso cref="FormulaBuilder.OperandInitializingEventArgs.FormulaProvider.FunctionInitializing"/>
	/// <seealso cref="FunctionInitializingEventHandler"/>
	/// </remarks>
    public class FunctionInitializingEventArgs : System.ComponentModel.CancelEventArgs
    {
		/// <summary>
		/// Like the operand arguments, this state is fixed at construction, and cancelling through
		/// the inherited Cancel flag is the only way a handler can affect the outcome.
		/// </summary>
		private UltraCalcFunction function;
		private IFormulaProvider formulaProvider;

		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionInitializingEventArgs"/> class.
		/// </summary>		
		/// <param name="function">Specifies the <see cref="Infragistics.Win.CalcEngine.UltraCalcFunction"/> object being initialized.</param>
		/// <param name="formulaProvider">Provides access to the <see cref="Infragistics.Win.CalcEngine.IFormulaProvider"/> object that invoked this event.</param>
        public FunctionInitializingEventArgs( UltraCalcFunction function, IFormulaProvider formulaProvider)
        {
			// The function reference is stored as passed, with no null check, so handlers see the
			// same instance the provider supplied.
			this.function      = function;
			this.formulaProvider = formulaProvider;
        }

		/// <summary>
		/// Returns the current function being initialized.
		/// </summary>
		public UltraCalcFunction Function
		{
			// Returns that same instance, so changes a handler makes to the function's own state
			// are visible to the code that raised the event.
			get { return this.function; }
		}

        /// <summary>
        /// Returns the <see cref="IFormulaProvider"/> that raised the event.
        /// </summary>
        public IFormulaProvider FormulaProvider
        {
            get { return this.formulaProvider; }
        }
    }
}
