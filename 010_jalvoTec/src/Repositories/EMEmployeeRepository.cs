/*
 * Reads and writes employee rows, plus their pictures, notes, asset issuances and pay-schedule
 * rows, through one EMDataContext. Each read converts the database entity types into EM business
 * objects. Writers load the tracked row, copy fields across and call SaveChanges at once. Adders
 * save, then read the new row back by its key through a second repository over the same context.
 * Removing an employee only sets a termination date, and the active, terminated and time-clock
 * reads split on that date. GetEmployeesForQBAsync returns employees that still lack a QuickBooks
 * list ID, and UpdateEmployeesSentToQBAsync stores those IDs so later calls skip them.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.BusinessObjects.HR;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMEmployeeRepository : IEMEmployeeRepository, IEMObjectRepository<EMEmployee>
    {
        /// <summary>
        /// Shared by every method. Add and AddNewPaySchedule hand this same context to a new
        /// repository, so their read-back goes through the same change tracker and the same
        /// CurrentUserID.
        /// </summary>
        private EMDataContext _context;

        public EMEmployeeRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Creates an employee from the business object and returns it as read back with its
        /// Picture loaded.
        /// </summary>
        public EMEmployee Add(EMEmployee entity)
        {
            Employees e = EMEmployee.ConvertBaseProperties(entity);
            // CreateDate and UserId are stamped here in local time and from the context user,
            // whatever the caller set.
            e.CreateDate = DateTime.Now;
            e.UserId = _context.CurrentUserID;
            // These five fields are zeroed whatever the caller passed. Save never writes
            // MbobjectId, PayRate or CurrentTableNumber, so Save will not change those three.
            e.MbobjectId = 0;
            e.PayRate = 0;
            e.CurrentTableNumber = 0;
            e.GasAllowance = 0;
            e.VacationRetention = 0.00M;

            _context.Employees.Add(e);
            _context.SaveChanges();

            // EmployeeId is read only after SaveChanges, so it holds the saved row's key. Get then
            // reloads that row with its Picture and throws EMObjectNotFoundException if it cannot
            // be found.
            return new EMEmployeeRepository(_context).Get(e.EmployeeId);
        }

        /// <summary>
        /// Marks an employee as terminated rather than removing the row. A null argument and an
        /// unknown ID both throw.
        /// </summary>
        public void Delete(EMEmployee entity)
        {
            if(entity == null)
            {
                throw new Exception("EMEmployeeRepository - Delete: Employee cannot be null");
            }

            var item = _context.Employees.Where(s => s.EmployeeId == entity.ID).SingleOrDefault();
            if(item == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMemployeeRepository - Get: Employee with ID {0} was not found.", entity.ID));
            }

            // Only TerminationDate changes; the row, its picture, notes and pay schedules stay.
            // The employee drops out of GetActiveEmployees and shows up in GetTerminatedEmployees.
            item.TerminationDate = DateTime.Now;
            _context.SaveChanges();
        }

        /// <summary>
        /// Tracked read with the Picture loaded. No match throws EMObjectNotFoundException, and
        /// SingleOrDefault throws if more than one row matches.
        /// </summary>
        public EMEmployee Get(int entityID)
        {
            var employee = _context.Employees.Include(e => e.Picture)
                                    .DefaultIfEmpty()
                                .Where(i => i.EmployeeId == entityID)
                                .SingleOrDefault();
            if (employee == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMEmployeeRepository - Get: Employee with ID {0} was not found.", entityID));
            }

            return EMEmployee.ConvertBaseProperties(employee);
        }

        /// <summary>
        /// Same lookup as Get, but AsNoTracking, so the loaded entity is not tracked by the
        /// context. Save does not depend on this, because it loads its own tracked row.
        /// </summary>
        public async Task<EMEmployee> GetAsync(int entityID)
        {
            var employee = await _context.Employees.AsNoTracking()
                .Include(e => e.Picture)
                                .DefaultIfEmpty()
                                .Where(i => i.EmployeeId == entityID)
                                .SingleOrDefaultAsync();
            if (employee == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMEmployeeRepository - Get: Employee with ID {0} was not found.", entityID));
            }

            return EMEmployee.ConvertBaseProperties(employee);
        }

        public async Task<EMEmployee> GetBasicAsync(int entityID)
        {
            // ID 0 is rejected before any database call.
            if (entityID == 0)
            {
                throw new Exception($"EMemployeeRepository - Get: Employee with ID {entityID} was not found.");
            }

            // FindAsync returns an entity the context already tracks for this key and queries only
            // when there is none. Picture is not loaded here.
            var employee = await _context.Employees.FindAsync(entityID);
            if (employee == null)
            {
                // A missing row throws a plain Exception here, not EMObjectNotFoundException, so
                // handlers that catch only that type will not catch this one.
                throw new Exception($"EMemployeeRepository - Get: Employee with ID {entityID} was not found.");
            }

            return EMEmployee.ConvertBaseProperties(employee);
        }

        /// <summary>
        /// Overwrites the stored row with the business object's values. The object must carry the
        /// ID of an existing employee.
        /// </summary>
        public EMEmployee Save(EMEmployee entity)
        {
            if(entity == null)
            {
                throw new EMMissingRequiredFieldException("EMEmployeeRepository - Save: Employee cannot be null");
            }

            var item = _context.Employees.Where(s => s.EmployeeId == entity.ID).SingleOrDefault();
            if(item == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMEmployeeRepository - Save: Unable to find Employee with ID of {0}.", entity.ID ));
            }

            // Some names differ between the two sides: PhoneNumber goes to Phone1, Email to
            // PersonalEmail, PaidHolidays to HolidayPay, SickHours to SickDays, AccrualStart to
            // PtostartDate, CurrLocation to CurrentLocation and CurrentTime to SystemTime.
            item.Title = entity.Title;
            item.FirstName = entity.FirstName;
            item.MiddleName = entity.MiddleName;
            item.LastName = entity.LastName;
            item.Phone1 = entity.PhoneNumber;
            item.PersonalEmail = entity.Email;
            item.Address = entity.Address;
            item.Address2 = entity.Address2;
            item.City = entity.City;
            item.State = entity.State;
            item.Zip = entity.Zip;
            item.HireDate = entity.HireDate;
            item.Birthday = entity.Birthday;
            // Flags are stored as Int16 columns. The list reads turn them back with
            // Convert.ToBoolean, where any nonzero value reads as true.
            item.ShowTime = Convert.ToInt16(entity.ShowTime);
            item.RequireProject = Convert.ToInt16(entity.RequireProject);
            item.RequireSs = Convert.ToInt16(entity.RequireSs);
            item.RequireWorkPerformed = Convert.ToInt16(entity.RequireWorkPerformed);
            item.CorporateDivisionId = entity.CorporateDivisionId;
            item.Salesperson = entity.Salesperson;
            item.EmployeeCoverage = entity.EmployeeCoverage;
            item.EmployeeType = entity.EmployeeType;
            item.EmployeeTypeText = entity.EmployeeTypeText;
            item.OvertimeType = entity.OvertimeType;
            item.OvertimeTypeText = entity.OvertimeTypeText;
            item.Gender = entity.Gender;
            item.EmanageUser = entity.EmanageUser;
            item.EmanageUserId = entity.EmanageUserId;
            item.Installer = entity.Installer;
            item.HolidayPay = Convert.ToInt16(entity.PaidHolidays);
            item.PaidLunch = Convert.ToInt16(entity.PaidLunch);
            item.Phone2 = entity.Phone2;
            item.BasePto = entity.BasePTO;
            item.Pto = entity.PTOHours;
            item.SickDays = entity.SickHours;
            item.Ss = entity.SS;
            item.EmployeeNumber = entity.EmployeeNumber;
            item.Dlnumber = entity.DriverLicense;
            item.Dlclass = entity.LicenseClass;
            item.ReviewIncrement = entity.ReviewIncrement;
            item.CurrentLocation = entity.CurrLocation; 
            item.TimeZoneValue = entity.TimeZoneValue;
            item.Tech = entity.Tech;
            item.Ethnicity = entity.Ethnicity;
            item.PtostartDate = entity.AccrualStart;
            item.NextReviewDate = entity.NextReview;
            item.LastReviewDate = entity.LastReview;
            // TerminationDate is copied as given. Saving an object whose TerminationDate is null
            // makes an employee ended by Delete active again.
            item.TerminationDate = entity.TerminationDate;
            item.InsuranceStartDate = entity.InsuranceStart;
            item.SystemTime = Convert.ToInt16(entity.CurrentTime);
            item.Ptoaccrues = Convert.ToInt16(entity.PTOAccrues);
            item.BillableTime = Convert.ToInt16(entity.BillableTime);
            item.UseDayRate = Convert.ToInt16(entity.DayRate);
            item.VacationRetention = entity.VacationRetention;
            item.GasAllowance = entity.GasAllowance;
            item.IsBudgetPay = Convert.ToInt16(entity.IsBudgetPay);
            item.IsPieceRatePay = Convert.ToInt16(entity.IsPieceRatePay);
            item.IsPoolPay = Convert.ToInt16(entity.IsPoolPay);
            item.PerPieceScheduleId = entity.PerPieceScheduleId;
            item.PerPoolScheduleId = entity.PerPoolScheduleId;
            item.PotPercentage = entity.PotPercentage;

            // A null CreateDate leaves the stored creation date as it was instead of clearing it.
            if (entity.CreateDate != null)
            {
                item.CreateDate = entity.CreateDate;
            }

            // A UserId of 0 means no user was set, so the context's current user is recorded. For
            // example, UserId 0 with CurrentUserID 12 stores 12, while UserId 5 stores 5.
            if (entity.UserId == 0)
            {
                item.UserId = _context.CurrentUserID;
            }
            else
            {
                item.UserId = entity.UserId;
            }
            _context.SaveChanges();

            // Returns the caller's object as passed, not a fresh read. Picture, the QuickBooks IDs
            // and the columns Add zeroes are not written by this method.
            return entity;
        }

        /// <summary>
        /// Stores the QuickBooks list IDs for each employee in the list and saves them all in one
        /// call, without loading the rows first.
        /// </summary>
        public async Task UpdateEmployeesSentToQBAsync(List<EMEmployee> employees)
        {
            // An empty list returns before any save.
            if (employees.Count == 0)
            {
                return;
            }

            foreach (EMEmployee employee in employees)
            {
                // Null entries and IDs of 0 or less are skipped.
                if (employee != null && employee.ID > 0)
                {
                    // Check local cache first to avoid an identity conflict
                    var trackedEmployee = _context.Employees.Local
                                                            .FirstOrDefault(x => x.EmployeeId == employee.ID);

                    if (trackedEmployee == null)
                    {
                        // Not in local cache, safe to create new tracked instance
                        trackedEmployee = new Employees();
                        // The stub carries only the key. Its other properties keep their defaults
                        // but are not written, because only the two QuickBooks properties are
                        // marked as modified below.
                        trackedEmployee.EmployeeId = employee.ID;
                    }

                    var e = trackedEmployee;

                    // Attach only if not already tracked
                    if (_context.Entry(e).State == EntityState.Detached)
                    {
                        // Attach puts the stub in the Unchanged state, so nothing is written for
                        // it until properties are marked.
                        _context.Employees.Attach(e);
                    }

                    e.QblistId = employee.QBListID;
                    e.QbListIdQbo = employee.QBListIDQBO;

                    var entry = _context.Entry(e);
                    // Marking both properties limits the UPDATE to these two columns. It also
                    // forces the write when the values equal what the tracker already holds for an
                    // employee tracked earlier.
                    entry.Property(x => x.QblistId).IsModified = true;
                    entry.Property(x => x.QbListIdQbo).IsModified = true;
                }
            }

            // One save covers the whole list. A stub whose ID has no row makes its update affect
            // no rows, and EF Core then fails the save with DbUpdateConcurrencyException.
            await _context.SaveChangesAsync();
        }

        public List<EMEmployee> GetActiveEmployees()
        {
            // A null TerminationDate is what marks an employee as active. The results are tracked,
            // carry Picture, and go through the full conversion.
            var items = _context.Employees.Include(e => e.Picture)
                                    .DefaultIfEmpty()
                                    .Where(e => e.TerminationDate == null).ToList();
            List<EMEmployee> li = new();
            foreach (var rec in items)
            {
                li.Add(EMEmployee.ConvertBaseProperties(rec));
            }
            return li;
        }

        public async Task<List<EMEmployee>> GetActiveEmployeesForDropAsync()
        {
            // Only ID, FirstName, LastName and Title are filled, untrimmed. Every other property
            // keeps EMEmployee's default value.
            var items = await _context.Employees.AsNoTracking()
                                    .Where(e => e.TerminationDate == null).ToListAsync();
            List<EMEmployee> li = new();
            foreach (var rec in items)
            {
                EMEmployee emp = new();
                emp.ID = rec.EmployeeId;
                emp.FirstName = rec.FirstName;
                emp.LastName = rec.LastName;
                emp.Title = rec.Title;

                li.Add(emp);
            }
            return li;
        }

        /// <summary>
        /// The results are trimmed, and Trim is called on FirstName, LastName, Title,
        /// PersonalEmail, Address, State, City, EmployeeCoverage and Installer. A null in any of
        /// those columns throws. RelatedUser is read without any Include.
        /// </summary>
        public async Task<List<EMEmployee>> GetEmployeesForListAsync()
        {
            // Rows are loaded first and mapped in memory, so Trim runs in C#. A null FirstName,
            // LastName, PersonalEmail, Address, State, City or Installer throws
            // NullReferenceException, while a null Title or EmployeeCoverage becomes an empty
            // string.
            var items = await _context.Employees.AsNoTracking()
                                    .Include(e => e.Picture)
                                    .Where(e => e.TerminationDate == null).ToListAsync();
            List<EMEmployee> li = new();
            foreach (var rec in items)
            {
                EMEmployee emp = new();
                emp.ID = rec.EmployeeId;
                emp.FirstName = rec.FirstName.Trim();
                emp.LastName = rec.LastName.Trim();
                emp.Title = rec.Title?.Trim() ?? "";
                emp.PhoneNumber = rec.Phone1;
                emp.Email = rec.PersonalEmail.Trim();
                emp.HireDate = rec.HireDate;
                emp.Birthday = rec.Birthday;
                emp.Address = rec.Address.Trim();
                emp.State = rec.State.Trim();
                emp.City = rec.City.Trim();
                emp.Zip = rec.Zip;
                emp.ShowTime = Convert.ToBoolean(rec.ShowTime);
                emp.RequireProject = Convert.ToBoolean(rec.RequireProject);
                emp.TerminationDate = rec.TerminationDate;
                emp.CorporateDivisionId = rec.CorporateDivisionId;
                emp.EmployeeCoverage = rec.EmployeeCoverage?.Trim() ?? "";
                emp.Installer = rec.Installer.Trim();
                emp.LastReview = rec.LastReviewDate;
                emp.EmanageUserId = rec.EmanageUserId;
                // Picture is never null here; its bytes are null when the employee has no picture
                // row.
                emp.Picture = new EMEmployeePicture
                {
                    Picture = rec.Picture?.Picture
                };
                // RelatedUser is copied only when the loaded row carries one; otherwise it keeps
                // EMEmployee's default.
                if (rec.RelatedUser != null)
                {
                    emp.RelatedUser = new EMUser();
                    emp.RelatedUser.ID = rec.RelatedUser.UserId;
                    emp.RelatedUser.FullName = rec.RelatedUser.FullName;
                }

                li.Add(emp);
            }
            return li;
        }

        public List<EMEmployee> GetTerminatedEmployees()
        {
            // Employees whose TerminationDate is set, including those ended by Delete, with
            // Picture loaded and fully converted.
            var items = _context.Employees.Include(e => e.Picture)
                                    .DefaultIfEmpty()
                                    .Where(e => e.TerminationDate != null).ToList();
            List<EMEmployee> li = new();
            foreach (var rec in items)
            {
                li.Add(EMEmployee.ConvertBaseProperties(rec));
            }
            return li;
        }

        public List<EMEmployee> GetInstallers()
        {
            // An installer is any employee whose Installer column is neither null nor empty.
            // TerminationDate is not checked, so terminated installers are included.
            var recs = _context.Employees.Include(e => e.Picture)
                                    .DefaultIfEmpty()
                                    .Where(e => e.Installer != null && e.Installer != "").ToList();
            List<EMEmployee> li = new();
            foreach (var rec in recs)
            {
                li.Add(EMEmployee.ConvertBaseProperties(rec));
            }
            return li;
        }

        public List<EMEmployee> GetEmployees()
        {
            // Returns every employee, active or terminated.
            var recs = _context.Employees.Include(e => e.Picture)
                                    .DefaultIfEmpty().ToList();
            List<EMEmployee> li = new();
            foreach (var rec in recs)
            {
                // Null entries are skipped so they never reach ConvertBaseProperties.
                if (rec != null)
                {
                    li.Add(EMEmployee.ConvertBaseProperties(rec));
                }
            }
            return li;
        }

        public async Task<List<EMEmployee>> GetEmployeesAsync()
        {
            // The whole Select runs inside the query, so Picture and RelatedUser are read through
            // the projection without Include. Terminated employees are included. Unlike
            // GetEmployeesForListAsync, Title and EmployeeCoverage are trimmed with no
            // empty-string fallback.
            return await _context.Employees.AsNoTracking().Select(e => new EMEmployee
                                                                    {
                                                                        ID = e.EmployeeId,
                                                                        FirstName = e.FirstName.Trim(),
                                                                        LastName = e.LastName.Trim(),
                                                                        Title = e.Title.Trim(),
                                                                        PhoneNumber = e.Phone1,
                                                                        Email = e.PersonalEmail.Trim(),
                                                                        HireDate = e.HireDate,
                                                                        Birthday = e.Birthday,                                                                        
                                                                        Address = e.Address.Trim(),
                                                                        State = e.State.Trim(),
                                                                        City = e.City.Trim(),
                                                                        Zip = e.Zip,
                                                                        ShowTime = Convert.ToBoolean(e.ShowTime),
                                                                        RequireProject = Convert.ToBoolean(e.RequireProject),
                                                                        TerminationDate = e.TerminationDate,
                                                                        CorporateDivisionId = e.CorporateDivisionId,
                                                                        EmployeeCoverage = e.EmployeeCoverage.Trim(),
                                                                        Installer = e.Installer.Trim(),
                                                                        LastReview = e.LastReviewDate,
                                                                        EmanageUserId = e.EmanageUserId,
                                                                        Picture = new EMEmployeePicture
                                                                        {
                                                                            Picture = e.Picture.Picture
                                                                        },
                                                                        RelatedUser = e.RelatedUser == null ? null : new EMUser
                                                                        {
                                                                            ID = e.RelatedUser.UserId,
                                                                            FullName = e.RelatedUser.FullName
                                                                        }
                                                                    }).ToListAsync();
        }

        public List<EMEmployeeNotes> GetEmployeeNotes(int employeeId)
        {
            // Every note row for the employee; no match gives an empty list.
            var items = _context.EmployeeNotes.Where(e => e.EmployeeId == employeeId).ToList();
            List<EMEmployeeNotes> li = new();
            foreach (var rec in items)
            {
                li.Add(EMEmployeeNotes.ConvertBaseProperties(rec));
            }
            return li;
        }

        public List<EMAssetIssuance> GetEmployeeAssets(int employeeId)
        {
            // Asset issuances for the employee with the issued Asset loaded. No match gives an
            // empty list.
            var items = _context.CompanyAssetIssuance
                                .Include(a => a.Asset)
                                    .DefaultIfEmpty()
                                .Where(a => a.EmployeeId == employeeId).ToList();
            List<EMAssetIssuance> li = new();
            foreach (var rec in items)
            {
                EMAssetIssuance emp = EMAssetIssuance.ConvertBaseProperties(rec);
                li.Add(emp);
            }
            return li;
        }

        /// <summary>
        /// Lists the division's employees not yet sent to the chosen QuickBooks target. Terminated
        /// employees are not filtered out.
        /// </summary>
        public async Task<List<EMEmployee>> GetEmployeesForQBAsync(int corpDivId, bool qbo)
        {
            var recs = _context.Employees.AsNoTracking().Where(e => e.CorporateDivisionId == corpDivId);
            // The qbo flag picks which ID must still be empty. For example, an employee with
            // QblistId set and QbListIdQbo null is returned when qbo is true, but not when it is
            // false.
            if (qbo)
            {
                recs = recs.Where(e => string.IsNullOrEmpty(e.QbListIdQbo));
            }
            else
            {
                recs = recs.Where(e => string.IsNullOrEmpty(e.QblistId));
            }
            return await recs.Select(e => new EMEmployee
                                {
                                    ID = e.EmployeeId,
                                    // The send looks the employee up in QuickBooks by this name.
                                    Name = e.FirstName.Trim() + " " + e.LastName.Trim(),
                                    FirstName = e.FirstName.Trim(),
                                    LastName = e.LastName.Trim(),
                                    MiddleName = e.MiddleName,
                                    CorporateDivisionId = corpDivId,
                                    QBListID = e.QblistId,
                                    QBListIDQBO = e.QbListIdQbo,
                                    EmployeeTypeText = e.EmployeeTypeText.Trim(),
                                    EmployeeCoverage = e.EmployeeCoverage.Trim(),
                                    Title = e.Title,
                                    Email = e.PersonalEmail,
                                    Birthday = e.Birthday,
                                    Address = e.Address,
                                    Address2 = e.Address2,
                                    City = e.City,
                                    State = e.State,
                                    Zip = e.Zip,
                                    HireDate = e.HireDate,
                                    TerminationDate = e.TerminationDate,
                                    PhoneNumber = e.Phone1,
                                    SS = e.Ss,
                                    Gender = e.Gender
                                }).ToListAsync();
        }

        /// <summary>
        /// With viewAll true every employee is returned. With viewAll false only employees with a
        /// null TerminationDate are returned.
        /// </summary>
        public async Task<List<EMEmployee>> GetEmployeesForTimeClock(bool viewAll)
        {
            var recs = _context.Employees.AsNoTracking().Where(e => viewAll || e.TerminationDate == null).Select(e => new EMEmployee
                        {
                            ID = e.EmployeeId,
                            FirstName = e.FirstName.Trim(),
                            LastName = e.LastName.Trim(),
                            Picture = new EMEmployeePicture
                            {
                                Picture = e.Picture.Picture
                            },
                            TerminationDate = e.TerminationDate
                        });
                            
            return await recs.ToListAsync();
        }

        public void DeleteEmployeePic(int employeeId)
        {
            // No row means nothing is removed or saved. SingleOrDefault throws if the employee has
            // more than one picture row.
            var record = _context.EmployeePictures.Where(p => p.EmployeeId == employeeId).SingleOrDefault();
            if(record != null)
            {
                _context.EmployeePictures.Remove(record);
                _context.SaveChanges();
            }
        }

        /// <summary>
        /// Adds a row without removing any existing one. To replace a picture, call
        /// DeleteEmployeePic first to keep the single row that GetEmployeePic and DeleteEmployeePic
        /// expect.
        /// </summary>
        public void AddEmployeePic(EMEmployeePicture entity)
        {
            EmployeePictures picture = EMEmployeePicture.ConvertBaseProperties(entity);

            _context.EmployeePictures.Add(picture);
            _context.SaveChanges();
        }

        /// <summary>The employee's stored picture, or null when there is none.</summary>
        public EMEmployeePicture GetEmployeePic(int employeeId)
        {
            // SingleOrDefault throws if more than one picture row exists for the employee.
            var record = _context.EmployeePictures.Where(p => p.EmployeeId == employeeId).SingleOrDefault();
            return record == null ? null : EMEmployeePicture.ConvertBaseProperties(record);
        }

        public List<EMPaySchedule> GetEMPaySchedules(int employeeId)
        {
            // Every pay-schedule row for the employee, converted one by one; no match gives an
            // empty list.
            var items = _context.EmployeeSalaryLookup.Where(p => p.EmployeeId == employeeId).ToList();
            List<EMPaySchedule> li = new();
            foreach (var item in items)
            {
                li.Add(EMPaySchedule.ConvertBaseProperties(item));
            }

            return li;
        }

        public EMPaySchedule GetSingleEmployeePaySchedule(int salaryId)
        {
            // Looks up by EmployeeSalaryId, the pay schedule's own key, not by the employee's ID.
            var item = _context.EmployeeSalaryLookup.Where(e => e.EmployeeSalaryId == salaryId).SingleOrDefault();

            return EMPaySchedule.ConvertBaseProperties(item);
        }

        /// <summary>
        /// Overwrites a stored pay schedule. A null argument throws
        /// EMMissingRequiredFieldException, and an unknown ID throws EMObjectNotFoundException.
        /// </summary>
        public void SavePaySchedule(EMPaySchedule entity)
        {
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMEmployeeRepository - Save: Pay Schedule cannot be null");
            }

            var item = _context.EmployeeSalaryLookup.Where(s => s.EmployeeSalaryId == entity.ID).SingleOrDefault();
            if (item == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMEmployeeRepository - Save: Unable to find Pay Schedule with ID of {0}.", entity.ID));
            }

            // EmployeeId is not copied, so saving cannot move a schedule to another employee.
            item.PayRate = entity.PayRate;
            item.OtpayRate = entity.OtpayRate;
            item.ActualCostHr = entity.ActualCostHr;
            item.OtactualCostHr = entity.OtactualCostHr;
            item.EffectiveDate = entity.EffectiveDate;
            item.PaySchedule = entity.PaySchedule;
            item.DefaultPay = entity.DefaultPay;
            item.DefaultRegularPayBarcode = entity.DefaultRegularPayBarcode;
            item.DefaultOvertimePayBarcode = entity.DefaultOvertimePayBarcode;
            item.DefaultDoubleTimePayBarcode = entity.DefaultDoubleTimePayBarcode;
            item.DefaultDriveTimeBarcode = entity.DefaultDriveTimeBarcode;
            item.DefaultForInternalCost = entity.DefaultForInternalCost;
            item.UseGross = entity.UseGross;

            _context.SaveChanges();
        }

        public EMPaySchedule AddNewPaySchedule(EMPaySchedule entity)
        {
            EmployeeSalaryLookup e = EMPaySchedule.ConvertBaseProperties(entity);

            _context.EmployeeSalaryLookup.Add(e);
            _context.SaveChanges();

            // EmployeeSalaryId is read after SaveChanges, and the row is read back by that key
            // through a repository sharing this context.
            return new EMEmployeeRepository(_context).GetSingleEmployeePaySchedule(e.EmployeeSalaryId);
        }

        public void DeletePaySchedule(int salaryId)
        {
            // An unknown ID is a silent no-op: nothing is removed and nothing is saved.
            var item = _context.EmployeeSalaryLookup.Where(e => e.EmployeeSalaryId == salaryId).SingleOrDefault();
            if (item != null)
            {
                _context.EmployeeSalaryLookup.Remove(item);
                _context.SaveChanges();
            }
        }
    }
}
