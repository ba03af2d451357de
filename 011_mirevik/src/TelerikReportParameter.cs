/*
 * Holds the definition of one report parameter: its ID, name, data type, prompt, owning report ID,
 * creator details and dropdown list text. The constructor sets all of these. BaseValue is an
 * untyped slot that callers fill separately. TelerikParameterCollection looks parameters up by
 * CustomReportParameterID or by trimmed ParameterName.
 */
using System;

namespace mirevik;

public class TelerikReportParameter
{
    public int CustomReportParameterID
    {
        get => _CustomReportParameterID;
        set => _CustomReportParameterID = value;
    }

    public string ParameterName;
    public string ParameterDataType;
    public string CreatedBy;
    public int UserID;
    public DateTime CreateDate;
    int _CustomReportParameterID;
    public string ParameterPrompt;
    public int CustomReportID;
    public string DropDownList;

    /// <summary>
    /// Not set by the constructor, so it stays null until assigned.
    /// </summary>
    private object _baseValue;

    public object BaseValue
    {
        get => _baseValue;
        set => _baseValue = value;
    }

    public TelerikReportParameter(int cParamID, string PName, string pDataType, string Cr8By, int UID, DateTime Cr8Date,
        int CReportID, string pPrompt, string DList)
    {
        CustomReportParameterID = cParamID;
        ParameterName = PName;
        ParameterDataType = pDataType;
        CreatedBy = Cr8By;
        UserID = UID;
        CreateDate = Cr8Date;
        CustomReportID = CReportID;
        ParameterPrompt = pPrompt;
        DropDownList = DList;
    }
}
