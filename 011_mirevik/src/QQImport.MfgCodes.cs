using System;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class QQImport : System.Windows.Forms.UserControl
    {
        public void AfterVRefClose()
        {
            System.Data.DataTable dtMFGs;

            bool updateQB = false;
            dtMFGs = dtHoldParts.DefaultView.ToTable(true, "MFGCode", "MFGCodeID", "VendorRef");
            MFGCodeType mfgType;
            DataRow[] parts;
            DataRow part;
            SifPart spart;
            short i;

            foreach (DataRow obj in dtMFGs.Rows)
            {
                if (obj[1] == (object)System.DBNull.Value)
                {
                    mfgType = null;
                    if (!Functions.ImportMFGHash.ContainsKey(obj[0]))
                    {
                        {
                            mfgType = new MFGCodeType(Conversions.ToString(Operators.ConcatenateObject(obj[0], "")), CDivID, Conversions.ToString(Operators.ConcatenateObject(obj[2], "")));
                            if (mfgType.MFGCodeID > 0)
                            {
                                obj[1] = mfgType.MFGCodeID;
                                if (!HoldSifMFGCodes.ContainsKey(obj[0]))
                                    HoldSifMFGCodes.Add(obj[0], mfgType);
                                updateQB = true;
                            }
                        }
                    }
                    else
                        mfgType = (MFGCodeType)Functions.ImportMFGHash[obj[0]];
                    if (mfgType != null)
                    {
                        parts = dtHoldParts.Select("MFGCode = '" + (mfgType.MFGCode ?? "").Replace("'", "''") + "'");
                        if (parts.Length != 0)
                        {
                            short loopTo = (short)parts.GetUpperBound(0);
                            i = 0;
                            while (i <= loopTo)
                            {
                                spart = (SifPart)parts[(int)i][8];
                                if (spart != null)
                                {
                                    spart.MFGCodeID = mfgType.MFGCodeID;
                                    spart.ProductType = mfgType.ProductType ?? "";
                                    spart.PartsCategory = mfgType.PartsCategory;
                                    spart.UOM = mfgType.UOM;
                                    spart.HideOpts = mfgType.HideOpts;
                                    spart.ProductLine = mfgType.ProductLine ?? "";
                                    spart.Manufacturer = mfgType.Manufacturer ?? "";
                                    spart.VendorID = mfgType.VendorID;
                                    spart.vendor = mfgType.VendorName;
                                    if (string.IsNullOrEmpty(spart.VendorRef) && Strings.Len(mfgType.VendorRef) > 0)
                                        spart.VendorRef = mfgType.VendorRef;
                                    if (spart.mFGDiscount == 0d && mfgType.MFGDiscount > (decimal)0)
                                        spart.mFGDiscount = Conversions.ToDouble(Interaction.IIf((mfgType.MFGDiscount > (decimal)1), (object)(mfgType.MFGDiscount / 100m), Convert.ToDecimal(mfgType.MFGDiscount)));
                                    if (spart.clientDiscount == 0d && mfgType.UseDiscount)
                                        spart.clientDiscount = Conversions.ToDouble(mfgType.CustomerDiscount);
                                    if (spart.ProfitMargin == 0d && mfgType.UseMargin)
                                        spart.ProfitMargin = Conversions.ToDouble(mfgType.ProfitMargin);
                                    if (spart.Markup == 0d && mfgType.UseMarkup)
                                        spart.Markup = Conversions.ToDouble(mfgType.Markup);
                                    if (spart.PartID == 0 && !spart.description.ToUpper().Contains("SUBTOTAL"))
                                    {
                                        part = null;
                                        bool existingpart = false;
                                        foreach (DataRow dr in nParts.Rows)
                                        {
                                            if (Conversions.ToBoolean((object)Operators.ConditionalCompareObjectEqual(dr["PartNumber"], spart.partNumber, false)))
                                            {
                                                existingpart = true;
                                                part = dr;
                                                break;
                                            }
                                        }
                                        if (part is null)
                                           part = nParts.NewRow();
                                        part[1] = spart.partNumber;
                                        part[2] = spart.partNumber;
                                        part[3] = spart.description;
                                        part[4] = spart.UOM;
                                        part[5] = spart.sifMFGCode;
                                        part[12] = spart.ProductType;
                                        part[6] = spart.UnitWeight;
                                        part[7] = Operators.MultiplyObject(spart.listPrice, Operators.SubtractObject(1, Interaction.IIf((spart.mFGDiscount > 1d), (object)(spart.mFGDiscount / 100d), spart.mFGDiscount)));
                                        part[11] = spart.listPrice;
                                        part[8] = Interaction.IIf((spart.mFGDiscount > 1d), (object)(spart.mFGDiscount / 100d), spart.mFGDiscount);
                                        part[0] = spart.VendorRef ?? "";
                                        part[13] = spart.PartsCategory ?? "";
                                        if (spart.Image != null)
                                            part[19] = spart.Image;
                                        part[20] = spart.Manufacturer ?? "";
                                        part[21] = spart.ProductLine ?? "";
                                        part[22] = (object)spart.MFGCodeID;
                                        part[23] = (object)spart.LineItemNumber;
                                        part[9] = (object)spart.vendor;
                                        part[10] = (object)spart.VendorID;
                                        part["sifPart"] = (object)spart;
                                        if (existingpart) nParts.AcceptChanges();
                                        else if (!nPartsPartNums.ContainsValue(spart.partNumber))
                                        {
                                            nParts.Rows.Add(part);
                                            nPartsPartNums.Add(spart.LineItemNumber, spart.partNumber);
                                        }
                                        else
                                            nPartsPartNums.Add(spart.LineItemNumber, spart.partNumber);
                                    }
                                }
                                i = (short)(i + 1);
                            }
                        }
                    }
                }
            }
        }

        public void GetAllDistinctMCodes()
        {
            System.Data.DataTable dtMFGs;

            bool update = false;
            dtMFGs = dtHoldParts.DefaultView.ToTable(true, "MFGCode", "MFGCodeID", "VendorRef");
            MFGCodeType mfgType;
            DataRow[] parts;
            SifPart spart;
            short i;

            foreach (DataRow obj in dtMFGs.Rows)
            {
                if (obj[1] == (object)System.DBNull.Value)
                {
                    mfgType = null;
                    if (!Functions.ImportMFGHash.ContainsKey(obj[0]))
                    {
                        {
                            mfgType = new MFGCodeType(Conversions.ToString(Operators.ConcatenateObject(obj[0], "")), CDivID, Conversions.ToString(Operators.ConcatenateObject(obj[2], "")));
                            if (mfgType.MFGCodeID > 0)
                            {
                                obj[1] = mfgType.MFGCodeID;
                                if (!HoldSifMFGCodes.ContainsKey(obj[0]))
                                    HoldSifMFGCodes.Add(obj[0], mfgType);
                                update = true;
                            }
                        }
                    }
                    else
                        mfgType = (MFGCodeType)Functions.ImportMFGHash[obj[0]];
                    if (mfgType != null)
                    {
                        parts = dtHoldParts.Select("mfgCode = '" + (mfgType.MFGCode ?? "").Replace("'", "''") + "'");
                        if (parts.Length != 0)
                        {
                            short loopTo = (short)parts.GetUpperBound(0);
                            i = 0;
                            while (i <= loopTo)
                            {
                                spart = (SifPart)parts[(int)i][8];
                                if (spart is object)
                                {
                                    if (spart.PartID == 0)
                                    {
                                        if (!spart.description.ToUpper().Contains("SUBTOTAL"))
                                        {
                                            spart.MFGCodeID = mfgType.MFGCodeID;
                                            spart.ProductType = mfgType.ProductType ?? "";
                                            spart.PartsCategory = mfgType.PartsCategory ?? "";
                                            spart.UOM = mfgType.UOM ?? "";
                                            spart.HideOpts = mfgType.HideOpts;
                                            spart.ProductLine = mfgType.ProductLine ?? "";
                                            spart.Manufacturer = mfgType.Manufacturer ?? "";
                                            spart.VendorID = mfgType.VendorID;
                                            spart.vendor = mfgType.VendorName;
                                            if (string.IsNullOrEmpty(spart.VendorRef) && Strings.Len(mfgType.VendorRef) > 0)
                                                spart.VendorRef = mfgType.VendorRef;
                                            if (spart.mFGDiscount == 0d && mfgType.MFGDiscount > (decimal)0)
                                            {
                                                spart.mFGDiscount = Conversions.ToDouble(Interaction.IIf((mfgType.MFGDiscount > (decimal)1), (object)(mfgType.MFGDiscount / 100m), Convert.ToDecimal(mfgType.MFGDiscount)));
                                                spart.Cost = Conversions.ToDouble(Math.Round((double)Operators.MultiplyObject((Math.Round(spart.listPrice, 2)), Operators.SubtractObject(1, Interaction.IIf((spart.mFGDiscount <= 1d), spart.mFGDiscount, (spart.mFGDiscount / 100d)))), 2));
                                            }

                                            if (spart.clientDiscount == 0d && mfgType.UseDiscount)
                                                spart.clientDiscount = Conversions.ToDouble(mfgType.CustomerDiscount);
                                            if (spart.ProfitMargin == 0d && mfgType.UseMargin)
                                                spart.ProfitMargin = Conversions.ToDouble(mfgType.ProfitMargin);
                                            if (spart.Markup == 0d && mfgType.UseMarkup)
                                                spart.Markup = Conversions.ToDouble(mfgType.Markup);
                                        }
                                    }
                                }

                                i = (short)(i + 1);
                            }
                        }
                    }
                }
            }
        }
    }
}
