/*
 * A base WinForms control for a purchase-order settings pane. Subclasses supply the binding,
 * dropdown loading, defaults loading and validation. On Load, Bind runs before the dropdowns load.
 * Whenever the bound order changes, errors are cleared first, then customer-company defaults load,
 * then order defaults load.
 */
using jalvoTec;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Integrations.WebServices
{
	abstract class OFDAOrderSettingsPaneInterface : UserControl
	{
		public OFDAWebService WebService { get; set; }

		/// <summary>
		/// Null when the list has no current item or the current item is not a
		/// ProjectPurchaseOrders.
		/// </summary>
		protected ProjectPurchaseOrders PurchaseOrder => BindingSource.Current as ProjectPurchaseOrders;
		/// <summary>
		/// Starts bound to an empty array, so Current stays null until callers give it a
		/// DataSource.
		/// </summary>
		public BindingSource BindingSource { get; private set; } = new BindingSource() { DataSource = new ProjectPurchaseOrders[0] };


		private IContainer components = null;

		protected OFDAOrderSettingsPaneInterface()
		{
			InitializeComponent();

			Load += async (sender, e) =>
			{
				Bind();
				await LoadDropdowns();
			};

			// The two loads are awaited in turn, so order defaults load after customer-company
			// defaults.
			BindingSource.CurrentChanged += async (sender, e) =>
			{
				ClearErrors();
				await LoadCustomerCompanyDefaults();
				await LoadOrderDefaults();
			};
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// OFDAOrderSettingsPaneInterface
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "OFDAOrderSettingsPaneInterface";
			this.Size = new System.Drawing.Size(784, 520);
			this.ResumeLayout(false);

		}

		protected abstract void Bind();
		protected abstract Task LoadDropdowns();
		protected abstract Task LoadOrderDefaults();
		protected abstract Task LoadCustomerCompanyDefaults();
		protected abstract void ClearErrors();

		public abstract bool ValidatePO();
		public abstract bool SaveCustomerCompanyDefaults { get; }
	}
}
