/*
 * Sends employees, time sheets and commission payments from the local business objects to an
 * accounting ledger, and reads employees and payroll items back from it. Each public entry point
 * checks QBOProxy.qboActive and goes either to an _Online variant or to a _Desktop variant. The
 * employee, time-sheet, commission and employee-list online variants send Intuit.Ipp.Data objects
 * through QBOProxy. The desktop variants, and both branches of the payroll-item imports, build a
 * QBFC request message set and send it through QBResponseRequest, recording the XML in
 * Globals.LastQBRequest and Globals.LastQBResponse. Employee sync looks a record up by its stored
 * ID, or by name when none is stored, then modifies or adds it and writes the returned ID back.
 * The time-sheet senders run that sync first, then post one entry per hour category and keep a
 * per-category sent flag on the time entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QBFC13Lib;
using Newtonsoft.Json;
using Data = Intuit.Ipp.Data;

using jalvoTec;
using jalvoTec.BusinessObjects;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace QBPIntegration
{
    /// <summary>
    /// Holds no instance state; every method works only from its arguments and from static helpers
    /// such as QBOProxy, QBResponseRequest, Globals and qbfunc. Instances are needed only for the
    /// non-static sync, import and logging methods.
    /// </summary>
    public class QBEmployee
    {
        public QBEmployee()
        {
        }
        /// <summary>
        /// Creates or updates one employee in whichever ledger is active. The ID to look up by
        /// comes from a different property per mode. A found record is passed to the modify path
        /// and a missing one to the add path. The bool is that call's result, and on success the
        /// employee object holds the ledger ID.
        /// </summary>
        [CLSCompliant(false)]
        public async System.Threading.Tasks.Task<bool> EvaluateEmployeeAsync(jalvoTec.BusinessObjects.EMEmployee employee)
        {
            // Online and desktop IDs are kept in separate properties, so switching modes does not
            // reuse an ID that belongs to the other ledger.
            string exListId = QBOProxy.qboActive ? employee.QBListIDQBO : employee.QBListID;

            // The result is an untyped object whose real type depends on the mode: a Data.Employee
            // online, the desktop response detail otherwise. It is handed unchanged to the modify
            // path, which casts it back.
            object result = await EmployeeExistsAsync(employee.Name, exListId);
            if (result != null) return await ModEmployeeAsync(result, employee);
            return await AddEmployeeAsync(employee);
        }
        /// <summary>
        /// Finds an existing ledger employee and returns null when none is found. With no stored ID
        /// it searches by name, truncated to 40 characters. The online search matches DisplayName
        /// exactly among active employees. The desktop search matches names ending with the given
        /// text across all active statuses. With a stored ID it fetches that record directly and
        /// does no name search.
        /// </summary>
        private async System.Threading.Tasks.Task<object> EmployeeExistsAsync(string EmployeeName, string exListID)
        {
            if (string.IsNullOrEmpty(exListID))
            {
                // Truncate also trims, strips control characters and returns null for a blank
                // name, so the name lookup may receive null.
                string _EmployeeName = Truncate(EmployeeName, 40);
                var enpRecqb = await GetQueryObjectAsync(_EmployeeName);
                if (enpRecqb == null) return null;
                return enpRecqb;
            }
            else
            {
                // Surrounding whitespace is removed from the stored ID before the fetch. This
                // branch runs only for a non-empty ID, so the empty-string fallback is never the
                // value used here.
                return await GetQueryObjectByListIDAsync(exListID?.Trim() ?? "");
            }
        }
        /// <summary>
        /// Dispatches to the online or desktop add. Both variants return false for a null employee
        /// before building any request.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> AddEmployeeAsync(jalvoTec.BusinessObjects.EMEmployee employee)
        {
            if (QBOProxy.qboActive)
                return await AddEmployee_Online(employee);
            return await AddEmployee_Desktop(employee);
        }
        /// <summary>
        /// Builds a new Data.Employee from scratch and posts it through QBOProxy.AddAsync. Every
        /// text field goes through Truncate, so blank source values arrive as null rather than
        /// empty strings. On success the new record's Id is stored in QBListIDQBO, which later
        /// lookups use in place of the name search.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> AddEmployee_Online(jalvoTec.BusinessObjects.EMEmployee employee)
        {
            if (employee == null)
                return false;

            Data.Employee resp, employee4qb;
            employee4qb = new Data.Employee();
            // The employee type is sent as the enum member's name text, not as a number.
            employee4qb.EmployeeType = Data.EmployeeTypeEnum.REGULAR.ToString();

            employee4qb.GivenName = Truncate(employee.FirstName, 100);
            employee4qb.MiddleName = Truncate(employee.MiddleName, 100);
            employee4qb.FamilyName = Truncate(employee.LastName, 100);
            // DisplayName is the field that GetQueryObject_Online matches against. Any change to
            // how it is filled also changes which record a later name lookup finds.
            employee4qb.DisplayName = Truncate(employee.FirstLastName, 500);
            employee4qb.FullyQualifiedName = Truncate(employee.FirstLastName, 500);
            employee4qb.Title = Truncate(employee.Title, 16);
            employee4qb.Active = true;
            // The email wrapper is always attached. When the source email is blank its Address is
            // null, because Truncate returns null.
            employee4qb.PrimaryEmailAddr = new Data.EmailAddress { Address = Truncate(employee.Email, 100) };
            // Each address part is capped separately: 41 for the street lines, 31 for the city, 21
            // for the state code and 13 for the postal code. A blank part becomes null.
            employee4qb.PrimaryAddr = new Data.PhysicalAddress
            {
                Line1 = Truncate(employee.Address, 41),
                Line2 = Truncate(employee.Address2, 41),
                City = Truncate(employee.City, 31),
                CountrySubDivisionCode = Truncate(employee.State, 21),
                PostalCode = Truncate(employee.Zip, 13)
            };

            // The phone is only attached when non-blank. Parentheses are removed before the
            // 20-character cap, so "(555) 123-4567" is sent as "555 123-4567".
            if (!string.IsNullOrWhiteSpace(employee.PhoneNumber))
            {
                employee4qb.PrimaryPhone = new Data.TelephoneNumber
                {
                    FreeFormNumber = Truncate(employee.PhoneNumber.Replace("(", "").Replace(")", ""), 20)
                };
            }

            if (!string.IsNullOrEmpty(employee.SS))
            {
                // Dashes are inserted after the third and fifth characters of the trimmed value:
                // "123456789" becomes "123-456789" and then "123-45-6789". The second Insert needs
                // a length of at least 6 after the first, so a trimmed value shorter than five
                // characters throws ArgumentOutOfRangeException.
                string socialSecurity = employee.SS.Trim().Insert(3, "-").Insert(6, "-");
                employee4qb.SSN = Truncate(socialSecurity, 100);
            }

            // For value-type fields the serializer includes a field only when its matching
            // Specified flag is true. Birth date and hire date are therefore always sent.
            employee4qb.BirthDate = employee.Birthday;
            employee4qb.BirthDateSpecified = true;

            employee4qb.HiredDate = employee.HireDate;
            employee4qb.HiredDateSpecified = true;

            // The release date is sent only when a termination date exists; otherwise the flag
            // stays false and the field is left out.
            if (employee.TerminationDate != null)
            {
                employee4qb.ReleasedDate = employee.TerminationDate.Value;
                employee4qb.ReleasedDateSpecified = true;
            }

            // Gender is sent only when the trimmed value is exactly "Male" or "Female", with the
            // comparison case-sensitive. Any other value, such as "male", leaves GenderSpecified
            // false.
            if ((!string.IsNullOrWhiteSpace(employee.Gender)) && ((employee.Gender.Trim() == "Male") || (employee.Gender.Trim() == "Female")))
            {
                employee4qb.Gender = employee.Gender.Trim() == "Male" ? Data.gender.Male : Data.gender.Female;
                employee4qb.GenderSpecified = true;
            }

            // Exceptions thrown by AddAsync are not caught in this method and reach the caller.
            // The try block below only covers reading the response.
            resp = await QBOProxy.AddAsync<Data.Employee>("Employee", employee4qb);

            try
            {
                if (resp != null && !string.IsNullOrWhiteSpace(resp.Id))
                {
                    // The ID is written back onto the caller's object, so a later
                    // EmployeeExistsAsync fetches by ID instead of searching by name.
                    employee.QBListIDQBO = resp.Id;
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Builds one EmployeeAdd request in a fresh message set and sends it through
        /// QBResponseRequest.GetResponseObject. The method contains no await and finishes
        /// synchronously. Optional text fields are set only when non-blank, so blank values are
        /// left out of the request rather than sent empty.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> AddEmployee_Desktop(jalvoTec.BusinessObjects.EMEmployee employee)
        {
            if (employee == null)
                return false;

            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            IEmployeeRet iEmployeeRet;

            // First and last names are capped at 25 characters. Either may be null when blank,
            // because Truncate returns null.
            string firstname = Truncate(employee.FirstName, 25);
            string lastname = Truncate(employee.LastName, 25);

            IEmployeeAdd employeeAdd = requestMsgSet.AppendEmployeeAddRq();
            // The local employee ID is stored as the ledger record's account number, linking the
            // two records.
            employeeAdd.AccountNumber.SetValue(employee.ID.ToString());

            // The birth date is always set, unlike the optional text fields.
            employeeAdd.BirthDate.SetValue(employee.Birthday);
            if (!string.IsNullOrWhiteSpace(employee.Address))
                employeeAdd.EmployeeAddress.Addr1.SetValue(Truncate(employee.Address.Trim(), 41));
            if (!string.IsNullOrWhiteSpace(employee.Address2))
                employeeAdd.EmployeeAddress.Addr2.SetValue(Truncate(employee.Address2.Trim(), 41));
            if (!string.IsNullOrWhiteSpace(employee.City))
                employeeAdd.EmployeeAddress.City.SetValue(Truncate(employee.City.Trim(), 31));
            if (!string.IsNullOrWhiteSpace(employee.State))
                employeeAdd.EmployeeAddress.State.SetValue(Truncate(employee.State.Trim(), 21));
            if (!string.IsNullOrWhiteSpace(employee.Zip))
                employeeAdd.EmployeeAddress.PostalCode.SetValue(Truncate(employee.Zip.Trim(), 13));
            // Concatenating null with strings gives empty text, so with both names blank the value
            // is " " and Name is skipped. With only a first name of "Ann", Name becomes "Ann "
            // with a trailing space.
            if (!string.IsNullOrWhiteSpace(firstname + " " + lastname))
                employeeAdd.Name.SetValue(firstname + " " + lastname);
            if (!string.IsNullOrWhiteSpace(firstname))
                employeeAdd.FirstName.SetValue(firstname);
            if (!string.IsNullOrWhiteSpace(lastname))
                employeeAdd.LastName.SetValue(lastname);
            if (!string.IsNullOrWhiteSpace(employee.MiddleName))
                employeeAdd.MiddleName.SetValue(Truncate(employee.MiddleName.Trim(), 5));
            if (!string.IsNullOrWhiteSpace(employee.Email))
                employeeAdd.Email.SetValue(Truncate(employee.Email.Trim(), 1023));
            if (!string.IsNullOrWhiteSpace(employee.PhoneNumber))
                employeeAdd.Phone.SetValue(Truncate(employee.PhoneNumber.Trim(), 21));
            if (!string.IsNullOrWhiteSpace(employee.Title))
                employeeAdd.JobTitle.SetValue(Truncate(employee.Title.Trim(), 41));

            // Every added employee is marked regular, active and set to create paychecks from time
            // data. The hire date is always set.
            employeeAdd.EmployeeType.SetValue(ENEmployeeType.etRegular);
            employeeAdd.EmployeePayrollInfo.UseTimeDataToCreatePaychecks.SetValue(ENUseTimeDataToCreatePaychecks.utdtcpUseTimeData);
            employeeAdd.HiredDate.SetValue(employee.HireDate);
            employeeAdd.IsActive.SetValue(true);

            // Unlike the online path, the SSN is sent as entered, with no dashes inserted, and
            // capped at 15 characters.
            if (!string.IsNullOrEmpty(employee.SS))
                employeeAdd.SSN.SetValue(Truncate(employee.SS, 15));

            if (employee.TerminationDate != null)
                employeeAdd.ReleasedDate.SetValue(employee.TerminationDate.Value);

            // The request XML is recorded before sending, so it is still available for inspection
            // when the call fails.
            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            // Only the first response in the set is read. A null response set, an empty list or a
            // null detail all leave iEmployeeRet null, and the method returns false.
            iEmployeeRet = (IEmployeeRet)responseMsgSet?.ResponseList?.GetAt(0)?.Detail;

            try
            {
                if (iEmployeeRet != null)
                {
                    if (!string.IsNullOrWhiteSpace(iEmployeeRet.ListID?.GetValue()))
                    {
                        // On success the desktop list ID is stored in QBListID, the property
                        // desktop lookups use.
                        employee.QBListID = iEmployeeRet.ListID.GetValue();
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Dispatches to the online or desktop modify. qbEmployee must be the object
        /// EmployeeExistsAsync returned in the same mode, because each variant casts it to its own
        /// type.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> ModEmployeeAsync(object qbEmployee, jalvoTec.BusinessObjects.EMEmployee employee)
        {
            if (QBOProxy.qboActive)
                return await ModEmployee_Online(qbEmployee, employee);
            return await ModEmployee_Desktop(qbEmployee, employee);
        }
        /// <summary>
        /// Updates the fetched Data.Employee in place, copying over it the same fields the add path
        /// sets, then sends it as a sparse update with the record's own Id. Fields not assigned
        /// here keep the values read from the service. On success the returned Id is stored in
        /// QBListIDQBO.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> ModEmployee_Online(object qbEmployee, jalvoTec.BusinessObjects.EMEmployee employee)
        {
            if (employee == null || qbEmployee == null)
                return false;

            Data.Employee resp, employee4qb;
            employee4qb = new Data.Employee();
            // This replaces the object created on the previous line, so the fetched record is what
            // gets modified and sent. The cast throws InvalidCastException when given a desktop
            // lookup result.
            employee4qb = (Data.Employee)qbEmployee;
            employee4qb.EmployeeType = Data.EmployeeTypeEnum.REGULAR.ToString();

            employee4qb.GivenName = Truncate(employee.FirstName, 100);
            employee4qb.MiddleName = Truncate(employee.MiddleName, 100);
            employee4qb.FamilyName = Truncate(employee.LastName, 100);
            employee4qb.DisplayName = Truncate(employee.FirstLastName, 500);
            employee4qb.FullyQualifiedName = Truncate(employee.FirstLastName, 500);
            employee4qb.Title = Truncate(employee.Title, 16);
            employee4qb.Active = true;
            employee4qb.PrimaryEmailAddr = new Data.EmailAddress { Address = Truncate(employee.Email, 100) };
            employee4qb.PrimaryAddr = new Data.PhysicalAddress
            {
                Line1 = Truncate(employee.Address, 41),
                Line2 = Truncate(employee.Address2, 41),
                City = Truncate(employee.City, 31),
                CountrySubDivisionCode = Truncate(employee.State, 21),
                PostalCode = Truncate(employee.Zip, 13)
            };

            if (!string.IsNullOrWhiteSpace(employee.PhoneNumber))
            {
                employee4qb.PrimaryPhone = new Data.TelephoneNumber
                {
                    FreeFormNumber = Truncate(employee.PhoneNumber.Replace("(", "").Replace(")", ""), 20)
                };
            }

            if (!string.IsNullOrEmpty(employee.SS))
            {
                string socialSecurity = employee.SS.Trim().Insert(3, "-").Insert(6, "-");
                employee4qb.SSN = Truncate(socialSecurity, 100);
            }

            employee4qb.BirthDate = employee.Birthday;
            employee4qb.BirthDateSpecified = true;

            employee4qb.HiredDate = employee.HireDate;
            employee4qb.HiredDateSpecified = true;

            if (employee.TerminationDate != null)
            {
                employee4qb.ReleasedDate = employee.TerminationDate.Value;
                employee4qb.ReleasedDateSpecified = true;
            }

            // Same gender rule as the add path: only exact "Male" or "Female" after trimming. The
            // null-conditional makes a null Gender fall through without setting anything.
            if ((employee.Gender?.Trim() == "Male") || (employee.Gender?.Trim() == "Female"))
            {
                employee4qb.Gender = employee.Gender.Trim() == "Male" ? Data.gender.Male : Data.gender.Female;
                employee4qb.GenderSpecified = true;
            }

            // A sparse update tells the service to change only the fields present in the payload
            // and leave the others untouched.
            employee4qb.sparse = true;
            employee4qb.sparseSpecified = true;

            // The record's Id is read from the object fetched earlier; this method never assigns
            // it.
            resp = await QBOProxy.UpdateAsync<Data.Employee>("Employee", employee4qb, employee4qb.Id, true);

            try
            {
                if (resp != null && !string.IsNullOrWhiteSpace(resp.Id))
                {
                    employee.QBListIDQBO = resp.Id;
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Sends an EmployeeMod built from the desktop lookup result, which is cast to an
        /// IEmployeeRetList; only element 0 is used. This request sends neither the employee type
        /// nor the SSN. Like the add path, it contains no await and runs synchronously.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> ModEmployee_Desktop(object qbEmployee, jalvoTec.BusinessObjects.EMEmployee employee)
        {
            if (employee == null || qbEmployee == null)
                return false;

            string firstname = Truncate(employee.FirstName, 25);
            string lastname = Truncate(employee.LastName, 25);

            IEmployeeRetList resultList = (IEmployeeRetList)qbEmployee;
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();
            IEmployeeRet iEmployeeRet;

            IEmployeeMod employeeMod = requestMsgSet.AppendEmployeeModRq();
            // ListID and EditSequence come from the record just read. The ledger uses the edit
            // sequence to reject a modify based on an outdated copy, so the lookup and the modify
            // must be paired.
            employeeMod.ListID.SetValue(resultList.GetAt(0).ListID.GetValue());
            employeeMod.EditSequence.SetValue(resultList.GetAt(0).EditSequence.GetValue());
            employeeMod.AccountNumber.SetValue(employee.ID.ToString());

            employeeMod.BirthDate.SetValue(employee.Birthday);
            if (!string.IsNullOrWhiteSpace(employee.Address))
                employeeMod.EmployeeAddress.Addr1.SetValue(Truncate(employee.Address.Trim(), 41));
            if (!string.IsNullOrWhiteSpace(employee.Address2))
                employeeMod.EmployeeAddress.Addr2.SetValue(Truncate(employee.Address2.Trim(), 41));
            if (!string.IsNullOrWhiteSpace(employee.City))
                employeeMod.EmployeeAddress.City.SetValue(Truncate(employee.City.Trim(), 31));
            if (!string.IsNullOrWhiteSpace(employee.State))
                employeeMod.EmployeeAddress.State.SetValue(Truncate(employee.State.Trim(), 21));
            if (!string.IsNullOrWhiteSpace(employee.Zip))
                employeeMod.EmployeeAddress.PostalCode.SetValue(Truncate(employee.Zip.Trim(), 13));
            if (!string.IsNullOrWhiteSpace(firstname + " " + lastname))
                employeeMod.Name.SetValue(firstname + " " + lastname);
            if (!string.IsNullOrWhiteSpace(firstname))
                employeeMod.FirstName.SetValue(firstname);
            if (!string.IsNullOrWhiteSpace(lastname))
                employeeMod.LastName.SetValue(lastname);
            if (!string.IsNullOrWhiteSpace(employee.MiddleName))
                employeeMod.MiddleName.SetValue(Truncate(employee.MiddleName.Trim(), 5));
            if (!string.IsNullOrWhiteSpace(employee.Email))
                employeeMod.Email.SetValue(Truncate(employee.Email.Trim(), 1023));
            if (!string.IsNullOrWhiteSpace(employee.PhoneNumber))
                employeeMod.Phone.SetValue(Truncate(employee.PhoneNumber.Trim(), 21));
            if (!string.IsNullOrWhiteSpace(employee.Title))
                employeeMod.JobTitle.SetValue(Truncate(employee.Title.Trim(), 41));

            // The modify uses EmployeePayrollInfoMod, not the add request's payroll object, to
            // keep the use-time-data setting.
            employeeMod.EmployeePayrollInfoMod.UseTimeDataToCreatePaychecks.SetValue(ENUseTimeDataToCreatePaychecks.utdtcpUseTimeData);
            employeeMod.HiredDate.SetValue(employee.HireDate);
            employeeMod.IsActive.SetValue(true);

            if (employee.TerminationDate != null)
                employeeMod.ReleasedDate.SetValue(employee.TerminationDate.Value);

            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            iEmployeeRet = (IEmployeeRet)responseMsgSet?.ResponseList?.GetAt(0)?.Detail;

            try
            {
                if (iEmployeeRet != null)
                {
                    if (!string.IsNullOrWhiteSpace(iEmployeeRet.ListID?.GetValue()))
                    {
                        // Each apostrophe in the returned ID is doubled before it is stored, so an
                        // ID containing "'" is saved with "''". The add path stores the raw value.
                        employee.QBListID = iEmployeeRet.ListID.GetValue().Replace("'", "''");
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Sends a time entry's hours in the active mode. Each category (regular, overtime, travel,
        /// double time) has its own sent flag on the entry. The result is true only when all four
        /// flags end up set.
        /// </summary>
        [CLSCompliant(false)]
        public async System.Threading.Tasks.Task<bool> SendTimeSheetToQBAsync(jalvoTec.BusinessObjects.EMTimeEntry timeSheet)
        {
            if (QBOProxy.qboActive)
                return await SendTimeSheetToQB_Online(timeSheet);
            return await SendTimeSheetToQB_Desktop(timeSheet);
        }
        /// <summary>
        /// Looks up the service item named "Hours", which is used as ItemRef on every posted
        /// activity, and returns false when it is missing. It then makes sure the employee exists
        /// in the ledger. After that it posts up to four TimeActivity records, one per category
        /// with positive hours that is not yet marked sent. The flags are updated on the passed
        /// object so the caller can save them and retry only what failed.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> SendTimeSheetToQB_Online(jalvoTec.BusinessObjects.EMTimeEntry timeSheet)
        {
            if (timeSheet == null || timeSheet.Employee == null)
                return false;

            Data.TimeActivity respRegular = null, respOvertime = null, respTravel = null, respDoubleTime = null;

            var items = await QBOProxy.QueryAsync<List<Data.Item>>(
                "SELECT * FROM Item WHERE Type = 'Service' AND FullyQualifiedName = 'Hours'", "Item");

            // FirstOrDefault returns null when the query gives no rows, and the method then stops
            // before touching the employee.
            Data.Item hourItem = items.FirstOrDefault();
            if (hourItem == null || string.IsNullOrEmpty(hourItem.Id))
                return false;

            try
            {
                // Searches by FirstLastName when no online ID is stored; an existing record is
                // refreshed through ModEmployeeAsync before time is posted.
                object existEmployee = await EmployeeExistsAsync(timeSheet.Employee.FirstLastName, timeSheet.Employee.QBListIDQBO);
                if (existEmployee != null)
                    await ModEmployeeAsync(existEmployee, timeSheet.Employee);
                else
                {
                    // After adding, the record is read again and its Id copied. A lookup that
                    // finds nothing makes the Id access throw, and that exception falls into the
                    // catch below.
                    await AddEmployeeAsync(timeSheet.Employee);

                    existEmployee = await EmployeeExistsAsync(timeSheet.Employee.FirstLastName, timeSheet.Employee.QBListIDQBO);
                    timeSheet.Employee.QBListIDQBO = ((Data.Employee)existEmployee).Id;
                }
            }
            catch (Exception ex)
            {
                // Employee sync failures are only logged, and a failure while logging is swallowed
                // too. Posting continues with whatever QBListIDQBO holds at that point.
                try
                {
                    QBExceptionLogger(ex);
                }
                catch
                {
                }
            }

            // Regular time includes admin hours: 7.5 total plus 0.5 admin is sent as 8 hours 0
            // minutes.
            double TotalHours = timeSheet.TotalHours + timeSheet.AdminHours;
            // Zero hours marks the category sent without a request, so it does not block the final
            // result. Negative hours match neither branch and leave the flag unchanged.
            if (TotalHours > 0 && !timeSheet.RegularSentToQB)
            {
                Data.TimeActivity employeeTime = new Data.TimeActivity();
                employeeTime.NameOf = Data.TimeActivityTypeEnum.Employee;
                employeeTime.NameOfSpecified = true;
                // The employee link is carried in AnyIntuitObject as a reference typed
                // "EmployeeRef", not in a dedicated property.
                employeeTime.AnyIntuitObject = new Data.ReferenceType { type = "EmployeeRef", Value = timeSheet.Employee.QBListIDQBO };

                // The customer reference is chosen in priority order: order, then project, then
                // service ticket. When none has an online ID the activity has no customer.
                if (!string.IsNullOrEmpty(timeSheet.Order?.QBListIDQBO))
                    employeeTime.CustomerRef = new Data.ReferenceType { Value = timeSheet.Order?.QBListIDQBO };
                else if (!string.IsNullOrEmpty(timeSheet.Project?.QBListIDQBO))
                    employeeTime.CustomerRef = new Data.ReferenceType { Value = timeSheet.Project.QBListIDQBO };
                else if (!string.IsNullOrEmpty(timeSheet.ServiceTicket?.QBListIDQBO))
                    employeeTime.CustomerRef = new Data.ReferenceType { Value = timeSheet.ServiceTicket.QBListIDQBO };

                employeeTime.BillableStatus = Data.BillableStatusEnum.NotBillable;
                employeeTime.BillableStatusSpecified = true;

                employeeTime.ItemRef = new Data.ReferenceType { Value = hourItem.Id };
                // Each category uses its own payroll item ID from the time entry, and none of them
                // is checked for blank here.
                employeeTime.PayrollItemRef = new Data.ReferenceType { Value = timeSheet.RegularPayListIDQBO };

                // Converts decimal hours to whole hours and minutes, so 2.75 becomes 2 hours 45
                // minutes.
                ToQbDuration(TotalHours, out short whole, out short min);
                employeeTime.Hours = whole;
                employeeTime.Minutes = min;
                employeeTime.Seconds = 0;
                employeeTime.HoursSpecified = true;
                employeeTime.MinutesSpecified = true;
                employeeTime.SecondsSpecified = true;
                employeeTime.TxnDate = timeSheet.AuditDate;
                employeeTime.TxnDateSpecified = true;
                employeeTime.Description = timeSheet.WorkPerformed;

                // The entry's pay rate is sent as the hourly rate.
                employeeTime.HourlyRate = timeSheet.PayRate;
                employeeTime.HourlyRateSpecified = true;

                respRegular = await QBOProxy.AddAsync<Data.TimeActivity>("TimeActivity", employeeTime);
                // Success here means only a non-null response. Unlike the employee paths, the
                // response Id is not checked.
                timeSheet.RegularSentToQB = respRegular != null;
            }
            else if (TotalHours == 0 && !timeSheet.RegularSentToQB)
                timeSheet.RegularSentToQB = true;

            // Overtime uses the overtime payroll item and rate, with the overtime reason as its
            // description.
            double OTHours = timeSheet.OvertimeHours;
            if (OTHours > 0 && !timeSheet.OvertimeSentToQB)
            {
                Data.TimeActivity employeeOT = new Data.TimeActivity();
                employeeOT.NameOf = Data.TimeActivityTypeEnum.Employee;
                employeeOT.NameOfSpecified = true;
                employeeOT.AnyIntuitObject = new Data.ReferenceType { type = "EmployeeRef", Value = timeSheet.Employee.QBListIDQBO };

                if (!string.IsNullOrEmpty(timeSheet.Order?.QBListIDQBO))
                    employeeOT.CustomerRef = new Data.ReferenceType { Value = timeSheet.Order?.QBListIDQBO };
                else if (!string.IsNullOrEmpty(timeSheet.Project?.QBListIDQBO))
                    employeeOT.CustomerRef = new Data.ReferenceType { Value = timeSheet.Project.QBListIDQBO };
                else if (!string.IsNullOrEmpty(timeSheet.ServiceTicket?.QBListIDQBO))
                    employeeOT.CustomerRef = new Data.ReferenceType { Value = timeSheet.ServiceTicket.QBListIDQBO };

                employeeOT.BillableStatus = Data.BillableStatusEnum.NotBillable;
                employeeOT.BillableStatusSpecified = true;

                employeeOT.ItemRef = new Data.ReferenceType { Value = hourItem.Id };
                employeeOT.PayrollItemRef = new Data.ReferenceType { Value = timeSheet.OvertimePayListIDQBO };

                ToQbDuration(OTHours, out short whole, out short min);
                employeeOT.Hours = whole;
                employeeOT.Minutes = min;
                employeeOT.Seconds = 0;
                employeeOT.HoursSpecified = true;
                employeeOT.MinutesSpecified = true;
                employeeOT.SecondsSpecified = true;
                employeeOT.TxnDate = timeSheet.AuditDate;
                employeeOT.TxnDateSpecified = true;
                employeeOT.Description = timeSheet.OvertimeReason;

                employeeOT.HourlyRate = timeSheet.OvertimePayRate;
                employeeOT.HourlyRateSpecified = true;

                respOvertime = await QBOProxy.AddAsync<Data.TimeActivity>("TimeActivity", employeeOT);
                timeSheet.OvertimeSentToQB = respOvertime != null;
            }
            else if (OTHours == 0 && !timeSheet.OvertimeSentToQB)
                timeSheet.OvertimeSentToQB = true;

            // Travel time uses its own payroll item and travel pay rate and has an empty
            // description.
            double TrHours = timeSheet.TravelHours;
            if (TrHours > 0 && !timeSheet.TravelSentToQB)
            {
                Data.TimeActivity employeeTravel = new Data.TimeActivity();
                employeeTravel.NameOf = Data.TimeActivityTypeEnum.Employee;
                employeeTravel.NameOfSpecified = true;
                employeeTravel.AnyIntuitObject = new Data.ReferenceType { type = "EmployeeRef", Value = timeSheet.Employee.QBListIDQBO };

                if (!string.IsNullOrEmpty(timeSheet.Order?.QBListIDQBO))
                    employeeTravel.CustomerRef = new Data.ReferenceType { Value = timeSheet.Order?.QBListIDQBO };
                else if (!string.IsNullOrEmpty(timeSheet.Project?.QBListIDQBO))
                    employeeTravel.CustomerRef = new Data.ReferenceType { Value = timeSheet.Project.QBListIDQBO };
                else if (!string.IsNullOrEmpty(timeSheet.ServiceTicket?.QBListIDQBO))
                    employeeTravel.CustomerRef = new Data.ReferenceType { Value = timeSheet.ServiceTicket.QBListIDQBO };
                employeeTravel.BillableStatus = Data.BillableStatusEnum.NotBillable;
                employeeTravel.BillableStatusSpecified = true;

                employeeTravel.ItemRef = new Data.ReferenceType { Value = hourItem.Id };
                employeeTravel.PayrollItemRef = new Data.ReferenceType { Value = timeSheet.TravelTimePayListIDQBO };

                ToQbDuration(TrHours, out short whole, out short min);
                employeeTravel.Hours = whole;
                employeeTravel.Minutes = min;
                employeeTravel.Seconds = 0;
                employeeTravel.HoursSpecified = true;
                employeeTravel.MinutesSpecified = true;
                employeeTravel.SecondsSpecified = true;
                employeeTravel.TxnDate = timeSheet.AuditDate;
                employeeTravel.TxnDateSpecified = true;
                employeeTravel.Description = string.Empty;

                employeeTravel.HourlyRate = timeSheet.TravelPayRate;
                employeeTravel.HourlyRateSpecified = true;

                respTravel = await QBOProxy.AddAsync<Data.TimeActivity>("TimeActivity", employeeTravel);
                timeSheet.TravelSentToQB = respTravel != null;
            }
            else if (TrHours == 0 && !timeSheet.TravelSentToQB)
                timeSheet.TravelSentToQB = true;

            // Double time uses its own payroll item. Its hourly rate is always zero and its
            // description empty.
            double DTHours = timeSheet.DoubleTimeHours;
            if (DTHours > 0 && !timeSheet.DoubleTimeSentToQB)
            {
                Data.TimeActivity employeeDT = new Data.TimeActivity();
                employeeDT.NameOf = Data.TimeActivityTypeEnum.Employee;
                employeeDT.NameOfSpecified = true;
                employeeDT.AnyIntuitObject = new Data.ReferenceType { type = "EmployeeRef", Value = timeSheet.Employee.QBListIDQBO };

                if (!string.IsNullOrEmpty(timeSheet.Order?.QBListIDQBO))
                    employeeDT.CustomerRef = new Data.ReferenceType { Value = timeSheet.Order?.QBListIDQBO };
                else if (!string.IsNullOrEmpty(timeSheet.Project?.QBListIDQBO))
                    employeeDT.CustomerRef = new Data.ReferenceType { Value = timeSheet.Project.QBListIDQBO };
                else if (!string.IsNullOrEmpty(timeSheet.ServiceTicket?.QBListIDQBO))
                    employeeDT.CustomerRef = new Data.ReferenceType { Value = timeSheet.ServiceTicket.QBListIDQBO };
                employeeDT.BillableStatus = Data.BillableStatusEnum.NotBillable;
                employeeDT.BillableStatusSpecified = true;

                employeeDT.ItemRef = new Data.ReferenceType { Value = hourItem.Id };
                employeeDT.PayrollItemRef = new Data.ReferenceType { Value = timeSheet.DoubleTimePayListIDQBO };

                ToQbDuration(DTHours, out short whole, out short min);
                employeeDT.Hours = whole;
                employeeDT.Minutes = min;
                employeeDT.Seconds = 0;
                employeeDT.HoursSpecified = true;
                employeeDT.MinutesSpecified = true;
                employeeDT.SecondsSpecified = true;
                employeeDT.TxnDate = timeSheet.AuditDate;
                employeeDT.TxnDateSpecified = true;
                employeeDT.Description = string.Empty;

                employeeDT.HourlyRate = decimal.Zero;
                employeeDT.HourlyRateSpecified = true;

                respDoubleTime = await QBOProxy.AddAsync<Data.TimeActivity>("TimeActivity", employeeDT);
                timeSheet.DoubleTimeSentToQB = respDoubleTime != null;
            }
            else if (DTHours == 0 && !timeSheet.DoubleTimeSentToQB)
                timeSheet.DoubleTimeSentToQB = true;

            // The flags are not reset at the start, so categories marked sent by an earlier call
            // are skipped and still count toward this result.
            return (timeSheet.RegularSentToQB && timeSheet.OvertimeSentToQB && timeSheet.TravelSentToQB && timeSheet.DoubleTimeSentToQB);
        }
        /// <summary>
        /// Desktop version of the time-sheet send. Each category gets its own message set, so each
        /// is a separate request that succeeds or fails on its own. Unlike the online path,
        /// employee sync failures are rethrown, which stops the send before any time is posted.
        /// There is no service-item lookup and no rate on the overtime, travel or double-time
        /// entries. The method has no await between the employee sync and the returned result.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> SendTimeSheetToQB_Desktop(jalvoTec.BusinessObjects.EMTimeEntry timeSheet)
        {
            if (timeSheet == null || timeSheet.Employee == null)
                return false;

            IMsgSetRequest requestMsgSetRegular = QBResponseRequest.GetRequestObject(), requestMsgSetOT = QBResponseRequest.GetRequestObject(), requestMsgSetTravel = QBResponseRequest.GetRequestObject(), requestMsgSetDoubleTime = QBResponseRequest.GetRequestObject();
            IMsgSetResponse responseMsgSet;

            try
            {
                // Searches by name when the entry's employee has no desktop ID stored.
                object existEmployee = await EmployeeExistsAsync(timeSheet.Employee.FirstLastName, timeSheet.Employee.QBListID);
                if (existEmployee != null)
                {
                    try
                    {
                        // A failed modify is swallowed silently; posting goes ahead against the
                        // existing record.
                        await ModEmployeeAsync(existEmployee, timeSheet.Employee);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    await AddEmployeeAsync(timeSheet.Employee);

                    existEmployee = await EmployeeExistsAsync(timeSheet.Employee.FirstLastName, timeSheet.Employee.QBListID);
                    // When the employee still cannot be found after the add, a descriptive
                    // exception is thrown. The catch below logs it and rethrows it.
                    if (existEmployee == null)
                        throw new Exception("An error occured when trying to Add the Employee " + (timeSheet.Employee?.FirstLastName ?? "") + " to QuickBooks.\n\nPlease try Sending Employees from the Tools tab.");
                    IEmployeeRetList employeeRetList = (IEmployeeRetList)existEmployee;
                    // Takes the ListID of the first match. A name search can return several
                    // records, and only element 0 is used.
                    timeSheet.Employee.QBListID = employeeRetList.GetAt(0).ListID?.GetValue();
                }
            }
            catch (Exception ex)
            {
                // An error whose message mentions personal information is replaced by a fixed
                // permission message and is not logged. Any other error is logged and then
                // rethrown unchanged.
                if (ex.Message.Contains("Personal Information"))
                    throw new Exception("e-manage Does not have permission to send Personal Information to QuickBooks. Please update your QuickBooks preferences to allow e-manage to send Personal Information to QuickBooks and try again.");

                try
                {
                    QBExceptionLogger(ex);
                }
                catch
                {
                }
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }

            // Regular desktop time also includes admin hours; the zero and negative hour cases
            // behave as in the online path.
            double TotalHours = timeSheet.TotalHours + timeSheet.AdminHours;
            if (TotalHours > 0 && !timeSheet.RegularSentToQB)
            {
                ITimeTrackingAdd timeTrackingAdd1 = requestMsgSetRegular.AppendTimeTrackingAddRq();
                timeTrackingAdd1.EntityRef.ListID.SetValue(timeSheet.Employee.QBListID);

                // Same priority as online (order, project, service ticket), but using the desktop
                // list IDs.
                if (!string.IsNullOrEmpty(timeSheet.Order?.QBListID))
                    timeTrackingAdd1.CustomerRef.ListID.SetValue(timeSheet.Order?.QBListID);
                else if (!string.IsNullOrEmpty(timeSheet.Project?.QBListID))
                    timeTrackingAdd1.CustomerRef.ListID.SetValue(timeSheet.Project.QBListID);
                else if (!string.IsNullOrEmpty(timeSheet.ServiceTicket?.QBListID))
                    timeTrackingAdd1.CustomerRef.ListID.SetValue(timeSheet.ServiceTicket.QBListID);
                timeTrackingAdd1.BillableStatus.SetValue(ENBillableStatus.bsNotBillable);
                timeTrackingAdd1.PayrollItemWageRef.ListID.SetValue(timeSheet.RegularPayListID);

                ToQbDuration(TotalHours, out short whole, out short min);
                // Duration arguments are hours, minutes, seconds and a negative flag; the duration
                // is never sent as negative.
                timeTrackingAdd1.Duration.SetValue(whole, min, 0, false);
                timeTrackingAdd1.TxnDate.SetValue(timeSheet.AuditDate);
                timeTrackingAdd1.Notes.SetValue(timeSheet.WorkPerformed);

                // Only the regular desktop entry carries a rate. The other three categories are
                // sent without one.
                timeTrackingAdd1.Rate.SetValue((double)timeSheet.PayRate);

                Globals.LastQBRequest = requestMsgSetRegular.ToXMLString();
                responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSetRegular);
                if (responseMsgSet != null)
                    Globals.LastQBResponse = responseMsgSet.ToXMLString();

                // A response counts as sent unless its status reports an error.
                if (IsSent(responseMsgSet))
                    timeSheet.RegularSentToQB = true;
                else
                    timeSheet.RegularSentToQB = false;
            }
            else if (TotalHours == 0 && !timeSheet.RegularSentToQB)
                timeSheet.RegularSentToQB = true;

            // Overtime desktop entry: the overtime payroll item, the overtime reason as notes and
            // no rate.
            double OTHours = timeSheet.OvertimeHours;
            if (OTHours > 0 && !timeSheet.OvertimeSentToQB)
            {
                ITimeTrackingAdd timeTrackingAdd2 = requestMsgSetOT.AppendTimeTrackingAddRq();
                timeTrackingAdd2.EntityRef.ListID.SetValue(timeSheet.Employee.QBListID);

                if (!string.IsNullOrEmpty(timeSheet.Order?.QBListID))
                    timeTrackingAdd2.CustomerRef.ListID.SetValue(timeSheet.Order?.QBListID);
                else if (!string.IsNullOrEmpty(timeSheet.Project?.QBListID))
                    timeTrackingAdd2.CustomerRef.ListID.SetValue(timeSheet.Project.QBListID);
                else if (!string.IsNullOrEmpty(timeSheet.ServiceTicket?.QBListID))
                    timeTrackingAdd2.CustomerRef.ListID.SetValue(timeSheet.ServiceTicket.QBListID);
                timeTrackingAdd2.BillableStatus.SetValue(ENBillableStatus.bsNotBillable);
                timeTrackingAdd2.PayrollItemWageRef.ListID.SetValue(timeSheet.OvertimePayListID);

                ToQbDuration(OTHours, out short whole, out short min);
                timeTrackingAdd2.Duration.SetValue(whole, min, 0, false);
                timeTrackingAdd2.TxnDate.SetValue(timeSheet.AuditDate);
                timeTrackingAdd2.Notes.SetValue(timeSheet.OvertimeReason);
                Globals.LastQBRequest = requestMsgSetOT.ToXMLString();
                responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSetOT);

                if (responseMsgSet != null)
                    Globals.LastQBResponse = responseMsgSet.ToXMLString();
                if (IsSent(responseMsgSet))
                    timeSheet.OvertimeSentToQB = true;
                else
                    timeSheet.OvertimeSentToQB = false;
            }
            else if (OTHours == 0 && !timeSheet.OvertimeSentToQB)
                timeSheet.OvertimeSentToQB = true;

            // Travel desktop entry: the travel payroll item, empty notes and no rate.
            double TrHours = timeSheet.TravelHours;
            if (TrHours > 0 && !timeSheet.TravelSentToQB)
            {
                ITimeTrackingAdd timeTrackingAdd3 = requestMsgSetTravel.AppendTimeTrackingAddRq();
                timeTrackingAdd3.EntityRef.ListID.SetValue(timeSheet.Employee.QBListID);

                if (!string.IsNullOrEmpty(timeSheet.Order?.QBListID))
                    timeTrackingAdd3.CustomerRef.ListID.SetValue(timeSheet.Order?.QBListID);
                else if (!string.IsNullOrEmpty(timeSheet.Project?.QBListID))
                    timeTrackingAdd3.CustomerRef.ListID.SetValue(timeSheet.Project.QBListID);
                else if (!string.IsNullOrEmpty(timeSheet.ServiceTicket?.QBListID))
                    timeTrackingAdd3.CustomerRef.ListID.SetValue(timeSheet.ServiceTicket.QBListID);
                timeTrackingAdd3.BillableStatus.SetValue(ENBillableStatus.bsNotBillable);
                timeTrackingAdd3.PayrollItemWageRef.ListID.SetValue(timeSheet.TravelTimePayListID);

                ToQbDuration(TrHours, out short whole, out short min);
                timeTrackingAdd3.Duration.SetValue(whole, min, 0, false);
                timeTrackingAdd3.TxnDate.SetValue(timeSheet.AuditDate);
                timeTrackingAdd3.Notes.SetValue("");

                Globals.LastQBRequest = requestMsgSetTravel.ToXMLString();
                responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSetTravel);

                if (responseMsgSet != null)
                    Globals.LastQBResponse = responseMsgSet.ToXMLString();
                if (IsSent(responseMsgSet))
                    timeSheet.TravelSentToQB = true;
                else
                    timeSheet.TravelSentToQB = false;
            }
            else if (TrHours == 0 && !timeSheet.TravelSentToQB)
                timeSheet.TravelSentToQB = true;

            // Double-time desktop entry: the double-time payroll item, empty notes and no rate.
            double DTHours = timeSheet.DoubleTimeHours;
            if (DTHours > 0 && !timeSheet.DoubleTimeSentToQB)
            {
                ITimeTrackingAdd timeTrackingAdd4 = requestMsgSetDoubleTime.AppendTimeTrackingAddRq();
                timeTrackingAdd4.EntityRef.ListID.SetValue(timeSheet.Employee.QBListID);

                if (!string.IsNullOrEmpty(timeSheet.Order?.QBListID))
                    timeTrackingAdd4.CustomerRef.ListID.SetValue(timeSheet.Order?.QBListID);
                else if (!string.IsNullOrEmpty(timeSheet.Project?.QBListID))
                    timeTrackingAdd4.CustomerRef.ListID.SetValue(timeSheet.Project.QBListID);
                else if (!string.IsNullOrEmpty(timeSheet.ServiceTicket?.QBListID))
                    timeTrackingAdd4.CustomerRef.ListID.SetValue(timeSheet.ServiceTicket.QBListID);
                timeTrackingAdd4.BillableStatus.SetValue(ENBillableStatus.bsNotBillable);
                timeTrackingAdd4.PayrollItemWageRef.ListID.SetValue(timeSheet.DoubleTimePayListID);

                ToQbDuration(DTHours, out short whole, out short min);
                timeTrackingAdd4.Duration.SetValue(whole, min, 0, false);
                timeTrackingAdd4.TxnDate.SetValue(timeSheet.AuditDate);
                timeTrackingAdd4.Notes.SetValue("");

                Globals.LastQBRequest = requestMsgSetDoubleTime.ToXMLString();
                responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSetDoubleTime);

                if (responseMsgSet != null)
                    Globals.LastQBResponse = responseMsgSet.ToXMLString();
                if (IsSent(responseMsgSet))
                    timeSheet.DoubleTimeSentToQB = true;
                else
                    timeSheet.DoubleTimeSentToQB = false;
            }
            else if (DTHours == 0 && !timeSheet.DoubleTimeSentToQB)
                timeSheet.DoubleTimeSentToQB = true;

            // True only when all four flags are set, including flags set by earlier calls.
            if (timeSheet.RegularSentToQB && timeSheet.OvertimeSentToQB && timeSheet.TravelSentToQB && timeSheet.DoubleTimeSentToQB)
                return true;
            return false;
        }
        /// <summary>
        /// Sends one commission payment as a time record in the active mode. The wage type supplies
        /// the payroll item ID for that mode.
        /// </summary>
        [CLSCompliant(false)]
        public async System.Threading.Tasks.Task<bool> SendCommissionToQBAsync(jalvoTec.BusinessObjects.EMCommissionPayment comm, jalvoTec.BusinessObjects.EMWageType wageType)
        {
            if (QBOProxy.qboActive)
                return await SendCommissionToQB_Online(comm, wageType);
            return await SendCommissionToQB_Desktop(comm, wageType);
        }
        /// <summary>
        /// Posts the commission as a one-hour TimeActivity whose hourly rate is the pay amount, so
        /// a payment of 250 is sent as 1 hour at 250. The parent record type picks the customer and
        /// builds the note. A missing parent throws. Any type other than the three handled leaves
        /// no customer and an empty note. The employee is always the salesperson's online ID.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> SendCommissionToQB_Online(jalvoTec.BusinessObjects.EMCommissionPayment comm, jalvoTec.BusinessObjects.EMWageType wageType)
        {
            Data.TimeActivity resp;
            Data.TimeActivity employeeTime = new Data.TimeActivity();
            employeeTime.NameOf = Data.TimeActivityTypeEnum.Employee;
            employeeTime.NameOfSpecified = true;
            employeeTime.AnyIntuitObject = new Data.ReferenceType { type = "EmployeeRef", Value = comm.EmployeeQBListIDQBO };
            string note = string.Empty;
            switch (comm.ParentRecordType)
            {
                case "Project":
                    if (comm.ParentProject == null)
                        throw new Exception("The associated Project for this Project Commission can not be found.");
                    if (!string.IsNullOrEmpty(comm.ParentProject.QBListIDQBO))
                        employeeTime.CustomerRef = new Data.ReferenceType { Value = comm.ParentProject.QBListIDQBO };
                    // The note joins the job number, project name and commission note with " - ",
                    // for example "J100 - Kitchen - final payment".
                    note = comm.ParentProject.JobNumber + " - " + comm.ParentProject.ProjectName + " - " + comm.Note;
                    break;
                case "ServiceTicket":
                    if (comm.ServiceTicket == null)
                        throw new Exception("The associated Service Ticket for this Service Ticket Commission can not be found.");
                    if (!string.IsNullOrEmpty(comm.ServiceTicket.QBListIDQBO))
                        employeeTime.CustomerRef = new Data.ReferenceType { Value = comm.ServiceTicket.QBListIDQBO };
                    note = $"Service Ticket {comm.ServiceTicket.ID} - {comm.Note}";
                    break;
                case "ServiceAgreement":
                    if (comm.ServiceAgreement == null)
                        throw new Exception("The associated Service Agreement for this Service Agreement Commission can not be found.");
                    if (!string.IsNullOrEmpty(comm.ServiceAgreement.QBListIDQBO))
                        employeeTime.CustomerRef = new Data.ReferenceType { Value = comm.ServiceAgreement.QBListIDQBO };
                    note = $"Service Agreement {comm.ServiceAgreement.ID} - {comm.Note}";
                    break;
            }
            // The "Hours" item is looked up only after the switch, so a missing parent record
            // throws before any query is made.
            var items = await QBOProxy.QueryAsync<List<Data.Item>>(
                "SELECT * FROM Item WHERE Type = 'Service' AND FullyQualifiedName = 'Hours'", "Item");

            Data.Item wasHourItem = items.FirstOrDefault();
            if (wasHourItem == null || string.IsNullOrEmpty(wasHourItem.Id))
                return false;

            employeeTime.ItemRef = new Data.ReferenceType { Value = wasHourItem.Id };
            employeeTime.PayrollItemRef = new Data.ReferenceType { Value = wageType.QBListIdQBO };

            // Only Hours is specified; minutes are left out, so the duration is exactly one hour.
            employeeTime.Hours = 1;
            employeeTime.HoursSpecified = true;

            employeeTime.HourlyRate = comm.PayAmount;
            employeeTime.HourlyRateSpecified = true;
            employeeTime.BillableStatus = Data.BillableStatusEnum.NotBillable;
            employeeTime.BillableStatusSpecified = true;
            employeeTime.TxnDate = comm.PayOn;
            employeeTime.TxnDateSpecified = true;
            employeeTime.Description = note;

            resp = await QBOProxy.AddAsync<Data.TimeActivity>("TimeActivity", employeeTime);

            // Success requires a response that has a non-blank Id.
            if (resp != null && !string.IsNullOrWhiteSpace(resp.Id))
                return true;
            return false;
        }
        /// <summary>
        /// Sends the commission as a desktop time-tracking entry and returns whether the first
        /// response reports no error. Several missing links throw descriptive exceptions before
        /// anything is sent: a missing parent, an unsynced employee and an unsynced wage type. The
        /// pay amount is carried in the duration and no rate is set. The method has no await and
        /// runs synchronously.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> SendCommissionToQB_Desktop(jalvoTec.BusinessObjects.EMCommissionPayment comm, jalvoTec.BusinessObjects.EMWageType wageType)
        {
            IMsgSetRequest requestMsgSetRegular = QBResponseRequest.GetRequestObject();
            ITimeTrackingAdd timeTrackingAdd1 = requestMsgSetRegular.AppendTimeTrackingAddRq();
            string note=string.Empty;
            switch (comm.ParentRecordType)
            {
                case "Project":
                    if (comm.ParentProject == null)
                        throw new Exception("The associated Project for this Project Commission can not be found.");
                    // For project commissions an order's list ID is preferred over the project's
                    // own ID. This differs from the online path, which uses only the project.
                    if (!string.IsNullOrEmpty(comm.Order?.QBListID))
                        timeTrackingAdd1.CustomerRef.ListID.SetValue(comm.Order.QBListID);
                    else if (!string.IsNullOrEmpty(comm.ParentProject.QBListID))
                        timeTrackingAdd1.CustomerRef.ListID.SetValue(comm.ParentProject.QBListID);
                    note = comm.ParentProject.JobNumber + " - " + comm.ParentProject.ProjectName + " - " + comm.Note;
                    break;
                case "ServiceTicket":
                    if (comm.ServiceTicket == null)
                        throw new Exception("The associated Service Ticket for this Service Ticket Commission can not be found.");
                    if (!string.IsNullOrEmpty(comm.ServiceTicket.QBListID))
                        timeTrackingAdd1.CustomerRef.ListID.SetValue(comm.ServiceTicket.QBListID);
                    note = $"Service Ticket {comm.ServiceTicket.ID} - {comm.Note}";
                    break;
                case "ServiceAgreement":
                    if (comm.ServiceAgreement == null)
                        throw new Exception("The associated Service Agreement for this Service Agreement Commission can not be found.");
                    if (!string.IsNullOrEmpty(comm.ServiceAgreement.QBListID))
                        timeTrackingAdd1.CustomerRef.ListID.SetValue(comm.ServiceAgreement.QBListID);
                    note = $"Service Agreement {comm.ServiceAgreement.ID} - {comm.Note}";
                    break;
            }

            // When another user's employee record is attached it replaces the salesperson as the
            // entity, and it must already have a desktop ID.
            if (comm.OtherUserEmployeeRecord != null)
            {
                if (string.IsNullOrEmpty(comm.OtherUserEmployeeRecord.QBListID))
                    throw new Exception("QBEmployee - SendCommissionToQB_Desktop: The Other User Employee has not yet been synced to QB.\n\nPlease Send the Employee To QB and try processing again.");
                timeTrackingAdd1.EntityRef.ListID.SetValue(comm.OtherUserEmployeeRecord.QBListID);
            }
            else
            {
                if (string.IsNullOrEmpty(comm.EmployeeQBListID))
                    throw new Exception("QBEmployee - SendCommissionToQB_Desktop: The Salesperson's Employee Record has not yet been synced to QB.\n\nPlease Send the Employee To QB and try processing again.");
                timeTrackingAdd1.EntityRef.ListID.SetValue(comm.EmployeeQBListID);
            }

            if (string.IsNullOrEmpty(wageType?.QBListId))
                throw new Exception("Select Commission Wage Type has not been synced to QB. Please Import Wage Types and try again.");
            timeTrackingAdd1.PayrollItemWageRef.ListID.SetValue(wageType.QBListId);

            // The amount becomes the duration: 125.25 is sent as 125 hours 15 minutes. The
            // whole-hour part must fit in a short.
            ToQbDuration((double)comm.PayAmount, out short whole, out short min);
            timeTrackingAdd1.Duration.SetValue(whole, min, 0, false);
            timeTrackingAdd1.BillableStatus.SetValue(ENBillableStatus.bsNotBillable);
            timeTrackingAdd1.TxnDate.SetValue(comm.PayOn);
            timeTrackingAdd1.Notes.SetValue(note);

            Globals.LastQBRequest = requestMsgSetRegular.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSetRegular);
            if (responseMsgSet != null)
                Globals.LastQBResponse = responseMsgSet.ToXMLString();

            if (IsSent(responseMsgSet))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Returns the active employees as a ValueList for a UI list control, with the ledger ID as
        /// the value and a name as the display text. Both modes return null, not an empty list,
        /// when there are no employees.
        /// </summary>
        public static async System.Threading.Tasks.Task<Infragistics.Win.ValueList> LoadEmployeesInfraAsync()
        {
            if (QBOProxy.qboActive)
                return await LoadEmployeesInfra_Online();
            return await LoadEmployeesInfra_Desktop();
        }
        /// <summary>
        /// Builds items from each employee's Id and DisplayName.
        /// </summary>
        private static async System.Threading.Tasks.Task<Infragistics.Win.ValueList> LoadEmployeesInfra_Online()
        {
            var employees = await QBOProxy.QueryAsync<List<Data.Employee>>(
                "SELECT * FROM Employee WHERE Active = True", "Employee");

            Infragistics.Win.ValueList employeesList = new Infragistics.Win.ValueList();
            if (employees.Count > 0)
            {
                Infragistics.Win.ValueListItem valueListItem;
                foreach (var resp in employees)
                {
                    valueListItem = new Infragistics.Win.ValueListItem(resp.Id, resp.DisplayName);
                    employeesList.ValueListItems.Add(valueListItem);
                }
                return employeesList;
            }
            return null;
        }
        /// <summary>
        /// Queries active employees only and builds items from each ListID and Name. A missing
        /// response, an empty list or a null detail all return null.
        /// </summary>
        private static async System.Threading.Tasks.Task<Infragistics.Win.ValueList> LoadEmployeesInfra_Desktop()
        {
            QBResponseRequest qbResp = QBResponseRequest.GetInstance();
            Infragistics.Win.ValueList employeesList = new Infragistics.Win.ValueList();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();
            IEmployeeQuery employeesQuery = requestMsgSet.AppendEmployeeQueryRq();
            employeesQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            IResponseList responseList = responseMsgSet?.ResponseList;
            if (((IEmployeeRetList)responseList?.GetAt(0)?.Detail)?.Count > 0)
            {
                Infragistics.Win.ValueListItem valueListItem;
                // count holds the last index, so the inclusive loop visits every element exactly
                // once.
                int count = ((IEmployeeRetList)responseList.GetAt(0).Detail).Count - 1;
                for (int i = 0; i <= count; i++)
                {
                    IEmployeeRet iEmployeeRet = ((IEmployeeRetList)responseList.GetAt(0).Detail).GetAt(i);
                    valueListItem = new Infragistics.Win.ValueListItem(iEmployeeRet.ListID.GetValue(), iEmployeeRet.Name.GetValue());
                    employeesList.ValueListItems.Add(valueListItem);
                }
                return employeesList;
            }
            return null;
        }
        /// <summary>
        /// Returns active ledger employees as a DataTable of 18 string columns. Rows are filled by
        /// column index, so the column order and the index assignments must be changed together.
        /// The online and desktop variants use the same column layout.
        /// </summary>
        public async System.Threading.Tasks.Task<DataTable> ImportEmployeesAsync()
        {
            if (QBOProxy.qboActive)
                return await ImportEmployees_Online();
            return await ImportEmployees_Desktop();
        }
        /// <summary>
        /// Queries active employees and fills one row per record. Missing nested values are mostly
        /// turned into empty strings.
        /// </summary>
        private async System.Threading.Tasks.Task<DataTable> ImportEmployees_Online()
        {
            DataTable retDataTable = new DataTable();
            string qry = "SELECT * FROM Employee WHERE Active = True";

            List<Data.Employee> resp = await QBOProxy.QueryAsync<List<Data.Employee>>(qry);

            // Column positions are 0 for QBListID through 17 for Name; the row code below relies
            // on these exact positions.
            retDataTable.Columns.Add("QBListID", typeof(string));
            retDataTable.Columns.Add("FirstName", typeof(string));
            retDataTable.Columns.Add("LastName", typeof(string));
            retDataTable.Columns.Add("MiddleName", typeof(string));
            retDataTable.Columns.Add("Phone", typeof(string));
            retDataTable.Columns.Add("Mobile", typeof(string));
            retDataTable.Columns.Add("Address", typeof(string));
            retDataTable.Columns.Add("Address2", typeof(string));
            retDataTable.Columns.Add("Address3", typeof(string));
            retDataTable.Columns.Add("Address4", typeof(string));
            retDataTable.Columns.Add("City", typeof(string));
            retDataTable.Columns.Add("State", typeof(string));
            retDataTable.Columns.Add("ZipCode", typeof(string));
            retDataTable.Columns.Add("Birthdate", typeof(string));
            retDataTable.Columns.Add("Gender", typeof(string));
            retDataTable.Columns.Add("HireDate", typeof(string));
            retDataTable.Columns.Add("SS", typeof(string));
            retDataTable.Columns.Add("Name", typeof(string));

            foreach (var employee in resp)
            {
                DataRow newRow = retDataTable.NewRow();
                newRow[0] = employee.Id;
                newRow[1] = employee.GivenName;
                newRow[2] = employee.FamilyName;
                if (employee.MiddleName != null)
                    newRow[3] = employee.MiddleName;
                else
                    newRow[3] = "";
                if (employee.PrimaryPhone != null)
                {
                    if (employee.PrimaryPhone.FreeFormNumber != null)
                        newRow[4] = employee.PrimaryPhone.FreeFormNumber;
                    else
                        newRow[4] = "";
                }
                else
                    newRow[4] = "";

                if (employee.Mobile != null)
                    newRow[5] = employee.Mobile.FreeFormNumber;
                else
                    newRow[5] = "";

                if (employee.PrimaryAddr != null)
                {
                    if (employee.PrimaryAddr.Line1 != null)
                        newRow[6] = employee.PrimaryAddr.Line1;
                    else
                        newRow[6] = "";
                    if (employee.PrimaryAddr.Line2 != null)
                        newRow[7] = employee.PrimaryAddr.Line2;
                    else
                        newRow[7] = "";
                    if (employee.PrimaryAddr.Line3 != null)
                        newRow[8] = employee.PrimaryAddr.Line3;
                    else
                        newRow[8] = "";
                    if (employee.PrimaryAddr.Line4 != null)
                        newRow[9] = employee.PrimaryAddr.Line4;
                    else
                        newRow[9] = "";
                    if (employee.PrimaryAddr.City != null)
                        newRow[10] = employee.PrimaryAddr.City;
                    else
                        newRow[10] = "";
                    // State has no empty-string fallback. When the address exists but has no
                    // state, the cell keeps the new row's default DBNull.
                    if (employee.PrimaryAddr.CountrySubDivisionCode != null)
                        newRow[11] = employee.PrimaryAddr.CountrySubDivisionCode;
                    if (employee.PrimaryAddr.PostalCode != null)
                        newRow[12] = employee.PrimaryAddr.PostalCode;
                    else
                        newRow[12] = "";
                }
                else
                {
                    newRow[6] = "";
                    newRow[7] = "";
                    newRow[8] = "";
                    newRow[9] = "";
                    newRow[10] = "";
                    newRow[11] = "";
                    newRow[12] = "";
                }

                // Birth date, gender and hire date are written as their ToString text. For dates
                // that means the current culture's default DateTime format.
                if (employee.BirthDate.ToString() != null)
                    newRow[13] = employee.BirthDate.ToString();
                else
                    newRow[13] = "";

                if (employee.Gender.ToString() != null)
                    newRow[14] = employee.Gender.ToString();
                else
                    newRow[14] = "";

                if (employee.HiredDate.ToString() != null)
                    newRow[15] = employee.HiredDate.ToString();
                else
                    newRow[15] = "";

                if (employee.SSN != null)
                    newRow[16] = employee.SSN;
                else
                    newRow[16] = "";

                if (employee.DisplayName != null)
                    newRow[17] = employee.DisplayName;
                else
                    newRow[17] = "";

                retDataTable.Rows.Add(newRow);
            }
            return retDataTable;
        }
        /// <summary>
        /// Desktop import with the same 18 columns. A missing or null response gives a count of -1,
        /// so the loop does not run and an empty table, not null, is returned.
        /// </summary>
        private async System.Threading.Tasks.Task<DataTable> ImportEmployees_Desktop()
        {
            DataTable retDataTable = new DataTable();
            QBResponseRequest qbResp = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();
            IEmployeeQuery employeesQuery = requestMsgSet.AppendEmployeeQueryRq();
            employeesQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);

            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            IEmployeeRetList resultList = (IEmployeeRetList)responseMsgSet?.ResponseList?.GetAt(0)?.Detail;

            retDataTable.Columns.Add("QBListID", typeof(string));
            retDataTable.Columns.Add("FirstName", typeof(string));
            retDataTable.Columns.Add("LastName", typeof(string));
            retDataTable.Columns.Add("MiddleName", typeof(string));
            retDataTable.Columns.Add("Phone", typeof(string));
            retDataTable.Columns.Add("Mobile", typeof(string));
            retDataTable.Columns.Add("Address", typeof(string));
            retDataTable.Columns.Add("Address2", typeof(string));
            retDataTable.Columns.Add("Address3", typeof(string));
            retDataTable.Columns.Add("Address4", typeof(string));
            retDataTable.Columns.Add("City", typeof(string));
            retDataTable.Columns.Add("State", typeof(string));
            retDataTable.Columns.Add("ZipCode", typeof(string));
            retDataTable.Columns.Add("Birthdate", typeof(string));
            retDataTable.Columns.Add("Gender", typeof(string));
            retDataTable.Columns.Add("HireDate", typeof(string));
            retDataTable.Columns.Add("SS", typeof(string));
            retDataTable.Columns.Add("Name", typeof(string));

            {
                int count = (resultList?.Count ?? 0) - 1;
                for (int i = 0; i <= count; i++)
                {
                    IEmployeeRet iEmployeeRet = resultList.GetAt(i);
                    string qbListId = iEmployeeRet.ListID.GetValue();
                    DataRow newRow = retDataTable.NewRow();
                    newRow[0] = qbListId;
                    // First and last names fall back to empty strings through null-conditionals;
                    // the other fields use explicit null checks.
                    newRow[1] = iEmployeeRet.FirstName?.GetValue() ?? "";
                    newRow[2] = iEmployeeRet.LastName?.GetValue() ?? "";
                    if (iEmployeeRet.MiddleName != null)
                        newRow[3] = iEmployeeRet.MiddleName.GetValue();
                    else
                        newRow[3] = "";
                    if (iEmployeeRet.Phone != null)
                        newRow[4] = iEmployeeRet.Phone.GetValue();
                    else
                        newRow[4] = "";
                    if (iEmployeeRet.Mobile != null)
                        newRow[5] = iEmployeeRet.Mobile.GetValue();
                    else
                        newRow[5] = "";
                    // The null-conditional covers a missing address block as well as a missing
                    // line.
                    if (iEmployeeRet.EmployeeAddress?.Addr1 != null)
                        newRow[6] = iEmployeeRet.EmployeeAddress.Addr1.GetValue();
                    else
                        newRow[6] = "";
                    if (iEmployeeRet.EmployeeAddress?.Addr2 != null)
                        newRow[7] = iEmployeeRet.EmployeeAddress.Addr2.GetValue();
                    else
                        newRow[7] = "";
                    if (iEmployeeRet.EmployeeAddress?.Addr3 != null)
                        newRow[8] = iEmployeeRet.EmployeeAddress.Addr3.GetValue();
                    else
                        newRow[8] = "";
                    if (iEmployeeRet.EmployeeAddress?.Addr4 != null)
                        newRow[9] = iEmployeeRet.EmployeeAddress.Addr4.GetValue();
                    else
                        newRow[9] = "";
                    if (iEmployeeRet.EmployeeAddress?.City != null)
                        newRow[10] = iEmployeeRet.EmployeeAddress.City.GetValue();
                    else
                        newRow[10] = "";
                    if (iEmployeeRet.EmployeeAddress?.State != null)
                        newRow[11] = iEmployeeRet.EmployeeAddress.State.GetValue();
                    else
                        newRow[11] = "";
                    if (iEmployeeRet.EmployeeAddress?.PostalCode != null)
                        newRow[12] = iEmployeeRet.EmployeeAddress.PostalCode.GetValue();
                    else
                        newRow[12] = "";
                    if (iEmployeeRet.BirthDate != null)
                        newRow[13] = iEmployeeRet.BirthDate.GetValue();
                    else
                        newRow[13] = "";
                    if (iEmployeeRet.Gender != null)
                        newRow[14] = iEmployeeRet.Gender.GetValue();
                    else
                        newRow[14] = "";
                    if (iEmployeeRet.HiredDate != null)
                        newRow[15] = iEmployeeRet.HiredDate.GetValue();
                    else
                        newRow[15] = "";
                    if (iEmployeeRet.SSN != null)
                        newRow[16] = iEmployeeRet.SSN.GetValue();
                    else
                        newRow[16] = "";
                    if (iEmployeeRet.Name != null)
                        newRow[17] = iEmployeeRet.Name.GetValue();
                    else
                        newRow[17] = "";

                    retDataTable.Rows.Add(newRow);
                }
            }
            return retDataTable;
        }
        /// <summary>
        /// Returns the active wage payroll items as WageType values, or null when there are none.
        /// Both branches send the same desktop wage-item query through QBResponseRequest.
        /// </summary>
        public static ArrayList ImportWageItems()
        {
            if (QBOProxy.qboActive)
                return ImportWageItems_Online();
            return ImportWageItems_Desktop();
        }

        /// <summary>
        /// Queries active wage items and copies the wage type name, active flag, ListID and name
        /// into a WageType for each one. ExpenseAccountRef, Type and Description are never filled.
        /// </summary>
        private static ArrayList ImportWageItems_Online()
        {
            QBResponseRequest qbResp = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();
            IPayrollItemWageQuery payrollItemQuery = requestMsgSet.AppendPayrollItemWageQueryRq();
            payrollItemQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            IResponseList responseList = responseMsgSet?.ResponseList;
            if (((IPayrollItemWageRetList)responseList?.GetAt(0)?.Detail)?.Count > 0)
            {
                int count;
                // The list capacity is preset to the number of returned items, and one WageType is
                // added per item.
                ArrayList result = new ArrayList(((IPayrollItemWageRetList)responseList.GetAt(0).Detail).Count);
                int count1 = ((IPayrollItemWageRetList)responseList.GetAt(0).Detail).Count - 1;
                for (count = 0; count <= count1; count++)
                {
                    IPayrollItemWageRet iPayrollItemWageRet = ((IPayrollItemWageRetList)responseList.GetAt(0).Detail).GetAt(count);
                    WageType wage = new WageType();
                    if (iPayrollItemWageRet.WageType != null)
                        wage.WageTypeField = iPayrollItemWageRet.WageType.GetValue().ToString();
                    if (iPayrollItemWageRet.IsActive != null)
                        wage.Active = iPayrollItemWageRet.IsActive.GetValue();
                    if (iPayrollItemWageRet.ListID != null)
                        wage.ListID = iPayrollItemWageRet.ListID.GetValue();
                    if (iPayrollItemWageRet.Name != null)
                        wage.Name = iPayrollItemWageRet.Name.GetValue();
                    result.Add(wage);
                }
                return result;
            }
            return null;
        }
        /// <summary>
        /// Identical to the online wage import: same query, same field mapping, and null when
        /// nothing is returned.
        /// </summary>
        private static ArrayList ImportWageItems_Desktop()
        {
            QBResponseRequest qbResp = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();
            IPayrollItemWageQuery payrollItemQuery = requestMsgSet.AppendPayrollItemWageQueryRq();
            payrollItemQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            IResponseList responseList = responseMsgSet?.ResponseList;
            if (((IPayrollItemWageRetList)responseList?.GetAt(0)?.Detail)?.Count > 0)
            {
                int count;
                ArrayList result = new ArrayList(((IPayrollItemWageRetList)responseList.GetAt(0).Detail).Count);
                int count1 = ((IPayrollItemWageRetList)responseList.GetAt(0).Detail).Count - 1;
                for (count = 0; count <= count1; count++)
                {
                    IPayrollItemWageRet iPayrollItemWageRet = ((IPayrollItemWageRetList)responseList.GetAt(0).Detail).GetAt(count);
                    WageType wage = new WageType();
                    if (iPayrollItemWageRet.WageType != null)
                        wage.WageTypeField = iPayrollItemWageRet.WageType.GetValue().ToString();
                    if (iPayrollItemWageRet.IsActive != null)
                        wage.Active = iPayrollItemWageRet.IsActive.GetValue();
                    if (iPayrollItemWageRet.ListID != null)
                        wage.ListID = iPayrollItemWageRet.ListID.GetValue();
                    if (iPayrollItemWageRet.Name != null)
                        wage.Name = iPayrollItemWageRet.Name.GetValue();
                    result.Add(wage);
                }
                return result;
            }
            return null;
        }
        /// <summary>
        /// Returns the active non-wage payroll items as NonWageType values, or null when there are
        /// none. Both branches send the same desktop non-wage query.
        /// </summary>
        public static ArrayList ImportNonWageItems()
        {
            if (QBOProxy.qboActive)
                return ImportNonWageItems_Online();
            return ImportNonWageItems_Desktop();
        }
        /// <summary>
        /// Maps the non-wage type name, active flag, ListID and name. ExpenseAccountRef, Type,
        /// Description and LiabilityAccountRef are never filled.
        /// </summary>
        private static ArrayList ImportNonWageItems_Online()
        {
            QBResponseRequest qbResp = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();
            IPayrollItemNonWageQuery payrollItemQuery = requestMsgSet.AppendPayrollItemNonWageQueryRq();
            payrollItemQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            IResponseList responseList = responseMsgSet?.ResponseList;
            if (((IPayrollItemNonWageRetList)responseList?.GetAt(0)?.Detail)?.Count > 0)
            {
                int count;
                ArrayList result = new ArrayList(((IPayrollItemNonWageRetList)responseList.GetAt(0).Detail).Count);
                int count1 = ((IPayrollItemNonWageRetList)responseList.GetAt(0).Detail).Count - 1;
                for (count = 0; count <= count1; count++)
                {
                    IPayrollItemNonWageRet iPayrollItemNonWageRet = ((IPayrollItemNonWageRetList)responseList.GetAt(0).Detail).GetAt(count);
                    NonWageType nonWage = new NonWageType();
                    if (iPayrollItemNonWageRet.NonWageType != null)
                        nonWage.NonWageTypeField = iPayrollItemNonWageRet.NonWageType.GetValue().ToString();
                    if (iPayrollItemNonWageRet.IsActive != null)
                        nonWage.Active = iPayrollItemNonWageRet.IsActive.GetValue();
                    if (iPayrollItemNonWageRet.ListID != null)
                        nonWage.ListID = iPayrollItemNonWageRet.ListID.GetValue().ToString();
                    if (iPayrollItemNonWageRet.Name != null)
                        nonWage.Name = iPayrollItemNonWageRet.Name.GetValue().ToString();
                    result.Add(nonWage);
                }
                return result;
            }
            return null;
        }
        /// <summary>
        /// Same query and mapping as the online non-wage import.
        /// </summary>
        private static ArrayList ImportNonWageItems_Desktop()
        {
            QBResponseRequest qbResp = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();
            IPayrollItemNonWageQuery payrollItemQuery = requestMsgSet.AppendPayrollItemNonWageQueryRq();
            payrollItemQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            IResponseList responseList = responseMsgSet?.ResponseList;
            if (((IPayrollItemNonWageRetList)responseList?.GetAt(0)?.Detail)?.Count > 0)
            {
                int count;
                ArrayList result = new ArrayList(((IPayrollItemNonWageRetList)responseList.GetAt(0).Detail).Count);
                int count1 = ((IPayrollItemNonWageRetList)responseList.GetAt(0).Detail).Count - 1;
                for (count = 0; count <= count1; count++)
                {
                    IPayrollItemNonWageRet iPayrollItemNonWageRet = ((IPayrollItemNonWageRetList)responseList.GetAt(0).Detail).GetAt(count);
                    NonWageType nonWage = new NonWageType();
                    if (iPayrollItemNonWageRet.NonWageType != null)
                        nonWage.NonWageTypeField = iPayrollItemNonWageRet.NonWageType.GetValue().ToString();
                    if (iPayrollItemNonWageRet.IsActive != null)
                        nonWage.Active = iPayrollItemNonWageRet.IsActive.GetValue();
                    if (iPayrollItemNonWageRet.ListID != null)
                        nonWage.ListID = iPayrollItemNonWageRet.ListID.GetValue().ToString();
                    if (iPayrollItemNonWageRet.Name != null)
                        nonWage.Name = iPayrollItemNonWageRet.Name.GetValue().ToString();
                    result.Add(nonWage);
                }
                return result;
            }
            return null;
        }
        /// <summary>
        /// Fetches one employee by its stored ledger ID in the active mode. The result type follows
        /// the mode, as in EmployeeExistsAsync.
        /// </summary>
        private async System.Threading.Tasks.Task<object> GetQueryObjectByListIDAsync(string id)
        {
            if (QBOProxy.qboActive)
                return await GetQueryObjectByListID_Online(id);
            return await GetQueryObjectByListID_Desktop(id);
        }
        private async System.Threading.Tasks.Task<object> GetQueryObjectByListID_Online(string id)
        {
            // Direct fetch by entity name and Id.
            return await QBOProxy.GetAsync<Data.Employee>("Employee", id);
        }
        /// <summary>
        /// Queries the desktop ledger with a single-entry list ID filter. Each missing level of the
        /// response (the set, the list, the first response or its detail) returns null. Otherwise
        /// it returns the detail, which ModEmployee_Desktop casts to an IEmployeeRetList.
        /// </summary>
        private async System.Threading.Tasks.Task<object> GetQueryObjectByListID_Desktop(string id)
        {
            QBResponseRequest qbResp = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            requestMsgSet.AppendEmployeeQueryRq().ORListQuery.ListIDList.Add(id);
            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse response = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (response != null)
                Globals.LastQBResponse = response.ToXMLString();
            if (response == null) return null;

            IResponseList lst = response.ResponseList;
            if (lst == null || lst.Count == 0) return null;

            IResponse resp = lst.GetAt(0);
            if (resp == null) return null;

            IQBBase retRec = resp.Detail;
            if (retRec == null) return null;
            return retRec;
        }
        /// <summary>
        /// Public name lookup in the active mode. It returns null or a mode-specific object, as
        /// EmployeeExistsAsync does.
        /// </summary>
        public async System.Threading.Tasks.Task<object> GetQueryObjectAsync(string FullName)
        {
            if (QBOProxy.qboActive)
                return await GetQueryObject_Online(FullName);
            return await GetQueryObject_Desktop(FullName);
        }
        /// <summary>
        /// Apostrophes are escaped with a backslash for the query string, so "O'Neil" is sent as
        /// O\'Neil. A null name gives DisplayName = ''. Only active employees match, and the first
        /// result is returned, or null when there is none.
        /// </summary>
        private async System.Threading.Tasks.Task<object> GetQueryObject_Online(string FullName)
        {
            var resp = await QBOProxy.QueryAsync<List<Data.Employee>>(
                "SELECT * FROM Employee WHERE DisplayName = '" + FullName?.Replace("'", "\\'") + "' AND Active = True");
            return resp.FirstOrDefault();
        }
        /// <summary>
        /// Uses an ends-with name filter across active and inactive records, so "Lee Ray" also
        /// matches "Ann Lee Ray". The whole result detail is returned unchecked. Callers that use
        /// element 0 take the first of possibly several matches.
        /// </summary>
        private async System.Threading.Tasks.Task<object> GetQueryObject_Desktop(string FullName)
        {
            QBResponseRequest qbResp = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            IEmployeeQuery employeeQuery = requestMsgSet.AppendEmployeeQueryRq();
            employeeQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcEndsWith);
            employeeQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
            employeeQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.Name.SetValue(FullName);
            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse response = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (response != null)
                Globals.LastQBResponse = response.ToXMLString();
            return response?.ResponseList?.GetAt(0)?.Detail;
        }

        #region Helpers

        /// <summary>
        /// Splits decimal hours into whole hours and minutes. The value is first rounded to two
        /// decimals and its sign is dropped: -1.5 becomes 1 hour 30 minutes, and 7.999 rounds to
        /// 8.00, giving 8 hours 0 minutes. The whole-hour part must fit in a short, so inputs must
        /// stay below 32768.
        /// </summary>
        private static void ToQbDuration(double hours, out short wholeHours, out short minutes)
        {
            var total = Math.Round(Math.Abs(hours), 2);
            wholeHours = (short)Math.Floor(total);
            minutes = (short)Math.Round((total - wholeHours) * 60.0);
            if (minutes == 60) { wholeHours++; minutes = 0; }
        }
        /// <summary>
        /// True when the desktop ledger answered and the first response does not report an error.
        /// </summary>
        private static bool IsSent(IMsgSetResponse responseMsgSet)
        {
            // Only the first response is checked, and any severity other than "Error", such as a
            // warning, counts as sent.
            IResponse response = responseMsgSet?.ResponseList?.Count > 0 ? responseMsgSet.ResponseList.GetAt(0) : null;
            return response != null && response.StatusSeverity != "Error";
        }
        /// <summary>
        /// Trims, drops control characters and caps the text at maxLength characters. Blank input,
        /// or input that is empty after cleaning, returns null, which lets callers skip or null out
        /// blank fields. For example, a 10-character cap turns "Alexandria Plaza" into
        /// "Alexandria".
        /// </summary>
        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;

            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                // keep tab/newline/CR; drop other control chars below 0x20
                if (c == '\t' || c == '\n' || c == '\r' || c >= 0x20)
                    sb.Append(c);
            }

            // Trimming happens after control characters are removed, so the cap counts only the
            // visible text left.
            string clean = sb.ToString().Trim();
            if (clean.Length == 0) return null;

            return clean.Length > maxLength ? clean.Substring(0, maxLength) : clean;
        }

        /// <summary>
        /// Writes an exception summary to the QBOLogs table. The exception is serialized to JSON
        /// and read back as a dynamic object, which lets it read errorCode and errorMessage
        /// properties without referencing the exception types that define them. Inner-exception
        /// values take priority over outer ones, and LogMsgType names the source of the last value
        /// taken. The user ID is always 1.
        /// </summary>
        private void QBExceptionLogger(Exception ex)
        {
            // Any failure in serialization, in the lookup or in the database write escapes this
            // method; every caller shown wraps it in an empty catch.
            dynamic joPI = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(ex));

            // The timestamp is stored as text: month/day/year with 12-hour time and an AM/PM
            // marker, in local time.
            string LogTimeStamp = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
            string LogCorporateDivision = qbfunc.CorporateDivisionID.ToString();
            int LogUserID = 1;
            string LogErrorCode = "";
            string LogErrorMessage = "";
            string LogMsgType = "";

            //Gathers the Exceptiontype details that we want to log.
            if (joPI != null)
            {
                if (joPI.InnerException != null)
                {
                    //Checks if either the innerexception has an errorcode or message. This is from QB.
                    if (joPI.InnerException.errorCode != null)
                    {
                        LogErrorCode = joPI.InnerException.errorCode.ToString();
                        LogMsgType = "InnerException errorCode";
                    }
                    // The inner errorMessage wins over the inner Message; Message is used only
                    // when errorMessage is absent.
                    if (joPI.InnerException.errorMessage != null)
                    {
                        LogErrorMessage = joPI.InnerException.errorMessage.ToString();
                        LogMsgType = "InnerException errorMessage";
                    }
                    else
                    {
                        if (joPI.InnerException.Message != null)
                        {
                            LogErrorMessage = joPI.InnerException.Message.ToString();
                            LogMsgType = "InnerException Message";
                        }
                    }
                }
                // Outer values fill in only what the inner exception left empty, so an inner error
                // code is never overwritten.
                if (joPI.errorCode != null && LogErrorCode == "")
                {
                    LogErrorCode = joPI.errorCode.ToString();
                    LogMsgType = "errorCode";
                }
                if (joPI.errorMessage != null && LogErrorMessage == "")
                {
                    LogErrorMessage = joPI.errorMessage.ToString();
                    LogMsgType = "errorMessage";
                }
                else
                {
                    if (joPI.Message != null && LogErrorMessage == "")
                    {
                        LogErrorMessage = joPI.Message.ToString();
                        LogMsgType = "Message";
                    }
                }

                // Apostrophes and double quotes are removed from the message before it is stored.
                LogErrorMessage = LogErrorMessage.Replace("'", "").Replace("\"", ""); ;

                // These three exact messages are never written to the log; any other text is
                // inserted.
                if (LogErrorMessage != "String was not recognized as a valid Boolean." && LogErrorMessage != @"unsupported escape character: \p{L}_]+ at position 1" && LogErrorMessage != "Invalid cast from DateTime to Double.")
                {
                    SqlConnection connection = new SqlConnection(qbfunc.ConnStr);
                    SqlCommand command = new SqlCommand();
                    command.Connection = connection;
                    connection.Open();
                    // Values are passed as command parameters, not joined into the SQL text.
                    command.CommandText = "INSERT INTO QBOLogs (TimeStamp, CorporateDivision, UserID, ErrorCode, ErrorMessage, msgType) VALUES (@TimeStamp, @CorporateDivision, @UserID, @ErrorCode, @ErrorMessage, @MsgType);";
                    command.Parameters.AddWithValue("@TimeStamp", LogTimeStamp);
                    command.Parameters.AddWithValue("@CorporateDivision", LogCorporateDivision);
                    command.Parameters.AddWithValue("@UserID", LogUserID);
                    command.Parameters.AddWithValue("@ErrorCode", LogErrorCode);
                    command.Parameters.AddWithValue("@ErrorMessage", LogErrorMessage);
                    command.Parameters.AddWithValue("@MsgType", LogMsgType);
                    command.ExecuteNonQuery();
                    connection.Close();
                }
            }
        }
        #endregion

        #region Read Class
        /// <summary>
        /// Holds one wage payroll item returned by ImportWageItems. Only WageTypeField, Active,
        /// ListID and Name are filled here.
        /// </summary>
        public struct WageType
        {
            public string ExpenseAccountRef;

            /// <summary>
            /// The name text of the item's wage type enum value.
            /// </summary>
            public string WageTypeField;

            public string Type;

            public string Description;

            /// <summary>
            /// False when the item carries no active flag, since the struct default is kept.
            /// </summary>
            public bool Active;

            /// <summary>
            /// The desktop list ID that other code passes to the ledger as a payroll item
            /// reference.
            /// </summary>
            public string ListID;

            public string Name;
        }

        /// <summary>
        /// Holds one non-wage payroll item returned by ImportNonWageItems. Only NonWageTypeField,
        /// Active, ListID and Name are filled here.
        /// </summary>
        public struct NonWageType
        {
            public string ExpenseAccountRef;

            /// <summary>
            /// The name text of the item's non-wage type enum value.
            /// </summary>
            public string NonWageTypeField;

            public string Type;

            public string Description;

            public bool Active;

            /// <summary>
            /// The desktop list ID of the non-wage payroll item.
            /// </summary>
            public string ListID;

            public string Name;

            public string LiabilityAccountRef;
        }

        #endregion
    }
}
