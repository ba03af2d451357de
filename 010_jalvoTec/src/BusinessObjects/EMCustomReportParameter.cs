/*
 * Converts a custom report parameter in both directions between the CustomReportParameters data
 * model and this business object. The inbound conversion trims text fields and reduces the
 * creating user to an EMUser that carries only its ID. The outbound one copies values back without
 * trimming.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
	public class EMCustomReportParameter : EMObject
	{
		public int CustomReportID { get; set; }
		public string ParameterName { get; set; }
		public string ParameterPrompt { get; set; }
		public string ParameterDataType { get; set; }
		public string DropDownList { get; set; }
		public EMUser CreatedBy { get; set; }
		public DateTime? CreateDate { get; set; }

		/// <summary>
		/// Name, data type and drop-down text are trimmed through ?., so a null stays null, while
		/// the prompt is copied untrimmed. CreatedBy is set only when the model has a UserId,
		/// otherwise it stays null.
		/// </summary>
		public static EMCustomReportParameter ConvertBaseProperties(CustomReportParameters input)
		{
			var result = new EMCustomReportParameter();
			result.ID = input.CustomReportParameterId;
			result.CustomReportID = input.CustomReportId;
			result.ParameterName = input.ParameterName?.Trim();
			result.ParameterPrompt = input.ParameterPrompt;
			result.ParameterDataType = input.ParameterDataType?.Trim();
			result.DropDownList = input.DropDownList?.Trim();
			result.CreateDate = input.CreateDate;
			if (input.UserId.HasValue)
				result.CreatedBy = new EMUser { ID = input.UserId.Value };
			return result;
		}

		/// <summary>
		/// UserId becomes null when CreatedBy is null, which mirrors the inbound rule.
		/// </summary>
		public static CustomReportParameters ConvertBaseProperties(EMCustomReportParameter input)
		{
			return new CustomReportParameters
			{
				CustomReportParameterId = input.ID,
				CustomReportId = input.CustomReportID,
				ParameterName = input.ParameterName,
				ParameterPrompt = input.ParameterPrompt,
				ParameterDataType = input.ParameterDataType,
				DropDownList = input.DropDownList,
				CreateDate = input.CreateDate,
				UserId = input.CreatedBy?.ID
			};
		}
	}
}
