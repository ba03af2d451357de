/*
 * Reads, writes and deletes rows of the EmailSignature table, tying each written row to the
 * current user from Functions. Assigning a different EmailSignatureID loads that row into the
 * public fields. Save chooses between update and insert based on whether the ID is positive.
 * GetDefaultSignature finds a user's default row and loads it through the same property setter.
 * Each method opens its own connection from Functions.ADONet and closes it before returning.
 */
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
	public class EmailSignature
	{
		/// <summary>
		/// Zero until a row is loaded or inserted; Save tests for a value above zero to choose
		/// update over insert.
		/// </summary>
		private int _emailSignatureID;

		public string Name;

		public string Signature;

		public bool IsDefault;

		public bool UseForNew;

		public bool UseForReply;

		public EmailSignature()
		{
		}

		public EmailSignature(int EmailSignatureID)
		{
			this.EmailSignatureID = EmailSignatureID;
		}

		public int EmailSignatureID
		{
			get
			{
				return _emailSignatureID;
			}
			set
			{
				// The lookup runs only when the ID changes, so assigning the current ID does not
				// reload. If no row matches, the fields keep their earlier values, but the ID
				// still changes.
				if (_emailSignatureID != value)
				{
					SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
					SqlCommand sqlCommand = new SqlCommand();
					sqlCommand.Connection = sqlConnection;
					sqlConnection.Open();
					sqlCommand.CommandText = "Select Name, Signature, IsDefault, UseForNew, UseForReply FROM EmailSignature WHERE emailSignatureID = @EmailSignatureID";
					sqlCommand.Parameters.AddWithValue("@EmailSignatureID", value);
					SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleResult);
					if (sqlDataReader.Read())
					{
						// Only Name is right-trimmed, so "Work   " is stored in the field as
						// "Work"; Signature is kept as read.
						Name = Strings.RTrim(Conversions.ToString(sqlDataReader[0]));
						Signature = Conversions.ToString(sqlDataReader[1]);
						IsDefault = Conversions.ToBoolean(sqlDataReader[2]);
						UseForNew = Conversions.ToBoolean(sqlDataReader[3]);
						UseForReply = Conversions.ToBoolean(sqlDataReader[4]);
					}
					sqlDataReader.Close();
					sqlConnection.Close();
					_emailSignatureID = value;
				}
			}
		}

		public int Save()
		{
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			// Added once so the default-clearing statement and the later update or insert both use
			// the same @UserID on this command.
			sqlCommand.Parameters.AddWithValue("@UserID", Functions.UserID);
			// Clears the flag on all of the current user's rows first, so after the write below
			// this row is that user's only default.
			if (IsDefault)
			{
				sqlCommand.CommandText = "UPDATE EmailSignature Set IsDefault = 0 WHERE UserID = @UserID";
				sqlCommand.ExecuteNonQuery();
			}
			if (_emailSignatureID > 0)
			{
				// UserID is rewritten too, so saving moves an existing row to the current user.
				sqlCommand.CommandText = "UPDATE EmailSignature Set Name = @Name, Signature = @Signature, IsDefault = @IsDefault, UseForNew = @UseForNew, UseForReply = @UseForReply, UserID = @UserID WHERE EmailSignatureID = @EmailSignatureID";
				sqlCommand.Parameters.AddWithValue("@Name", Name);
				sqlCommand.Parameters.AddWithValue("@Signature", Signature);
				sqlCommand.Parameters.AddWithValue("@IsDefault", IsDefault ? 1 : 0);
				sqlCommand.Parameters.AddWithValue("@UseForNew", UseForNew ? 1 : 0);
				sqlCommand.Parameters.AddWithValue("@UseForReply", UseForReply ? 1 : 0);
				sqlCommand.Parameters.AddWithValue("@EmailSignatureID", _emailSignatureID);
				sqlCommand.ExecuteNonQuery();
			}
			else if (Operators.CompareString(Name, "", TextCompare: false) > 0 && Operators.CompareString(Signature, "", TextCompare: false) > 0)
			{
				sqlCommand.CommandText = "INSERT INTO EmailSignature (Name, Signature, IsDefault, UseForNew, UseForReply, UserID) VALUES (@Name, @Signature, @IsDefault, @UseForNew, @UseForReply, @UserID); SELECT @@IDENTITY";
				sqlCommand.Parameters.AddWithValue("@Name", Name);
				sqlCommand.Parameters.AddWithValue("@Signature", Signature);
				sqlCommand.Parameters.AddWithValue("@IsDefault", IsDefault ? 1 : 0);
				sqlCommand.Parameters.AddWithValue("@UseForNew", UseForNew ? 1 : 0);
				sqlCommand.Parameters.AddWithValue("@UseForReply", UseForReply ? 1 : 0);
				// The value from SELECT @@IDENTITY goes straight into the field, which bypasses
				// the setter and so triggers no reload.
				_emailSignatureID = Conversions.ToInteger(sqlCommand.ExecuteScalar());
			}
			sqlConnection.Close();
			// Returns the new ID after an insert, the unchanged ID after an update, or 0 when
			// nothing was saved.
			return _emailSignatureID;
		}

		public void Delete()
		{
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			sqlCommand.CommandText = "DELETE FROM EmailSignature WHERE EmailSignatureID = @EmailSignatureID";
			sqlCommand.Parameters.AddWithValue("@EmailSignatureID", _emailSignatureID);
			sqlCommand.ExecuteNonQuery();
			sqlConnection.Close();
		}

		public static EmailSignature GetDefaultSignature(int userid)
		{
			EmailSignature emailSignature = new EmailSignature();
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			// Filters on the userid argument rather than on Functions.UserID.
			sqlCommand.CommandText = "SELECT EmailSignatureID FROM EmailSignature WHERE IsDefault = 1 AND USerID = @UserID";
			sqlCommand.Parameters.AddWithValue("@UserID", userid);
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleResult);
			if (sqlDataReader.Read())
			{
				// Assigning through the property loads the full row. If the user has no default,
				// the returned object keeps ID 0 and unset fields.
				emailSignature.EmailSignatureID = Conversions.ToInteger(sqlDataReader[0]);
			}
			sqlDataReader.Close();
			sqlConnection.Close();
			return emailSignature;
		}
	}
}
