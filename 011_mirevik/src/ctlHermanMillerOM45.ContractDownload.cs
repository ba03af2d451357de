/*
 * Downloads the contract list for the dealer picked in the documents combo from the order-manager
 * web API and merges it into the OFDAContracts table. The handler takes the partner number from
 * the combo key and fetches the contracts with the credentials held in localOMUserID and
 * localOMPassword. It splits the single-line response into one text fragment per contract and
 * hands each fragment to ZALVEBEXContract. Each contract is matched to a vendor company, then
 * inserted or updated once for every corporate division tied to that partner number, and a summary
 * of adds, updates and unknown vendor codes is shown at the end. The credentials must be loaded,
 * as ReadUserPassFromDivision does, before the button is used.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlHermanMillerOM45 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Turns a possibly null value into a string for a SQL parameter: null gives an empty
        /// string and anything else gives its ToString result, so AddWithValue never receives null
        /// here.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString();
        }

        private void btrnDownloadContracts_Click(object sender, EventArgs e)
        {
            // Nothing is fetched until a dealer is chosen; the combo's key has the form
            // partner-division, as built in the constructor.
            if (this.cboDocsCombo.EditValue == null)
            {
                Interaction.MsgBox("Please choose a dealer number from the dropdown box");
            }
            else
            {
                string strAddress;
                string strParameters;
                NetworkCredential credentials;
                HttpWebRequest req;
                short i;
                short counter;
                HttpWebResponse response;
                Uri target;
                int VendorID;

                strAddress = "https://apiprod.hermanmiller.com/om/ordermanager/";
                // The key is split on '-' and only the part before the first dash is sent, so a
                // key of 12345-7 requests the contracts of partner 12345.
                strParameters = "api/V20160406/contracts/" + this.cboDocsCombo.EditValue.ToString().Split('-')[0];
                credentials = new NetworkCredential();
                credentials.UserName = localOMUserID;
                credentials.Password = localOMPassword;
                // counter counts inserted rows and i counts updated rows; both are short, and both
                // grow once per division rather than once per contract.
                counter = 0;
                i = 0;
                response = null;

                StringBuilder result = new StringBuilder();
                ZALVEBEXContract aContract;
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand conn2 = new SqlCommand("", conn);
                SqlCommand connCorpDiv = new SqlCommand("", conn);
                conn.Open();
                Stream requestStream = null;
                // Maps each vendor code that has no matching company to the number of contract
                // fragments that used it, for the report at the end.
                Dictionary<string, int> dictUnknownVendorCodes = new Dictionary<string, int>();

                target = new Uri((string)(strAddress + strParameters));
                DataSet ds = new DataSet();
                req = (HttpWebRequest)WebRequest.Create(target);
                req.Credentials = credentials;
                req.Method = "GET";
                req.ContentType = "application/x-www-form-urlencoded";
                byte[] bytes = Encoding.UTF8.GetBytes(result.ToString());
                req.ContentLength = bytes.Length;
                
                try
                {
                    // GetResponse throws for a failed request or a non-success status, which lands
                    // in the catch below and is shown as a message box.
                    response = (HttpWebResponse)req.GetResponse();
                    StreamReader reader = new StreamReader(response.GetResponseStream());

                    string strLine;
                    // Only the first line of the body is read, so the whole contract list is
                    // expected on one line; an empty body skips all database work and shows no
                    // summary.
                    strLine = reader.ReadLine();
                    var index = 0;

                    if (strLine != null)
                    {
                        // Closing braces and opening brackets are removed and the text is cut at
                        // each opening brace, so [{a},{b}] becomes the pieces "", "a," and "b]":
                        // one piece per contract plus an empty leading piece.
                        strLine = strLine.Replace("}", "").Replace("[", "");
                        string[] objects = strLine.Split('{');
                        ArrayList alCorpDivIDs = new ArrayList();

                        // The corporate divisions that carry this partner number are read once,
                        // before the loop, and every contract is written for each of them; with no
                        // matching division, no contract is inserted or updated.
                        connCorpDiv.CommandText = "Select CorporatedivisionID from CorporateDivision where HermanMillerPartnerNumber = @PartnerNumber";
                        connCorpDiv.Parameters.AddWithValue("@PartnerNumber", this.cboDocsCombo.EditValue.ToString().Split('-')[0]);
                        System.Data.SqlClient.SqlDataReader myDataReaderCorpDiv = connCorpDiv.ExecuteReader();
                        while (myDataReaderCorpDiv.Read())
                            alCorpDivIDs.Add(myDataReaderCorpDiv["CorporatedivisionID"]);
                        myDataReaderCorpDiv.Close();


                        while (!(index == Enumerable.Count(objects)))
                        {
                            // Blank or whitespace-only pieces, such as the leading empty one, are
                            // skipped.
                            if (Strings.Len(Strings.RTrim(objects[Conversions.ToInteger(index)])) > 0)
                            {
                                aContract = new ZALVEBEXContract(objects[Conversions.ToInteger(index)]);
                                conn2.Parameters.Clear();
                                conn2.CommandText = "Select Top (1) CompanyID from Companies where OFDAEnterpriseCode = @VendorCode and companytype = 'Vendor' and Deleted = 0";
                                conn2.Parameters.AddWithValue("@VendorCode", SqlText(aContract.VendorCode));
                                // ExecuteScalar returns null when no vendor company has this
                                // enterprise code, and Conversions.ToInteger turns that into 0,
                                // which marks the code as unknown.
                                VendorID = Conversions.ToInteger(conn2.ExecuteScalar());
                                if (VendorID == 0)
                                {
                                    // Unknown codes are counted rather than written, so three
                                    // contracts with one missing code show as 3 for that code.
                                    if (dictUnknownVendorCodes.ContainsKey(aContract.VendorCode))
                                        dictUnknownVendorCodes[aContract.VendorCode] = dictUnknownVendorCodes[aContract.VendorCode] + 1;
                                    else
                                        dictUnknownVendorCodes.Add(aContract.VendorCode, 1);

                                }
                                else
                                {
                                    foreach (var corpDiv in alCorpDivIDs)
                                    {
                                        // Parameters are cleared at the start of each division
                                        // because the same command object is reused for the vendor
                                        // lookup, the count and the write.
                                        conn2.Parameters.Clear();
                                        conn2.CommandText = "Select Count(ofdaContractNum) from ContractChecker where OFDAContractNum = @ContractNumber and OFDAEnterpriseCode = @VendorCode and HermanMillerAccountNumber like @DealerNumber and CorporatedivisionID = @CorporateDivisionID";
                                        conn2.Parameters.AddWithValue("@ContractNumber", SqlText(aContract.ContractNumber));
                                        conn2.Parameters.AddWithValue("@VendorCode", SqlText(aContract.VendorCode));
                                        // The leading % makes this a suffix match, so a stored
                                        // account number that ends in the contract's dealer number
                                        // also counts.
                                        conn2.Parameters.AddWithValue("@DealerNumber", "%" + SqlText(aContract.DealerNumber));
                                        conn2.Parameters.AddWithValue("@CorporateDivisionID", corpDiv ?? DBNull.Value);
                                        //Being added to a specific corp div 
                                        var queryResultFromDb = conn2.ExecuteScalar();
                                        // These parameters are added after the count query so that
                                        // whichever insert or update is chosen below finds them on
                                        // the command; the update uses only part of the set.
                                        conn2.Parameters.AddWithValue("@VendorID", VendorID);
                                        conn2.Parameters.AddWithValue("@ExpiresOn", SqlText(Conversions.ToString(aContract.ContractExpirationDate)));
                                        conn2.Parameters.AddWithValue("@StartsOn", SqlText(Conversions.ToString(aContract.ContractEffectiveDate)));
                                        // A count of 0 means there is no existing contract with
                                        // this number, vendor, dealer and division, so a new row
                                        // is inserted; any other count updates the dates on the
                                        // rows for this vendor and contract number.
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(queryResultFromDb, 0, false)))
                                        {
                                            conn2.CommandText = "Insert OFDAContracts(OFDAContractNum, OFDAContractType, VendorID, ExpiresOn, StartsOn, CorporateDivisionID) VALUES(@ContractNumber, @ContractDescription, @VendorID, @ExpiresOn, @StartsOn, @CorporateDivisionID)";
                                            conn2.Parameters.AddWithValue("@ContractDescription", SqlText(aContract.ContractDescription));
                                            counter++;
                                        }
                                        else
                                        {
                                            conn2.CommandText = "Update OFDAContracts set ExpiresOn = @ExpiresOn, StartsOn = @StartsOn where VendorID = @VendorID and OFDAContractNum = @ContractNumber";
                                            i++;
                                        }
                                        conn2.ExecuteNonQuery();
                                    }
                                   
                                }
                            }

                            index += 1;
                        }
                        // When unknown codes were met, the summary also lists each code with its
                        // contract count and asks for the codes to be added before downloading
                        // again.
                        if (dictUnknownVendorCodes.Count > 0)
                        {
                            string message = "";
                            message = counter.ToString() + " Contracts Added\r\n\r\n" + i.ToString() + " Contracts Updated\r\n\r\n";

                            message = message + "Contracts for Unknown Vendor Codes: \r\n";
                            foreach (var item in dictUnknownVendorCodes)
                                message = message + item.Value.ToString() + " for " + item.Key + "\r\n";

                            message = message + "\r\n\r\nPlease add these vendor codes and download the contracts again.";
                            Interaction.MsgBox(message);
                        }
                        else
                        {
                            Interaction.MsgBox(counter.ToString() + " Contracts Added\r\n\r\n" + i.ToString() + " Contracts Updated");
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the request, the parsing or the SQL ends the whole download
                    // at that point; rows already written stay written.
                    Interaction.MsgBox(ex.Message.ToString());
                }
                finally
                {
                    // The response is closed whether or not processing succeeded.
                    if (response != null)
                        response.Close();
                }

                // The connection is closed after the try block, including when an exception was
                // caught and shown.
                conn.Close();
            }
        }
    }
}
