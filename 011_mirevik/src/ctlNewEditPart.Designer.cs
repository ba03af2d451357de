using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
	public partial class ctlNewEditPart : UserControl
	{
		private void txtCost_ValueChanged(object sender, EventArgs e)
		{
			((UltraNumericEditorBase)this.nupProfitPerc).ValueChanged -= this.nupProfitPerc_ValueChanged;
			((UltraNumericEditorBase)this.txtCustomerPrice).ValueChanged -= this.txtCustomerPrice_ValueChanged;
			((UltraNumericEditorBase)this.nupMFGDisc).ValueChanged -= this.nupMFGDisc_ValueChanged;
			((UltraNumericEditorBase)this.TextBoxEx1).ValueChanged -= this.TextBoxEx1_ValueChanged;
			((UltraNumericEditorBase)this.txtList).ValueChanged -= this.txtList_ValueChanged;
			if (Versioned.IsNumeric(this.txtCost.Value))
			{
				if (Versioned.IsNumeric(this.txtList.Value))
				{
					if (this.txtList.Value <= 0m)
					{
						if (Conversions.ToBoolean((Operators.CompareObjectLess(this.nupMFGDisc.Value, 100, false))))
						{
							this.txtList.Value = Math.Round((decimal)Operators.DivideObject(Math.Round(this.txtCost.Value, 2), Operators.DivideObject(Operators.SubtractObject(100, this.nupMFGDisc.Value), 100)), 2);
						}
					}
					else
					{
						this.nupMFGDisc.Value = (Math.Round(this.txtList.Value, 2) - Math.Round(this.txtCost.Value, 2)) / Math.Round(this.txtList.Value, 2) * 100m;
					}
					if (Versioned.IsNumeric(this.nupProfitPerc.Value))
					{
						if (Conversions.ToBoolean((Operators.CompareObjectLess(this.nupProfitPerc.Value, 100, false))))
						{
							this.txtCustomerPrice.Value = Math.Round((decimal)Operators.DivideObject(Math.Round(this.txtCost.Value, 2), Operators.DivideObject(Operators.SubtractObject(100, this.nupProfitPerc.Value), 100)), 2);
						}
					}
					else
					{
						if (Versioned.IsNumeric(this.TextBoxEx1.Value))
						{
							this.txtCustomerPrice.Value = Math.Round((decimal)Operators.MultiplyObject(Math.Round(this.txtCost.Value, 2), Operators.AddObject(1, Operators.DivideObject(this.TextBoxEx1.Value, 100))), 2);
						}
						else
						{
							this.txtCustomerPrice.Value = Math.Round(this.txtList.Value, 2);
						}
					}
				}
				if (this.txtCustomerPrice.Value > 0m)
				{
					this.nupProfitPerc.Value = (Math.Round(this.txtCustomerPrice.Value, 2) - Math.Round(this.txtCost.Value, 2)) / Math.Round(this.txtCustomerPrice.Value, 2) * 100m;
					if (Math.Round(this.txtCost.Value, 2) != 0m)
					{
						this.TextBoxEx1.Value = (Math.Round(this.txtCustomerPrice.Value, 2) - Math.Round(this.txtCost.Value, 2)) / Math.Round(this.txtCost.Value, 2) * 100m;
					}
				}
			}
			((UltraNumericEditorBase)this.nupProfitPerc).ValueChanged += this.nupProfitPerc_ValueChanged;
			((UltraNumericEditorBase)this.txtCustomerPrice).ValueChanged += this.txtCustomerPrice_ValueChanged;
			((UltraNumericEditorBase)this.nupMFGDisc).ValueChanged += this.nupMFGDisc_ValueChanged;
			((UltraNumericEditorBase)this.TextBoxEx1).ValueChanged += this.TextBoxEx1_ValueChanged;
			((UltraNumericEditorBase)this.txtList).ValueChanged += this.txtList_ValueChanged;
		}


		private void nupProfitPerc_ValueChanged(object sender, EventArgs e)
		{
			((UltraNumericEditorBase)this.txtCost).ValueChanged -= this.txtCost_ValueChanged;
			((UltraNumericEditorBase)this.txtCustomerPrice).ValueChanged -= this.txtCustomerPrice_ValueChanged;
			((UltraNumericEditorBase)this.nupMFGDisc).ValueChanged -= this.nupMFGDisc_ValueChanged;
			((UltraNumericEditorBase)this.TextBoxEx1).ValueChanged -= this.TextBoxEx1_ValueChanged;
			((UltraNumericEditorBase)this.txtList).ValueChanged -= this.txtList_ValueChanged;
			if (Versioned.IsNumeric(this.nupProfitPerc.Value))
			{
				if (Conversions.ToBoolean((Operators.CompareObjectLess(this.nupProfitPerc.Value, 100, false))))
				{
					if (Versioned.IsNumeric(this.txtCost.Value))
					{
						this.txtCustomerPrice.Value = Math.Round((decimal)Operators.DivideObject(Math.Round(this.txtCost.Value, 2), Operators.DivideObject(Operators.SubtractObject(100, this.nupProfitPerc.Value), 100)), 2);
						if (this.txtCustomerPrice.Value > 0m && Math.Round(this.txtCost.Value, 2) != 0m)
						{
							this.TextBoxEx1.Value = (Math.Round(this.txtCustomerPrice.Value, 2) - Math.Round(this.txtCost.Value, 2)) / Math.Round(this.txtCost.Value, 2) * 100m;
						}
					}
					else
					{
						this.txtCustomerPrice.Value = Math.Round(this.txtList.Value, 2);
						if (Math.Round(this.txtCost.Value, 2) != 0m)
						{
							this.TextBoxEx1.Value = (Math.Round(this.txtCustomerPrice.Value, 2) - Math.Round(this.txtCost.Value, 2)) / Math.Round(this.txtCost.Value, 2) * 100m;
						}
					}
				}
			}
			((UltraNumericEditorBase)this.txtCost).ValueChanged += this.txtCost_ValueChanged;
			((UltraNumericEditorBase)this.txtCustomerPrice).ValueChanged += this.txtCustomerPrice_ValueChanged;
			((UltraNumericEditorBase)this.nupMFGDisc).ValueChanged += this.nupMFGDisc_ValueChanged;
			((UltraNumericEditorBase)this.TextBoxEx1).ValueChanged += this.TextBoxEx1_ValueChanged;
			((UltraNumericEditorBase)this.txtList).ValueChanged += this.txtList_ValueChanged;
		}
		
		private void TextBoxEx1_ValueChanged(object sender, EventArgs e)
		{
			((UltraNumericEditorBase)this.txtCost).ValueChanged -= this.txtCost_ValueChanged;
			((UltraNumericEditorBase)this.txtCustomerPrice).ValueChanged -= this.txtCustomerPrice_ValueChanged;
			((UltraNumericEditorBase)this.nupMFGDisc).ValueChanged -= this.nupMFGDisc_ValueChanged;
			((UltraNumericEditorBase)this.nupProfitPerc).ValueChanged -= this.nupProfitPerc_ValueChanged;
			((UltraNumericEditorBase)this.txtList).ValueChanged -= this.txtList_ValueChanged;
			if (Versioned.IsNumeric(this.TextBoxEx1.Value))
			{
				this.txtCustomerPrice.Value = Math.Round((decimal)Operators.MultiplyObject(Math.Round(this.txtCost.Value, 2), Operators.AddObject(1, Operators.DivideObject(this.TextBoxEx1.Value, 100))), 2);
				if (this.txtCustomerPrice.Value > 0m)
				{
					this.nupProfitPerc.Value = (Math.Round(this.txtCustomerPrice.Value, 2) - Math.Round(this.txtCost.Value, 2)) / Math.Round(this.txtCustomerPrice.Value, 2) * 100m;
				}
			}
			((UltraNumericEditorBase)this.txtCost).ValueChanged += this.txtCost_ValueChanged;
			((UltraNumericEditorBase)this.txtCustomerPrice).ValueChanged += this.txtCustomerPrice_ValueChanged;
			((UltraNumericEditorBase)this.nupMFGDisc).ValueChanged += this.nupMFGDisc_ValueChanged;
			((UltraNumericEditorBase)this.nupProfitPerc).ValueChanged += this.nupProfitPerc_ValueChanged;
			((UltraNumericEditorBase)this.txtList).ValueChanged += this.txtList_ValueChanged;
		}

		private void txtCustomerPrice_ValueChanged(object sender, EventArgs e)
		{
			((UltraNumericEditorBase)this.txtCost).ValueChanged -= this.txtCost_ValueChanged;
			((UltraNumericEditorBase)this.TextBoxEx1).ValueChanged -= this.TextBoxEx1_ValueChanged;
			((UltraNumericEditorBase)this.nupMFGDisc).ValueChanged -= this.nupMFGDisc_ValueChanged;
			((UltraNumericEditorBase)this.nupProfitPerc).ValueChanged -= this.nupProfitPerc_ValueChanged;
			((UltraNumericEditorBase)this.txtList).ValueChanged -= this.txtList_ValueChanged;
			if (this.txtCustomerPrice.Value > 0m)
			{
				this.nupProfitPerc.Value = (Math.Round(this.txtCustomerPrice.Value, 2) - Math.Round(this.txtCost.Value, 2)) / Math.Round(this.txtCustomerPrice.Value, 2) * 100m;
				if (Math.Round(this.txtCost.Value, 2) != 0m)
				{
					this.TextBoxEx1.Value = (Math.Round(this.txtCustomerPrice.Value, 2) - Math.Round(this.txtCost.Value, 2)) / Math.Round(this.txtCost.Value, 2) * 100m;
				}
			}
			((UltraNumericEditorBase)this.txtCost).ValueChanged += this.txtCost_ValueChanged;
			((UltraNumericEditorBase)this.TextBoxEx1).ValueChanged += this.TextBoxEx1_ValueChanged;
			((UltraNumericEditorBase)this.nupMFGDisc).ValueChanged += this.nupMFGDisc_ValueChanged;
			((UltraNumericEditorBase)this.nupProfitPerc).ValueChanged += this.nupProfitPerc_ValueChanged;
			((UltraNumericEditorBase)this.txtList).ValueChanged += this.txtList_ValueChanged;
		}

		private void txtSmall_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			string buttonKey;
			if (((e.Button == null) ? null : e.Button.Key) != null)
			{
				buttonKey = e.Button.Key;
			}
			else
			{
				buttonKey = "";
			}
			string b = buttonKey;
			if (b == "Clear")
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to permanently clear this picture?", "Picture Removal Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				{
					using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
					{
						using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand("", sqlConnection))
						{
							sqlConnection.Open();
							sqlCommand.CommandText = "Update PartPictures set PartPictureSmall = Null where PartPictureID = @PartPictureID";
							sqlCommand.Parameters.AddWithValue("@PartPictureID", this.PartPicID);
							sqlCommand.ExecuteNonQuery();
							this.LoadPicSmall.FileName = "";
							this.smallPic.Image = null;
							this.txtSmall.Text = "";
							sqlConnection.Close();
						}
					}
				}
			}
			else
			{
				if (b == "Browse")
				{
					this.LoadPicSmall.ShowDialog();
					if (Operators.CompareString(this.LoadPicSmall.FileName, "", false) > 0)
					{
						this.smallPic.Image = Image.FromFile(this.LoadPicSmall.FileName);
						this.txtSmall.Text = this.LoadPicSmall.FileName;
					}
				}
				else
				{
					if (b == "Apply")
					{
						if (Operators.CompareString(this.LoadPicSmall.FileName, "", false) > 0)
						{
							using (System.Data.SqlClient.SqlConnection sqlConnection2 = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
							{
								using (System.Data.SqlClient.SqlCommand sqlCommand2 = new System.Data.SqlClient.SqlCommand("", sqlConnection2))
								{
									sqlConnection2.Open();
									sqlCommand2.CommandText = "Update PartPictures set PartPictureSmall = @Picture2 where PartPictureID = @PartPictureID";
									Image value = subs.ResizeImagesCustom((Image)this.smallPic.Image, 100, 100, "jpg");
									ImageConverter imageConverter = new ImageConverter();
									byte[] value2 = (byte[])imageConverter.ConvertTo(value, typeof(byte[]));
									System.Data.SqlClient.SqlParameter sqlParameter = new System.Data.SqlClient.SqlParameter("@Picture2", System.Data.SqlDbType.Image);
									sqlParameter.Value = value2;
									sqlCommand2.Parameters.Add(sqlParameter);
									sqlCommand2.Parameters.AddWithValue("@PartPictureID", this.PartPicID);
									sqlCommand2.ExecuteNonQuery();
									sqlConnection2.Close();
								}
							}
						}
					}
				}
			}
		}

		private void txtLarge_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			string buttonKey;
			if (((e.Button == null) ? null : e.Button.Key) != null)
			{
				buttonKey = e.Button.Key;
			}
			else
			{
				buttonKey = "";
			}
			string b = buttonKey;
			if (b == "Clear")
			{
				if (Interaction.MsgBox("Are you sure you want to permanently clear this picture?", MsgBoxStyle.YesNo, "Picture Removal Confirmation") == MsgBoxResult.Yes)
				{
					using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
					{
						using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand("", sqlConnection))
						{
							sqlConnection.Open();
							sqlCommand.CommandText = "Update PartPictures set PartPictureLarge = Null where PartPictureID = @PartPictureID";
							sqlCommand.Parameters.AddWithValue("@PartPictureID", this.PartPicID);
							sqlCommand.ExecuteNonQuery();
							this.LoadPicLarge.FileName = "";
							this.largePic.Image = null;
							this.txtLarge.Text = "";
							sqlConnection.Close();
						}
					}
				}
			}
			else
			{
				if (b == "Browse")
				{
					this.LoadPicLarge.ShowDialog();
					if (this.LoadPicLarge.FileName != "")
					{
						this.largePic.Image = Image.FromFile(this.LoadPicLarge.FileName);
						this.txtLarge.Text = this.LoadPicLarge.FileName;
					}
				}
				else
				{
					if (b == "Apply")
					{
						if (this.LoadPicLarge.FileName != "")
						{
							using (System.Data.SqlClient.SqlConnection sqlConnection2 = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
							{
								using (System.Data.SqlClient.SqlCommand sqlCommand2 = new System.Data.SqlClient.SqlCommand("", sqlConnection2))
								{
									sqlConnection2.Open();
									sqlCommand2.CommandText = "Update PartPictures set PartPictureLarge = @Picture where PartPictureID = @PartPictureID";
									byte[] value = this.FileToByteArray(this.LoadPicLarge.FileName);
									System.Data.SqlClient.SqlParameter sqlParameter = new System.Data.SqlClient.SqlParameter("@Picture", System.Data.SqlDbType.Image);
									sqlParameter.Value = value;
									sqlCommand2.Parameters.Add(sqlParameter);
									sqlCommand2.Parameters.AddWithValue("@PartPictureID", this.PartPicID);
									sqlCommand2.ExecuteNonQuery();
									sqlConnection2.Close();
								}
							}
						}
					}
				}
			}
		}
	

		private byte[] FileToByteArray(string fileName)
		{
			FileSystem.FileOpen(1, fileName, OpenMode.Binary, OpenAccess.Read, OpenShare.Shared, -1);
			byte[] fileBytes = new byte[(int)(FileSystem.LOF(1) + 1L)];
			int num = 0;
			while (!FileSystem.EOF(1))
			{
				FileSystem.FileGet(1, ref fileBytes[num], -1L);
				num++;
			}
			FileSystem.FileClose(new int[]
			{
			1
			});
			return fileBytes;
		}

		

		private void UltraButton1_Click(object sender, EventArgs e)
		{
			PartsSearch searchWind = new PartsSearch(CorporateDivisionID, null);
			subs.AddV7ToolWindow(searchWind, "Find Existing Parts in your Master Parts Listing", null);
			searchWind.txtPartNum.Focus();
		}

		private void repGrid_DragDrop(object sender, DragEventArgs e)
		{
			using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
			{
				using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand("", sqlConnection))
				{
					sqlConnection.Open();
					foreach (DictionaryEntry dictionaryEntry in Functions.RecordArray)
					{
						sqlCommand.CommandText = "Insert PartReplacementChoices(PartID, CanReplacePartID, UserID) VALUES(@PartID, @CanReplacePartID, @UserID)";
						sqlCommand.Parameters.Clear();
						sqlCommand.Parameters.AddWithValue("@PartID", dictionaryEntry.Key);
						sqlCommand.Parameters.AddWithValue("@CanReplacePartID", this.PartID);
						sqlCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Parameters.Clear();
						sqlCommand.Parameters.AddWithValue("@PartID", this.PartID);
						sqlCommand.Parameters.AddWithValue("@CanReplacePartID", dictionaryEntry.Key);
						sqlCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
						sqlCommand.ExecuteNonQuery();
					}
					sqlConnection.Close();
				}
			}
			this.ReloadReplacements();
		}

		public void ReloadReplacements()
		{
			if (this.ReplCTL == null)
			{
				this.ReplCTL = new GridTemplate(null, "", DragRecordType.UnattachedPart);
				this.ReplCTL.Dock = DockStyle.Fill;
				this.Panel1.Controls.Add(this.ReplCTL);
				this.RepGrid = this.ReplCTL.grid;
				this.UltraButton1.BringToFront();
			}
			this.RepGrid.DataSource = subs.CreateDataTable(string.Format("Select * from PartReplacementView where CanReplacePartID = {0}", this.PartID));
			this.ReplCTL.GridName = "Replacement Parts Wind";
			this.RepGrid.DisplayLayout.Bands[0].Columns["PartReplacementDescription"].CellActivation = Activation.AllowEdit;
			this.RepGrid.DisplayLayout.Bands[0].Columns["PartReplacementDescription"].CellClickAction = CellClickAction.EditAndSelectText;
		}
	}
}
