/*
 * Reads and writes user records and their satellite tables (sessions, rights, corporate-division
 * links, groups, startup windows, salesperson settings, pictures, logos, activity logs) through
 * one shared EMDataContext, mapping entity rows to EMUser and related business objects. Read
 * methods mostly project straight into business objects with AsNoTracking, so their results are
 * detached snapshots. Write methods either load a tracked row and change it, or attach a key-only
 * stub and mark single properties modified so that only those columns are updated. Every write
 * ends in its own SaveChanges call, so each method commits on its own. A few members read or write
 * Globals.LoggedInUser or the context's CurrentUserID instead of taking a user ID.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
  /// <summary>
  /// Serves both the user-specific interface and the generic object repository for EMUser; every
  /// query and save goes through the one injected context.
  /// </summary>
  public class EMUserRepository : IEMUserRepository, IEMObjectRepository<EMUser>
  {
        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMUser>.Delete(EMUser entity)
        {
            throw new NotSupportedException();
        }

    /// <summary>
    /// The context is shared by every method, so entities tracked by one call, for example by Find
    /// in Save, stay tracked for later calls on the same instance.
    /// </summary>
    private EMDataContext _context;
    public EMUserRepository(EMDataContext context)
    {
      _context = context;
    }
    #region Common DA Methods
    /// <summary>
    /// Closes every open session of the user, meaning rows with no SessionEnd, by stamping local
    /// time; if none are open the final save writes nothing.
    /// </summary>
    public void EndUserSession(int userId)
    {
      // The query is not materialised first, so the loop enumerates it directly and each matching
      // row comes back tracked.
      var activeSessions = _context.Sessions.Where(s => s.UserId == userId && s.SessionEnd == null);
      foreach (var session in activeSessions)
      {
        session.SessionEnd = DateTime.Now;
        _context.Sessions.Update(session);
      }
      _context.SaveChanges();
    }
    /// <summary>
    /// An ID of -1 yields null instead of a lookup; any other ID that matches no row throws, so
    /// callers can tell "no user" from "missing user".
    /// </summary>
    public EMUser Get(int entityID)
    {
      if (entityID == -1)
        return null;

      var u = _context.Users.Where(c => c.UserId == entityID).FirstOrDefault();
      if (u == null)
        throw new Exception(string.Format("User with ID: {0} was not found.", entityID));
      return EMUser.ConvertBaseProperties(u);
    }

    /// <summary>
    /// Same -1 and not-found rules as Get, but looks the row up by primary key with FindAsync,
    /// which can return an entity already tracked by this context without a query.
    /// </summary>
    public async Task<EMUser> GetAsyncByID(int entityID)
    {
      if (entityID == -1)
        return null;

      var u = await _context.Users.FindAsync(entityID);
      if (u == null)
        throw new Exception(string.Format("EMUserRepository - GetAsyncByID: User with ID: {0} was not found.", entityID));
      return EMUser.ConvertBaseProperties(u);
    }
    /// <summary>
    /// Returns only ID and trimmed full name, or null when no user has the ID; unlike Get it never
    /// throws for a missing user.
    /// </summary>
    public async Task<EMUser> GetNameAndIDAsync(int entityID)
    {
      return await _context.Users.AsNoTracking().Where(u => u.UserId == entityID).Select(u => new EMUser { ID = u.UserId, FullName = u.FullName.Trim() }).SingleOrDefaultAsync();
    }
    /// <summary>
    /// Loads the user together with its rights profile, untracked, and converts with the full
    /// converter; -1 returns null and an unknown ID throws.
    /// </summary>
    public async Task<EMUser> GetFullUser(int userId)
    {
      if (userId == -1)
        return null;

      var u = await _context.Users.AsNoTracking().Include(c => c.RightsProfile).Where(c => c.UserId == userId).FirstOrDefaultAsync();
      if (u == null)
        throw new Exception(string.Format("User with ID: {0} was not found.", userId));
      return EMUser.ConvertBasePropertiesFull(u);
    }
    /// <summary>
    /// Returns only enabled users (Disabled == 0), each converted with the base converter one by
    /// one.
    /// </summary>
    public List<EMUser> GetAll()
    {
      var lUsers = _context.Users.Where(u => u.Disabled == 0).ToList();
      if (lUsers == null)
        throw new Exception("There was an error getting the list of users.");

      List<EMUser> users = new List<EMUser>();

      lUsers.ForEach(u =>
      {
        users.Add(EMUser.ConvertBaseProperties(u));
      });
      return users;
    }
    /// <summary>
    /// Returns every user, disabled ones included, with Enabled derived as Disabled == 0 and
    /// missing profile or company IDs mapped to 0.
    /// </summary>
    public async Task<List<EMUser>> GetAllUsersAsync()
    {
      var users = await _context.Users.AsNoTracking().Select(u => new EMUser
      {
        ID = u.UserId,
        UserName = u.UserName,
        FullName = u.FullName,
        EmailAddress = u.EmailAddress,
        MainPhone = u.MainPhone,
        CellularPhone = u.CellularPhone,
        UserType = u.UserType,
        Enabled = u.Disabled == 0 ? true : false,
        RightsProfile = new EMRightProfile { ID = (u.RightsProfileId ?? 0), Name = u.RightsProfile.RightsProfileName },
        Subcontractor = new EMCompany { ID = (u.EmanageCompanyId ?? 0), Name = u.SubContractor.CompanyName },
        LoggedInStatus = null
      }).ToListAsync();

      // Get the list of users who have an open session out of the web app.
      var usersWithOpenSession = await _context.Sessions.AsNoTracking()
                                                .Where(s => s.SessionType == "e-manage | ONE" && s.SessionEnd == null)
                                                .Select(s => s.UserId).Distinct().ToListAsync();
      // A hash set makes each membership test constant-time. Example: open sessions for users 3, 3
      // and 7 give the set {3, 7}, so user 7 gets LoggedInStatus 1 and user 5 gets 0.
      var onlineUsers = usersWithOpenSession.ToHashSet();

      // Only sessions of the one session type filtered above and with no end time count as online;
      // LoggedInStatus is always 0 or 1 after this loop.
      foreach (var user in users)
        user.LoggedInStatus = (short)(onlineUsers.Contains(user.ID) ? 1 : 0);

      return users;
    }

    /// <summary>
    /// Enabled users of any type, trimmed at the end of the name only, in database order.
    /// </summary>
    public async Task<List<EMUser>> GetAllUsersMinAsync()
    {
      var users = await _context.Users.Where(u => u.Disabled == 0)
        .Select(u => new EMUser
        {
          ID = u.UserId,
          FullName = u.FullName.TrimEnd()
        })
        .ToListAsync();

      return users;
    }
    /// <summary>
    /// Returns distinct end-trimmed names of enabled users of type "User", so two users with the
    /// same name appear once.
    /// </summary>
    public async Task<List<string>> GetAllUsersForListAsync()
    {
      return await _context.Users.Where(u => u.Disabled == 0 && u.UserType == "User").Select(u => u.FullName.TrimEnd()).Distinct().ToListAsync();
    }
    /// <summary>
    /// A user whose column is null gets 7 days; an unknown user ID yields 0, since FirstOrDefault
    /// on an empty int sequence returns the default.
    /// </summary>
    public async Task<int> GetUserDaysInAdvance(int userId)
    {
      return await _context.Users.Where(u => u.UserId == userId).Select(u => u.ActionItemsDaysInAdvance ?? 7).FirstOrDefaultAsync();
    }
    /// <summary>
    /// All rights profiles with their names trimmed on both sides.
    /// </summary>
    public async Task<List<EMRightProfile>> GetAllRightProfiles()
    {
      return await _context.RightsProfiles.AsNoTracking().Select(r => new EMRightProfile { ID = r.RightsProfileId, Name = r.RightsProfileName.Trim() }).ToListAsync();
    }
    /// <summary>
    /// Enabled users of type "User" only, sorted by the trimmed name.
    /// </summary>
    public async Task<List<EMUser>> GetForDropDownAsync()
    {
      return await _context.Users.AsNoTracking().Where(u => u.Disabled == 0 && u.UserType == "User").Select(u => new EMUser
      {
        ID = u.UserId,
        FullName = u.FullName.TrimEnd()
      }).OrderBy(u => u.FullName).ToListAsync();
    }
    /// <summary>
    /// Same shape as GetForDropDownAsync but without the user-type filter, so every enabled user is
    /// included.
    /// </summary>
    public async Task<List<EMUser>> GetAllActiveUserTypesForDropDownAsync()
    {
      return await _context.Users.AsNoTracking().Where(u => u.Disabled == 0).Select(u => new EMUser
      {
        ID = u.UserId,
        FullName = u.FullName.TrimEnd()
      }).OrderBy(u => u.FullName).ToListAsync();
    }
    /// <summary>
    /// Two round trips: first the user IDs linked to the division, then the enabled "User" accounts
    /// among them; the ID list is sent to the second query as a membership test.
    /// </summary>
    public async Task<List<EMUser>> GetForDropDownWithDivAsync(int corpDivId)
    {
      var Ids = await _context.CorporateDivisionUser.Where(c => c.CorporateDivisionId == corpDivId)
        .Select(c => c.UserId)
        .ToListAsync();

      // Sorting happens on the stored FullName before projection, so trailing spaces can affect
      // the order only where names otherwise tie.
      var users = await _context.Users.Where(u => u.Disabled == 0 && u.UserType == "User" && Ids.Contains(u.UserId))
        .OrderBy(u => u.FullName)
        .Select(u => new EMUser
        {
          ID = u.UserId,
          FullName = u.FullName.TrimEnd()
        })
        .ToListAsync();

      return users;
    }
    /// <summary>
    /// Builds the logged-in user object in four steps: base user with picture, division links with
    /// their divisions, granted rights, then the default division.
    /// </summary>
    public async Task<EMUser> InitalizeUser(int userId)
    {
      // No null check follows, so the user ID is assumed to exist before ConvertBaseProperties
      // runs.
      var user = await _context.Users.AsNoTracking().Include(p => p.ProfilePicture).Where(u => u.UserId == userId).FirstOrDefaultAsync();

      var currentUserDivs = await _context.CorporateDivisionUser.AsNoTracking().Include(cdu => cdu.CorporateDivision).Where(cdu => cdu.UserId == userId).ToArrayAsync();
      // Only rows with Granted == 1 are loaded, each with the right's name through the AppRight
      // navigation.
      var userRights = await _context.UserRights.AsNoTracking().Where(x => x.UserId == userId && x.Granted == 1)
                  .Select(x => new { x.ApplicationRightId, RightName = x.AppRight.ApplicationRight })
                  .ToListAsync();

      // Blank names are dropped and duplicate right IDs keep the first name. Example: rows (4,
      // "Edit "), (4, "edit"), (9, " ") give {4: "Edit"} here and the set {"Edit"} below, because
      // the set ignores case.
      var rightsById = userRights
          .Where(x => !string.IsNullOrWhiteSpace(x.RightName))
          .GroupBy(x => x.ApplicationRightId)
          .ToDictionary(g => g.Key, g => g.First().RightName.Trim());

      // case-insensitive set (fast membership for UI checks)
      var rightsSet = userRights
          .Where(x => !string.IsNullOrWhiteSpace(x.RightName))
          .Select(x => x.RightName.Trim())
          .ToHashSet(StringComparer.OrdinalIgnoreCase);

      var iuser = EMUser.ConvertBaseProperties(user);
      // Each division link becomes a settings object via its converter, keeping the same order as
      // currentUserDivs.
      iuser.CorporateDivisionUserSettings = Array.ConvertAll(currentUserDivs, new Converter<CorporateDivisionUser, EMCorporateDivisionUserSettings>(EMCorporateDivisionUserSettings.ConvertBaseProperties));
      // Divisions are taken from the same links in the same order, so the two arrays line up one
      // to one.
      iuser.CorporateDivisions = currentUserDivs.Select(cdu => cdu.CorporateDivision).Select(EMCorporateDivision.ConvertAllProperties).ToArray();
      iuser.GrantedUserRights = rightsSet;
      iuser.GrantedUserRightsByID = rightsById;

      // Takes the first settings entry flagged as default; with none, FirstOrDefault gives 0,
      // which the guard below treats as "no default" and leaves DefaultDivision untouched.
      var defId = iuser.CorporateDivisionUserSettings.Where(u => u.DefaultDivision).Select(u => u.CorporateDivision.ID).FirstOrDefault();
      if (defId > 0)
        iuser.DefaultDivision = iuser.CorporateDivisions.Where(cd => cd.ID == defId).FirstOrDefault();

      return iuser;
    }
    /// <summary>
    /// Every application right, with name and description trimmed at the end.
    /// </summary>
    public async Task<List<EMApplicationRight>> GetAllRightsForDropDownAsync()
    {
      return await _context.ApplicationRights.AsNoTracking().Select(r => new EMApplicationRight
      {
        ID = r.ApplicationRightId,
        Name = r.ApplicationRight.TrimEnd(),
        Description = r.Description.TrimEnd()
      }).ToListAsync();
    }

    /// <summary>
    /// Recomputes granted rights with the same filtering as InitalizeUser and swaps them into the
    /// global logged-in user, whatever userId is passed.
    /// </summary>
    public void ReloadUserRights(int userId)
    {
      var userRights = _context.UserRights.AsNoTracking().Where(x => x.UserId == userId && x.Granted == 1)
                  .Select(x => new { x.ApplicationRightId, RightName = x.AppRight.ApplicationRight })
                  .ToList();

      var rightsById = userRights
          .Where(x => !string.IsNullOrWhiteSpace(x.RightName))
          .GroupBy(x => x.ApplicationRightId)
          .ToDictionary(g => g.Key, g => g.First().RightName.Trim());

      // case-insensitive set (fast membership for UI checks)
      var rightsSet = userRights
          .Where(x => !string.IsNullOrWhiteSpace(x.RightName))
          .Select(x => x.RightName.Trim())
          .ToHashSet(StringComparer.OrdinalIgnoreCase);

      // Both collections are replaced, not merged, so rights revoked since login disappear from
      // the global user.
      BusinessObjects.Globals.LoggedInUser.GrantedUserRights = rightsSet;
      BusinessObjects.Globals.LoggedInUser.GrantedUserRightsByID = rightsById;
    }
    /// <summary>
    /// Enabled "User" accounts whose schedule is flagged public (ScheduleIsPublic == 1), sorted by
    /// trimmed name.
    /// </summary>
    public async Task<List<EMUser>> GetPublicScheduleUsersAsync()
    {
      var users = await _context.Users.AsNoTracking()
        .Where(u => u.Disabled == 0 && u.UserType == "User" && u.ScheduleIsPublic == 1)
        .Select(u => new EMUser
        {
          ID = u.UserId,
          FullName = u.FullName.TrimEnd()
        })
        .OrderBy(u => u.FullName)
        .ToListAsync();

      return users;
    }
    /// <summary>
    /// The four count methods share one shape: enabled users of one exact UserType string, with
    /// user ID 1 excluded from every count.
    /// </summary>
    public async Task<int> GetCurrentUserCount()
    {
      return await _context.Users.Where(u => u.Disabled == 0).Where(u => u.UserId != 1).Where(u => u.UserType == "User").CountAsync();
    }
    public async Task<int> GetCurrentInstallerCount()
    {
      return await _context.Users.Where(u => u.Disabled == 0).Where(u => u.UserId != 1).Where(u => u.UserType == "Installer").CountAsync();
    }
    public async Task<int> GetCurrentPartnerCount()
    {
      return await _context.Users.Where(u => u.Disabled == 0).Where(u => u.UserId != 1).Where(u => u.UserType == "Partner").CountAsync();
    }
    public async Task<int> GetCurrentKioskAdminCount()
    {
      return await _context.Users.Where(u => u.Disabled == 0).Where(u => u.UserId != 1).Where(u => u.UserType == "KioskAdmin").CountAsync();
    }
    /// <summary>
    /// Shared by Add, Save and SaveAsync; rejects null and empty user name, full name or email, but
    /// not whitespace-only values.
    /// </summary>
    private void ValidateUser(EMUser entity)
    {
      if (entity == null)
        throw new Exception("Unknown error.  Please contact e-manage support.");

      if (string.IsNullOrEmpty(entity.UserName))
        throw new Exception("Username is required.");

      if (string.IsNullOrEmpty(entity.FullName))
        throw new Exception("Full name is required.");

      if (string.IsNullOrEmpty(entity.EmailAddress))
        throw new Exception("Email address is required.");
    }
    /// <summary>
    /// Matches the user name argument against EmailAddress and the password argument against the
    /// stored Password column by plain equality; no match returns null instead of throwing.
    /// </summary>
    public EMUser AuthenticateUser(string username, string password)
    {
      if (string.IsNullOrEmpty(username))
        throw new Exception("Username is required.");

      if (string.IsNullOrEmpty(password))
        throw new Exception("Password is required.");

      var user = _context.Users.Where(m => m.EmailAddress == username && m.Password == password).FirstOrDefault();

      if (user != null)
        return EMUser.ConvertBaseProperties(user);
      else
        return null;
    }
    /// <summary>
    /// Compares the end-trimmed stored name with the argument as given, so a caller passing "bob "
    /// never matches a stored "bob".
    /// </summary>
    public async Task<bool> CheckExistingByUsername(string userName)
    {
      return await _context.Users.Where(p => p.UserName.TrimEnd() == userName).FirstOrDefaultAsync() != null;
    }
    /// <summary>
    /// Validates, rejects an exact duplicate UserName, converts the business object to a Users
    /// entity, saves it, then converts back so the result carries the database-generated ID.
    /// </summary>
    public EMUser Add(EMUser entity)
    {
      this.ValidateUser(entity);

      // This duplicate check compares untrimmed values, unlike CheckExistingByUsername, which
      // trims the stored name.
      if (_context.Users.AsNoTracking().Where(u => u.UserName == entity.UserName).Count() > 0)
        throw new Exception("Username " + entity.UserName + " already exists. Please enter a differnet username.");

      var user = EMUser.ConvertBaseProperties(entity);

      _context.Users.Add(user);
      _context.SaveChanges();

      return EMUser.ConvertBaseProperties(user);
    }
    /// <summary>
    /// Persists an already-built Users entity as is, without ValidateUser or a duplicate check; a
    /// null argument returns null.
    /// </summary>
    public async Task<EMUser> AddFromUser(Users user)
    {
      if (user == null)
        return null;

      await _context.AddAsync(user);
      await _context.SaveChangesAsync();

      return EMUser.ConvertBaseProperties(user);
    }
    /// <summary>
    /// Both IDs must be non-zero. Only existing UserRights rows are changed, each set to granted or
    /// revoked. Example: rows for rights 1, 2 and 3 with a profile granting 2 and 5 leave 2 granted
    /// and 1 and 3 revoked; right 5 gets no new row.
    /// </summary>
    public async Task ApplyRightsProfile(int userId, int profileId)
    {
      if (profileId == 0 || userId == 0)
        throw new Exception("EMUserRepository - ApplyRightsProfile: You need to provide a User ID and Rights Profile ID to assign new rights");

      List<UserRights> existingRights = await _context.UserRights.Where(r => r.UserId == userId).ToListAsync();
      List<int> rights = await _context.RightsProfileItems.Where(r => r.RightsProfileId == profileId && r.Granted == 1)
        .Select(r => r.ApplicationRightId).ToListAsync();

      foreach (UserRights right in existingRights)
      {
        if (rights.Contains(right.ApplicationRightId))
          right.Granted = 1;
        else
          right.Granted = 0;
        _context.UserRights.Update(right);
      }

      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// Sets Granted on the single row for this user and right; SingleOrDefaultAsync throws if more
    /// than one row matches.
    /// </summary>
    public async Task ApplySingleRight(int userId, int rightId, short granted)
    {
      if (userId == 0 || rightId == 0)
        throw new Exception("EMUserRepository - ApplySingleRight: UserID and RightID can not be 0");

      UserRights right = await _context.UserRights.Where(u => u.UserId == userId && u.ApplicationRightId == rightId).SingleOrDefaultAsync();
      right.Granted = granted;

      _context.UserRights.Update(right);

      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// Links the user to the division as active and as the user's default; no check is made for an
    /// existing link.
    /// </summary>
    public async Task CreateCorpDivUsers(int userId, int corpDivId)
    {
      if (userId == 0 || corpDivId == 0)
        throw new Exception("EMUserRepository - CreateCorpDivUsers: UserID and Corporate Division ID can not be 0.");

      var newDiv = new CorporateDivisionUser { CorporateDivisionId = corpDivId, Active = 1, UserId = userId, UserDefault = true };

      await _context.CorporateDivisionUser.AddAsync(newDiv);
      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// Idempotent: if a row for this user and trimmed salesperson already exists nothing is
    /// written; otherwise one row is added with open actions shown.
    /// </summary>
    public async Task AddCurrentSalesActionItemSetting(int userId, string curSales)
    {
      if (userId == 0 || string.IsNullOrEmpty(curSales))
        throw new Exception("EMUserRepository - AddActionItemSettings: UserID can not be 0, and salesperson to add must be supplied.");

      // Double check that one doesn't already exist.
      var settingExists = await _context.UserActionItems.Where(u => u.UserId == userId && u.Salesperson.Trim() == curSales).FirstOrDefaultAsync();
      if (settingExists != null)
        return;

      var newSetting = new UserActionItems { Salesperson = curSales, ShowOpenActions = 1, UserId = userId };
      await _context.UserActionItems.AddAsync(newSetting);
      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// Adds one config row per known tab, switched on with priority 0; existing rows for the user
    /// are not checked, so a second call adds a second set.
    /// </summary>
    public async Task SetTodayTabs(int userId)
    {
      if (userId == 0)
        throw new Exception("EMUserRepository - SetTodayTabs: User ID Must be provided");

      List<int> tabIds = await _context.UserTabNames.Select(p => p.TabId).ToListAsync();

      // With no tab names defined the method returns before SaveChanges.
      if (tabIds.Count == 0)
        return;

      foreach (int id in tabIds)
      {
        UserTabConfig newValue = new UserTabConfig { UserId = userId, TabId = id, TabOn = 1, TabPriority = 0 };
        _context.UserTabConfig.Add(newValue);
      }
      _context.SaveChanges();
    }
    /// <summary>
    /// ID 0 means a new user and goes through Add; otherwise the row is loaded with Find and
    /// updated in place, and change tracking writes only the changed columns.
    /// </summary>
    public EMUser Save(EMUser entity)
    {
      if (entity.ID == 0)
        return Add(entity);

      var user = _context.Users.Find(entity.ID);
      // If the ID no longer exists, the ID is reset to 0 and the user is inserted as new instead
      // of failing.
      if (user == null)                 // this should never happen
      {
        entity.ID = 0;
        return Add(entity);
      }

      this.ValidateUser(entity);

      // Uniqueness excludes the user being saved; SingleOrDefault throws if two other users
      // already share the name.
      var existing = _context.Users.Where(u => u.UserName == entity.UserName && u.UserId != entity.ID).SingleOrDefault();
      if (existing != null)
        throw new Exception("Username " + entity.UserName + " already exists. Please enter a differnet username.");

      // The ?? fallbacks keep the stored value whenever the incoming field is null, so a partial
      // object cannot blank these columns.
      user.FullName = entity.FullName ?? user.FullName;
      user.UserName = entity.UserName ?? user.UserName;
      // Disabled is stored as the inverse of Enabled: Enabled false gives 1, anything else 0.
      user.Disabled = (short)(entity.Enabled == false ? 1 : 0);
      user.EmailAddress = entity.EmailAddress ?? user.EmailAddress;
      user.MainPhone = entity.MainPhone ?? user.MainPhone;
      user.ProjectMatrixVersion = entity.ProjectMatrixVersion ?? user.ProjectMatrixVersion;
      user.AlwaysRequestReturnReceipt = (short)(entity.AlwaysRequestReturnReceipt == false ? 0 : 1);
      user.CellularPhone = entity.CellularPhone ?? user.CellularPhone;
      user.Disabled = (short)(entity.Enabled == false ? 1 : 0);

      _context.SaveChanges();

      return EMUser.ConvertBaseProperties(user);
    }
    /// <summary>
    /// Same flow as Save, but writes a wider set of columns, and the fields below without ??
    /// overwrite the stored value even when the incoming one is null.
    /// </summary>
    public async Task<EMUser> SaveAsync(EMUser user)
    {
      if (user.ID == 0)
        return Add(user);

      var dbUser = _context.Users.Find(user.ID);
      if (dbUser == null)                 // this should never happen
      {
        user.ID = 0;
        return Add(user);
      }

      ValidateUser(user);

      var existing = await _context.Users.Where(u => u.UserName == user.UserName && u.UserId != user.ID).SingleOrDefaultAsync();
      if (existing != null)
        throw new Exception("Username " + user.UserName + " already exists. Please enter a differnet username.");

      dbUser.FullName = user.FullName ?? dbUser.FullName;
      dbUser.UserName = user.UserName ?? dbUser.UserName;
      dbUser.Disabled = (short)(user.Enabled == false ? 1 : 0);
      dbUser.EmailAddress = user.EmailAddress ?? dbUser.EmailAddress;
      dbUser.MainPhone = user.MainPhone ?? dbUser.MainPhone;
      dbUser.ProjectMatrixVersion = user.ProjectMatrixVersion ?? dbUser.ProjectMatrixVersion;
      dbUser.AlwaysRequestReturnReceipt = (short)(user.AlwaysRequestReturnReceipt == false ? 0 : 1);
      dbUser.CellularPhone = user.CellularPhone ?? dbUser.CellularPhone;
      dbUser.Disabled = (short)(user.Enabled == false ? 1 : 0);
      dbUser.Carrier = user.MobileCarrier ?? dbUser.Carrier;
      dbUser.DocumentSecurityLevel = user.DocumentSecurityLevel;
      dbUser.AccessGrantedStart = user.AccessGrantedStart;
      dbUser.AccessGrantedEnd = user.AccessGrantedEnd;
      dbUser.IANA_TimeZone = user.TimeZone;
      dbUser.PasswordChangeForce = user.PasswordChangeForce;
      dbUser.PasswordChangeDays = user.PasswordChangeDays;
      // UseMFA is converted from the MFA object to a short, so user.MFA must not be null here.
      dbUser.UseMFA = Convert.ToInt16(user.MFA.UseMFA);
      dbUser.CrystalLogoCompanyId = user.ReportLogoID;

      // The rights profile link changes only when a profile object is supplied; null keeps the
      // current one.
      if (user.RightsProfile != null)
        dbUser.RightsProfileId = user.RightsProfile.ID;

      await _context.SaveChangesAsync();

      return EMUser.ConvertBaseProperties(dbUser);
    }
    #endregion Common DA Methods

    #region Specific Info DA Methods
    /// <summary>
    /// Updates four columns without loading the row: a stub holding only the key is attached and
    /// just these properties are marked modified, so other columns are left alone.
    /// </summary>
    public async Task SaveBaseInfoAsync(EMUser user)
    {
      var u = new Users { UserId = user.ID };
      _context.Attach(u);

      var e = _context.Entry(u);
      // Values are trimmed before storage, and a null input stays null through the ?. operator.
      e.Property(x => x.FullName).CurrentValue = user.FullName?.Trim();
      e.Property(x => x.FullName).IsModified = true;
      e.Property(x => x.UserName).CurrentValue = user.UserName?.Trim();
      e.Property(x => x.UserName).IsModified = true;
      e.Property(x => x.EmailAddress).CurrentValue = user.EmailAddress?.Trim();
      e.Property(x => x.EmailAddress).IsModified = true;
      e.Property(x => x.Disabled).CurrentValue = (short)(user.Enabled ? 0 : 1);
      e.Property(x => x.Disabled).IsModified = true;

      // Any exception from the save, including a missing row (EF reports zero affected rows as a
      // concurrency failure), is rethrown as EMObjectNotFoundException.
      try
      {
        await _context.SaveChangesAsync();
      }
      catch
      {
        throw new EMObjectNotFoundException(string.Format("EMUserRepository - SaveBaseInfoAsync: User with ID {0} was not found.", user.ID));
      }
    }
    /// <summary>
    /// Loads the tracked user and overwrites the external-system user names and passwords with the
    /// incoming values, nulls included; an unknown ID throws.
    /// </summary>
    public async Task<EMUser> SaveOFDACredentialsAsync(EMUser user)
    {
      var dbUser = _context.Users.Find(user.ID);
      if (dbUser == null)                 // this should NEVER happen
        throw new Exception("User " + user.UserName + " could not be found.");

      dbUser.HmiuserName = user.MillerKnollUser;
      dbUser.Hmipass = user.MillerKnollPass;
      dbUser.GaltezaToolUserName = user.MillerKnollQuoteUser;
      dbUser.GaltezaToolPass = user.MillerKnollQuotePass;
      dbUser.Hnilogin = user.CALBENEXUser;
      dbUser.Hnipass = user.CALBENEXPass;
      dbUser.IxrelinLogin = user.IxrelinUser;
      dbUser.IxrelinPass = user.IxrelinPass;

      await _context.SaveChangesAsync();

      return EMUser.ConvertBasePropertiesFull(dbUser);
    }
    /// <summary>
    /// Loads the user, sets the action-item lookahead and saves synchronously; an unknown ID leaves
    /// user null before the assignment.
    /// </summary>
    public async Task UpdateUserAIDaysInAdvance(int userId, int actionDays)
    {
      var user = await _context.Users.Where(u => u.UserId == userId).FirstOrDefaultAsync();

      user.ActionItemsDaysInAdvance = actionDays;

      _context.Users.Update(user);
      _context.SaveChanges();
    }
    #endregion Specific Info DA Methods

    #region Backup DA Methods
    /// <summary>
    /// Marks every listed user to change password at next login in one batch: one key-only stub per
    /// ID and a single save; an empty set saves nothing.
    /// </summary>
    public async Task SetPasswordChangeForceAsync(HashSet<int> userIds)
    {
      foreach (int userId in userIds)
      {
        var u = new Users { UserId = userId };
        _context.Attach(u);

        var e = _context.Entry(u);
        e.Property(x => x.PasswordChangeForce).CurrentValue = (short)1;
        e.Property(x => x.PasswordChangeForce).IsModified = true;
      }

      await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Creates a zeroed counter row for the user only when none exists, so repeated calls are
    /// harmless.
    /// </summary>
    public async Task AddMainWindowCountsAsync(int userId)
    {
      if (userId == 0)
        throw new Exception("EMUserRepository - AddMainWindowCountsAsync: User ID can not be 0");

      if (await _context.MainWindowCounts.Where(u => u.UserId == userId).FirstOrDefaultAsync() == null)
      {
        var newCounts = new MainWindowCounts()
        {
          UserId = userId,
          AlertCount = 0,
          ActionsToPerformCount = 0,
          OpenActionsCount = 0,
          MessageCount = 0,
          FollowUpCount = 0,
          CustomerOrdersCount = 0,
          HelpDeskIncidentCount = 0,
          SalespersonOpenActionsCount = 0,
          LeadCount = 0,
          LeadWithProjectLeadCount = 0,
          PrivateLeadCount = 0,
          PrivateLeadWithProjectLeadCount = 0,
          SessionLogId = null,
          InvitationCount = 0
        };

        await _context.MainWindowCounts.AddAsync(newCounts);
        await _context.SaveChangesAsync();
      }
    }
    #endregion Backup DA Methods

    #region LicensesAndRights DA Methods
    /// <summary>
    /// All groups, deleted ones included, projected to new untracked UserGroups objects carrying
    /// only ID and name.
    /// </summary>
    public async Task<List<UserGroups>> GetAllGroups()
    {
      return await _context.UserGroups.Select(u => new UserGroups { UserGroupId = u.UserGroupId, GroupName = u.GroupName }).ToListAsync();
    }

    /// <summary>
    /// Groups not flagged deleted, sorted by the stored name and trimmed in the projection.
    /// </summary>
    public async Task<List<UserGroups>> GetActiveGroupsAsync()
    {
      return await _context.UserGroups.AsNoTracking()
          .Where(g => g.Deleted == 0)
          .OrderBy(g => g.GroupName)
          .Select(g => new UserGroups { UserGroupId = g.UserGroupId, GroupName = g.GroupName.Trim() }).ToListAsync();
    }
    /// <summary>
    /// Two queries: active groups, then memberships joined to enabled users sorted by name; members
    /// are attached in memory.
    /// </summary>
    public async Task<List<EMUserGroup>> GetActiveGroupsWithMembersAsync()
    {
      var groups = await _context.UserGroups.AsNoTracking()
          .Where(g => g.Deleted == 0)
          .OrderBy(g => g.GroupName)
          .Select(g => new EMUserGroup { ID = g.UserGroupId, Name = g.GroupName.Trim() })
          .ToListAsync();
      var members = await _context.UserGroupMembers.AsNoTracking()
            .Join(_context.Users.AsNoTracking().Where(u => u.Disabled == 0),
                m => m.UserId,
                u => u.UserId,
                (m, u) => new { m.UserGroupId, u.UserId, u.FullName })
            .OrderBy(m => m.FullName)
            .ToListAsync();
      // A lookup returns an empty sequence for a missing key, so groups without enabled members
      // get an empty Members list, not null.
      var byGroup = members.ToLookup(m => m.UserGroupId);

      foreach (var g in groups)
      {
        // Grouping by user ID collapses duplicate membership rows; the earlier name sort carries
        // through, so members stay alphabetical.
        g.Members = byGroup[g.ID]
            .GroupBy(m => m.UserId)
            .Select(x => new EMUser
            {
              ID = x.Key,
              FullName = (x.First().FullName ?? "").Trim()
            })
            .ToList();
      }

      return groups;
    }
    /// <summary>
    /// IDs of enabled members of the group, each once.
    /// </summary>
    public async Task<List<int>> GetGroupMemberIdsAsync(int groupId)
    {
      return await _context.UserGroupMembers.Where(m => m.UserGroupId == groupId)
        .Join(_context.Users.Where(u => u.Disabled == 0), m => m.UserId, u => u.UserId, (m, u) => u.UserId)
        .Distinct()
          .ToListAsync();
    }
    /// <summary>
    /// value 1 makes the user a member and 0 removes them; a request that matches the current state
    /// returns early, and zero IDs are ignored.
    /// </summary>
    public async Task UserGroupsChanged(int userId, int groupId, short value)
    {
      if (userId == 0 || groupId == 0)
        return;

      var userInGroup = await _context.UserGroupMembers.Where(u => u.UserGroupId == groupId && u.UserId == userId).FirstOrDefaultAsync();

      if (userInGroup != null && value == 1)
        return;

      if (userInGroup == null && value == 0)
        return;

      if (userInGroup == null && value == 1)
      {
        UserGroupMembers newItem = new UserGroupMembers { UserId = userId, UserGroupId = groupId };
        await _context.UserGroupMembers.AddAsync(newItem);
      }
      else if (userInGroup != null && value == 0)
        _context.UserGroupMembers.Remove(userInGroup);

      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// Every startup window definition, untracked.
    /// </summary>
    public async Task<List<StartupWindowNames>> GetAllStartupWindows()
    {
      return await _context.StartupWindowNames.AsNoTracking().ToListAsync();
    }
    /// <summary>
    /// value 1 ensures a startup row exists for the window and any other value ensures it is gone;
    /// the stored name is end-trimmed before comparing.
    /// </summary>
    public async Task UserStartupWindowChanged(int userId, string windowName, short value)
    {
      if (userId == 0 || string.IsNullOrEmpty(windowName))
        return;

      var suw = await _context.StartupWindows.Where(u => u.MyWindow.TrimEnd() == windowName && u.UserId == userId).FirstOrDefaultAsync();

      if (value == 1)
      {
        if (suw == null)
        {
          StartupWindows newItem = new StartupWindows() { MyWindow = windowName, UserId = userId, Priority = null };
          await _context.StartupWindows.AddAsync(newItem);
          await _context.SaveChangesAsync();
        }
      }
      else
      {
        if (suw != null)
        {
          _context.StartupWindows.Remove(suw);
          await _context.SaveChangesAsync();
        }
      }
    }
    /// <summary>
    /// Sets the ordering priority only when the user already has that window on startup; otherwise
    /// nothing is written.
    /// </summary>
    public async Task UserStartupPriorityChanged(int userId, string windowName, int value)
    {
      if (userId == 0 || string.IsNullOrEmpty(windowName))
        return;

      var suw = await _context.StartupWindows.Where(u => u.MyWindow.TrimEnd() == windowName && u.UserId == userId).FirstOrDefaultAsync();

      if (suw != null)
      {
        suw.Priority = value;
        await _context.SaveChangesAsync();
      }
    }
    /// <summary>
    /// Trimmed window names in ascending priority; how rows with null priority sort depends on the
    /// database.
    /// </summary>
    public async Task<List<string>> GetStartupWindowsForUser(int userId)
    {
      return await _context.StartupWindows.AsNoTracking().Where(u => u.UserId == userId).OrderBy(u => u.Priority).Select(u => u.MyWindow.Trim()).ToListAsync();
    }
    /// <summary>
    /// Lists every defined window and flags the ones the global logged-in user opens on startup,
    /// with their priority.
    /// </summary>
    public async Task<List<EMStartupWindow>> GetStartupWindowsForUserAsync()
    {
      var windows = await _context.StartupWindowNames.AsNoTracking().Select(s => new EMStartupWindow
      {
        ID = s.StartUpWindowNameId,
        FullName = s.StartUpWindowName.TrimEnd(),
        WindowName = s.StartUpShortWindowName.TrimEnd()
      }).ToListAsync();

      // The user comes from Globals.LoggedInUser, not from an argument, so the global user must be
      // set before this call.
      var list = await _context.StartupWindows.AsNoTracking().Where(u => u.UserId == BusinessObjects.Globals.LoggedInUser.ID).ToListAsync();

      // Keys ignore case and trailing spaces; two startup rows whose names differ only that way
      // make ToDictionary throw.
      var startupMap = list.ToDictionary(u => u.MyWindow.TrimEnd(), u => u, StringComparer.OrdinalIgnoreCase);

      foreach (var window in windows)
      {
        // Matched windows get OpenOnStartup true and priority defaulting to 0; unmatched ones get
        // false and a null priority.
        if (startupMap.TryGetValue(window.WindowName, out var suw))
        {
          window.OpenOnStartup = true;
          window.Priority = suw.Priority ?? 0;
        }
        else
        {
          window.OpenOnStartup = false;
          window.Priority = null;
        }
      }

      return windows;
    }
    /// <summary>
    /// Adds manager rows for salespeople not yet managed by the user; userId 0 or an empty list
    /// throws.
    /// </summary>
    public async Task AddManagerSettings(int userId, List<string> sales, string curSales)
    {
      if (userId == 0 || sales.Count == 0)
        throw new Exception("EMUserRepository - AddManagerSettings: UserID can not be 0, and salespeople to add must be supplied.");

      var curManagersList = await _context.UserManagerOf.AsNoTracking().Where(u => u.UserId == userId).Select(u => u.Salesperson.Trim()).ToListAsync();
      // Comparison ignores case, so an existing "Ann" blocks adding "ann".
      var curManagers = new HashSet<string>(curManagersList, StringComparer.OrdinalIgnoreCase);

      // HashSet.Add returns false for names already present, which filters out both existing
      // entries and duplicates within the input. Example: current {"Ann"} and input ["ann ",
      // "Bob", "", "Bob"] add only one "Bob"; it is marked primary when curSales trims to exactly
      // "Bob", compared case-sensitively.
      var salesToAdd = sales
          .Where(s => !string.IsNullOrWhiteSpace(s))
          .Select(s => s.Trim())
          .Where(s => curManagers.Add(s))
            .Select(s => new UserManagerOf
            {
              Salesperson = s,
              Manage = 0,
              PrimarySalesperson = (short)(s == curSales?.Trim() ? 1 : 0),
              UserId = userId
            })
            .ToList();

      // When nothing new remains, no save happens.
      if (salesToAdd.Count == 0)
        return;

      _context.UserManagerOf.AddRange(salesToAdd);
      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// Removes the first manager row matching the trimmed salesperson; missing rows and empty input
    /// are ignored.
    /// </summary>
    public async Task RemoveManagerSettings(int userId, string sales)
    {
      if (userId == 0 || string.IsNullOrEmpty(sales))
        return;

      var entry = await _context.UserManagerOf.Where(s => s.Salesperson.Trim() == sales.Trim() && s.UserId == userId).FirstOrDefaultAsync();

      if (entry == null)
        return;

      _context.UserManagerOf.Remove(entry);
      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// Stores value as the primary-salesperson flag on an existing manager row; the stored name is
    /// trimmed but the argument is not.
    /// </summary>
    public async Task RecSalesAlertsChanged(int userId, string sales, short value)
    {
      if (userId == 0 || string.IsNullOrEmpty(sales))
        return;

      var user = await _context.UserManagerOf.Where(s => s.Salesperson.Trim() == sales && s.UserId == userId).FirstOrDefaultAsync();

      if (user == null)
        return;

      user.PrimarySalesperson = value;

      _context.UserManagerOf.Update(user);
      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// value 1 adds an action-items row with open actions hidden when none exists, value 0 removes
    /// an existing row; matching states return early.
    /// </summary>
    public async Task PerformActionsChanged(int userId, string sales, short value)
    {
      if (userId == 0 || string.IsNullOrEmpty(sales))
        return;

      var userChanged = await _context.UserActionItems.Where(u => u.Salesperson.Trim() == sales.Trim() && u.UserId == userId).FirstOrDefaultAsync();

      if (userChanged == null && value == 0)
        return;

      if (userChanged != null && value == 1)
        return;

      if (userChanged == null && value == 1)
      {
        var newItem = new UserActionItems() { Salesperson = sales, UserId = userId, ShowOpenActions = 0 };
        await _context.UserActionItems.AddAsync(newItem);
      }
      else if (sales != null && value == 0)
        _context.UserActionItems.Remove(userChanged);

      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// Sets ShowOpenActions on an existing action-items row, matching the trimmed stored name to
    /// the argument as given; no row means no write.
    /// </summary>
    public async Task OpenActionsChanged(int userId, string sales, short value)
    {
      if (userId == 0 || string.IsNullOrEmpty(sales))
        return;

      var user = await _context.UserActionItems.Where(s => s.Salesperson.Trim() == sales && s.UserId == userId).FirstOrDefaultAsync();

      if (user == null)
        return;

      user.ShowOpenActions = value;

      _context.UserActionItems.Update(user);
      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// All company logos with ID, text and description, without the image bytes.
    /// </summary>
    public async Task<List<EMMyCompanyLogo>> GetAllCompanyLogosForDropDown()
    {
      return await _context.MyCompanyLogos.AsNoTracking().Select(c => new EMMyCompanyLogo
      {
        ID = c.CrystalLogoCompanyId,
        CompanyText = c.MyCompanyText,
        Description = c.Description
      }).ToListAsync();
    }
    /// <summary>
    /// Writes only the logo column through a key-only stub; an unknown user makes SaveChanges
    /// report zero affected rows, which becomes the exception below. The incoming logo is returned
    /// unchanged.
    /// </summary>
    public async Task<EMMyCompanyLogo> SaveUserLogoSetting(EMMyCompanyLogo logo, int userId)
    {
      if (logo == null)
        throw new Exception("EMUserRepository - SaveUserLogoSetting: Logo can not be null");

      var user = new Users() { UserId = userId };
      _context.Users.Attach(user);

      var e = _context.Entry(user);
      e.Property(x => x.CrystalLogoCompanyId).CurrentValue = logo.ID;
      e.Property(x => x.CrystalLogoCompanyId).IsModified = true;

      try
      {
        await _context.SaveChangesAsync();
      }
      catch (DbUpdateConcurrencyException)
      {
        throw new Exception(string.Format("EMUserRepository - SaveUserLogoSetting: Could not find a user with ID {0} to update", userId));
      }

      return logo;
    }
    /// <summary>
    /// Only the logo bytes are selected; a missing logo ID or a null image column throws.
    /// </summary>
    public async Task<byte[]> GetCompanyLogo(int logoId)
    {
      var logo = await _context.MyCompanyLogos.Where(l => l.CrystalLogoCompanyId == logoId).Select(l => l.Logo).FirstOrDefaultAsync();

      if (logo == null)
        throw new Exception(string.Format("EMUserRepository - GetCompanyLogo: Could not locate a company logo with ID: {0}", logoId));

      return logo;
    }
    /// <summary>
    /// Upserts the picture keyed by user ID: FindAsync decides between updating the existing row
    /// and inserting a new one. ByteLength is taken from PictureBytes, so that array must not be
    /// null.
    /// </summary>
    public async Task AddUpdateUserProfilePicturesAsync(EMUserPicture pic)
    {
      if (pic.UserID == 0)
        throw new Exception("EMUserRepository - AddUpdateUserProfilePicturesAsync: UserID can not be 0.");

      #region PictureFiles
      var p = await _context.UserPictures.FindAsync(pic.UserID);
      if (p != null)      // picture exists
      {
        // On update the file name is not changed; only bytes, thumbnail, length and timestamp are.
        p.UpdatedAt = DateTime.Now;
        p.PictureBytes = pic.PictureBytes;
        p.ThumbBytes = pic.ThumbBytes;
        p.ByteLength = pic.PictureBytes.Length;
      }
      else              // need to create
      {
        var newPic = new UserPictures()
        {
          UserId = pic.UserID,
          PictureBytes = pic.PictureBytes,
          ThumbBytes = pic.ThumbBytes,
          ByteLength = pic.PictureBytes.Length,
          UpdatedAt = DateTime.Now,
          FileName = pic.Name
        };
        _context.UserPictures.Add(newPic);
      }

      await _context.SaveChangesAsync();
      #endregion PictureFiles
    }
    /// <summary>
    /// Deletes by key without loading: the stub is attached then removed. With no row for the user,
    /// the save fails with EF's concurrency exception, which is not caught here.
    /// </summary>
    public async Task DeleteUserProfilePictureAsync(int userId)
    {
      var picture = new UserPictures() { UserId = userId };

      _context.UserPictures.Attach(picture);
      _context.UserPictures.Remove(picture);

      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// Converts each stored schedule-editing row for the user into its business object, one by one.
    /// </summary>
    public async Task<List<EMAllowScheduleEdit>> GetScheduleEditingSettingsAsync(int userId)
    {
      var entries = await _context.AllowedScheduleEditing.AsNoTracking().Where(a => a.UserId == userId).ToListAsync();
      var list = new List<EMAllowScheduleEdit>();

      foreach (var entry in entries)
      {
        var setting = EMAllowScheduleEdit.ConvertBaseProperties(entry);
        list.Add(setting);
      }

      return list;
    }
    /// <summary>
    /// The stub carries the new GrantedState and only that column is marked modified, so UserId and
    /// other columns are not overwritten.
    /// </summary>
    public async Task UpdateScheduleEditingSettingsAsync(int rowID, bool allowed)
    {
      var setting = new AllowedScheduleEditing { AllowEventEditId = rowID, GrantedState = allowed };
      _context.AllowedScheduleEditing.Attach(setting);

      var e = _context.Entry(setting);
      e.Property(x => x.GrantedState).IsModified = true;

      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// After the save EF fills in the generated key, which is copied back onto the incoming object
    /// before returning it.
    /// </summary>
    public async Task<EMAllowScheduleEdit> AddSingleScheduleEditingSettingAsync(EMAllowScheduleEdit edit)
    {
      var newSetting = new AllowedScheduleEditing
      {
        UserId = edit.UserID,
        AllowedUserId = edit.AllowedUserID,
        AllowType = edit.Type,
        GrantedState = edit.Allowed
      };

      _context.AllowedScheduleEditing.Add(newSetting);
      await _context.SaveChangesAsync();

      edit.ID = newSetting.AllowEventEditId;

      return edit;
    }
    /// <summary>
    /// Changes the user type and resets access: the access window is cleared, every right row is
    /// revoked but kept, and all manager and action-item rows are deleted. A single save applies it
    /// all together.
    /// </summary>
    public async Task<EMUser> ConvertUserType(int userId, string type)
    {
      if (userId == 0)
        throw new Exception("EMUserRepository - ConvertUserType: User ID must be passed for this function");

      var dbUser = await _context.Users.FindAsync(userId);
      if (dbUser == null)
        throw new Exception(string.Format("EMUserRepository - ConvertUserType: Could not find user with ID {0}", userId));

      dbUser.UserType = type;
      dbUser.AccessGrantedStart = null;
      dbUser.AccessGrantedEnd = null;

      var userRights = await _context.UserRights.Where(u => u.UserId == userId).ToListAsync();
      foreach (var right in userRights)
      {
        right.Granted = 0;
        _context.Update(right);
      }

      var salesRights = await _context.UserManagerOf.Where(u => u.UserId == userId).ToListAsync();
      _context.UserManagerOf.RemoveRange(salesRights);

      var actionRights = await _context.UserActionItems.Where(u => u.UserId == userId).ToListAsync();
      _context.UserActionItems.RemoveRange(actionRights);

      await _context.SaveChangesAsync();

      return EMUser.ConvertBasePropertiesFull(dbUser);
    }

    #endregion LicensesAndRights DA Methods

    #region MFA DA Methods
    /// <summary>
    /// Writes only the MFA types column through a key-only stub; an unknown ID surfaces as the
    /// exception below.
    /// </summary>
    public void UpdateMFATypes(int UserID, string MFATypes)
    {
      var user = new Users { UserId = UserID };
      _context.Users.Attach(user);

      var e = _context.Entry(user);
      e.Property(x => x.MFATypes).CurrentValue = MFATypes;
      e.Property(x => x.MFATypes).IsModified = true;

      try
      {
        _context.SaveChanges();
      }
      catch (DbUpdateConcurrencyException)
      {
        throw new Exception(string.Format("EMUserRepository - UpdateMFATypes: Could not find a user with ID {0} to update", UserID));
      }
    }
    /// <summary>
    /// Async twin of LogUserActivity: copies each activity field onto a new log row and saves it;
    /// null activity is ignored.
    /// </summary>
    public async Task LogUserActivityAsync(EMUserActivity activity)
    {
      if (activity == null)
        return;

      var log = new UserActivityLog
      {
        UserId = activity.UserId,
        RecordId = activity.RecordId,
        RecordType = activity.RecordType,
        WindowName = activity.WindowName,
        Opened = activity.Opened,
        Closed = activity.Closed,
        Payrate = activity.Payrate,
        MachineName = activity.MachineName,
        SubWindows = activity.SubWindows
      };

      await _context.UserActivityLog.AddAsync(log);
      await _context.SaveChangesAsync();
    }
    /// <summary>
    /// Synchronous version of LogUserActivityAsync with the same mapping and null rule.
    /// </summary>
    public void LogUserActivity(EMUserActivity activity)
    {
      if (activity == null)
        return;

      var log = new UserActivityLog
      {
        UserId = activity.UserId,
        RecordId = activity.RecordId,
        RecordType = activity.RecordType,
        WindowName = activity.WindowName,
        Opened = activity.Opened,
        Closed = activity.Closed,
        Payrate = activity.Payrate,
        MachineName = activity.MachineName,
        SubWindows = activity.SubWindows
      };

      _context.UserActivityLog.Add(log);
      _context.SaveChanges();
    }
    /// <summary>
    /// Same key-only update pattern as UpdateMFATypes, for the MFA secret column.
    /// </summary>
    public void UpdateMFASecret(int UserID, string _MFASecret)
    {
      var user = new Users { UserId = UserID };
      _context.Users.Attach(user);

      var e = _context.Entry(user);
      e.Property(x => x.MFASecret).CurrentValue = _MFASecret;
      e.Property(x => x.MFASecret).IsModified = true;

      try
      {
        _context.SaveChanges();
      }
      catch (DbUpdateConcurrencyException)
      {
        throw new Exception(string.Format("EMUserRepository - UpdateMFASecret: Could not find a user with ID {0} to update", UserID));
      }
    }
    /// <summary>
    /// Acts on the context's CurrentUserID, not an argument: stores the given hash as is, stamps
    /// the change time and clears the forced-change flag in one update.
    /// </summary>
    public async Task UpdateUserPassword(string hash)
    {
      var user = new Users { UserId = _context.CurrentUserID };
      _context.Users.Attach(user);

      var e = _context.Entry(user);
      e.Property(x => x.Password).CurrentValue = hash;
      e.Property(x => x.Password).IsModified = true;
      e.Property(x => x.LastPasswordChange).CurrentValue = DateTime.Now;
      e.Property(x => x.LastPasswordChange).IsModified = true;
      e.Property(x => x.PasswordChangeForce).CurrentValue = (short)0;
      e.Property(x => x.PasswordChangeForce).IsModified = true;

      try
      {
        await _context.SaveChangesAsync();
      }
      catch (DbUpdateConcurrencyException)
      {
        throw new Exception(string.Format("EMUserRepository - UpdateUserPassword: Could not find a user with ID {0} to update", _context.CurrentUserID));
      }
    }
    #endregion MFA DA Methods
  }
}
