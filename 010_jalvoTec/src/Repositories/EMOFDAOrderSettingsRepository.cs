using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Database access for the OFDA order-settings panel: reads a PO's settings, saves
    /// changes back, and reads/saves per-company defaults.
    /// </summary>
    public class EMOFDAOrderSettingsRepository
    {
        /// <summary>Order setting DTO property → EMProjectPurchaseOrders column (which differ in a few names).</summary>
        private static readonly Dictionary<string, string> OrderColumns = new Dictionary<string, string>
        {
            { "CallBeforeDelivery", "CallBeforeDelivery" },
            { "ShipComplete", "ShipComplete" },
            { "OFDABillAccount", "OfdabillAccount" },
            { "OFDAShipAccount", "OfdashipAccount" },
            { "OFDAShipContact", "OfdashipContact" },
            { "OFDAServicingDealer", "OfdaservicingDealer" },
            { "OFDAServicingDealerContact", "OfdaservicingDealerContact" },
            { "OFDAEndUserAccount", "OfdaendUserAccount" },
            { "SendEndUserWithoutAccount", "SendEndUserWithoutAccount" },
            { "OFDAEndUserContactID", "OfdaendUserContactId" },
            { "ContractName", "ContractName" },
            { "TransactionName", "TransactionName" },
            { "BillName", "BillName" },
            { "OrderName", "OrderName" },
            { "OFDADeliveryRequest", "OfdadeliveryRequest" },
            { "OpportunityNumber", "OpportunityNumber" },
            { "OFDAShipServices", "OfdashipServices" },
            { "DropShip", "DropShip" },
            { "OFDADeliveryDate", "OfdadeliveryDate" },
            { "IxrelinDealerContact", "IxrelinDealerContact" },
            { "IxrelinDealerContactPhone", "IxrelinDealerContactPhone" },
            { "IxrelinDealerContactEmail", "IxrelinDealerContactEmail" },
            { "IxrelinDeliveryContact", "IxrelinDeliveryContact" },
            { "IxrelinDeliveryContactPhone", "IxrelinDeliveryContactPhone" },
            { "IxrelinEndUserContact", "IxrelinEndUserContact" },
            { "IxrelinEndUserPhone", "IxrelinEndUserPhone" },
            { "IxrelinSpecialPackServices", "IxrelinSpecialPackServices" },
            { "IxrelinHeaderTagText", "IxrelinHeaderTagText" },
            { "IxrelinPortOfExit", "IxrelinPortOfExit" },
            { "IxrelinQN", "IxrelinQn" },
            { "IxrelinOriginalSalesOrder", "IxrelinOriginalSalesOrder" },
            { "OFDAParticipatingDealer", "OfdaparticipatingDealer" },
            { "OFDAReferenceDealer", "OfdareferenceDealer" },
            { "LoadPlanningText", "LoadPlanningText" },
            { "OkayToGo", "OkayToGo" }
        };

        /// <summary>Settings DTO property → CompanyOfdasettings column: the fields that are both
        /// loaded from and saved to a company's defaults.</summary>
        private static readonly Dictionary<string, string> CompanyDefaultColumns = new Dictionary<string, string>
        {
            { "CallBeforeDelivery", "CallBeforeDelivery" },
            { "ShipComplete", "ShipComplete" },
            { "OFDABillAccount", "OfdabillAccount" },
            { "OFDAShipAccount", "OfdashipAccount" },
            { "OFDAServicingDealer", "OfdaservicingDealer" },
            { "OFDAServicingDealerContact", "OfdaservicingDealerContact" },
            { "OFDAEndUserAccount", "OfdaendUserAccount" },
            { "SendEndUserWithoutAccount", "SendEndUserWithoutAccount" },
            { "OFDAEndUserContactID", "OfdaendUserContactId" },
            { "ContractName", "ContractName" },
            { "TransactionName", "TransactionName" },
            { "BillName", "BillName" },
            { "OrderName", "OrderName" },
            { "OFDADeliveryRequest", "OfdadeliveryRequest" },
            { "OFDAShipServices", "OfdashipServices" },
            { "IxrelinDealerContact", "IxrelinDealerContact" },
            { "IxrelinDealerContactPhone", "IxrelinDealerContactPhone" },
            { "IxrelinDealerContactEmail", "IxrelinDealerContactEmail" },
            { "IxrelinDeliveryContact", "IxrelinDeliveryContact" },
            { "IxrelinDeliveryContactPhone", "IxrelinDeliveryContactPhone" },
            { "IxrelinEndUserContact", "IxrelinEndUserContact" },
            { "IxrelinEndUserPhone", "IxrelinEndUserPhone" },
            { "IxrelinPortOfExit", "IxrelinPortofExit" },
            { "OFDAParticipatingDealer", "OfdaparticipatingDealer" },
            { "OFDAReferenceDealer", "OfdareferenceDealer" },
            { "LoadPlanningText", "LoadPlanningText" }
        };

        /// <summary>Columns that are read from a company's defaults but never saved back.</summary>
        private static readonly Dictionary<string, string> CompanyDefaultLoadOnlyColumns = new Dictionary<string, string>
        {
            { "OFDAShipContact", "OfdashipContact" },
            { "IxrelinSpecialPackServices", "OfdapackServices" }
        };

        private readonly EMDataContext _context;

        public EMOFDAOrderSettingsRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Loads a PO's settings for the panel; null when the PO doesn't exist. Includes the
        /// PO's project end-user company and the PO's ship-to company.
        /// </summary>
        public async Task<EMOFDAOrderSettings> GetAsync(int poId)
        {
            // Trim and the == 1 tests run in SQL. A NULL column stays null after the trim, and
            // SingleOrDefault throws if the key were ever duplicated.
            return await _context.ProjectPurchaseOrders
                .AsNoTracking()
                .Where(p => p.Poid == poId)
                .Select(p => new EMOFDAOrderSettings
                {
                    ID = p.Poid,
                    VendorID = p.VendorId,
                    ProjectID = p.ProjectId,
                    ProjectEndUserID = p.Project.CompanyId,
                    ShipToCompanyID = p.CompanyId,
                    CallBeforeDelivery = p.CallBeforeDelivery.Trim(),
                    ShipComplete = p.ShipComplete == null ? (bool?)null : p.ShipComplete == 1,
                    OFDABillAccount = p.OfdabillAccount.Trim(),
                    OFDAShipAccount = p.OfdashipAccount.Trim(),
                    OFDAShipContact = p.OfdashipContact,
                    OFDAServicingDealer = p.OfdaservicingDealer.Trim(),
                    OFDAServicingDealerContact = p.OfdaservicingDealerContact,
                    OFDAEndUserAccount = p.OfdaendUserAccount.Trim(),
                    SendEndUserWithoutAccount = p.SendEndUserWithoutAccount == null ? (bool?)null : p.SendEndUserWithoutAccount == 1,
                    OFDAEndUserContactID = p.OfdaendUserContactId,
                    ContractName = p.ContractName.Trim(),
                    TransactionName = p.TransactionName.Trim(),
                    BillName = p.BillName.Trim(),
                    OrderName = p.OrderName.Trim(),
                    OFDADeliveryRequest = p.OfdadeliveryRequest.Trim(),
                    OpportunityNumber = p.OpportunityNumber.Trim(),
                    OFDAShipServices = p.OfdashipServices.Trim(),
                    DropShip = p.DropShip == null ? (bool?)null : p.DropShip == 1,
                    OFDADeliveryDate = p.OfdadeliveryDate,
                    IxrelinDealerContact = p.IxrelinDealerContact.Trim(),
                    IxrelinDealerContactPhone = p.IxrelinDealerContactPhone.Trim(),
                    IxrelinDealerContactEmail = p.IxrelinDealerContactEmail.Trim(),
                    IxrelinDeliveryContact = p.IxrelinDeliveryContact.Trim(),
                    IxrelinDeliveryContactPhone = p.IxrelinDeliveryContactPhone.Trim(),
                    IxrelinEndUserContact = p.IxrelinEndUserContact.Trim(),
                    IxrelinEndUserPhone = p.IxrelinEndUserPhone.Trim(),
                    IxrelinSpecialPackServices = p.IxrelinSpecialPackServices.Trim(),
                    IxrelinHeaderTagText = p.IxrelinHeaderTagText.Trim(),
                    IxrelinPortOfExit = p.IxrelinPortOfExit.Trim(),
                    IxrelinQN = p.IxrelinQn.Trim(),
                    IxrelinOriginalSalesOrder = p.IxrelinOriginalSalesOrder.Trim(),
                    OFDAParticipatingDealer = p.OfdaparticipatingDealer.Trim(),
                    OFDAReferenceDealer = p.OfdareferenceDealer.Trim(),
                    LoadPlanningText = p.LoadPlanningText.Trim(),
                    OkayToGo = p.OkayToGo == 1
                })
                .SingleOrDefaultAsync();
        }

        /// <summary>
        /// Saves the given order settings. <paramref name="changedProperties"/> names the DTO
        /// properties that actually changed, so untouched fields keep their DB value.
        /// An unchanged save writes nothing.
        /// Throws on an unknown property name (which signals an app-side mapping bug).
        /// </summary>
        public async Task SaveAsync(EMOFDAOrderSettings settings, IEnumerable<string> changedProperties)
        {
            // A null stub means the change list was empty. Skipping SaveChangesAsync then avoids a
            // round trip even if other entities are tracked.
            if (BuildStub(settings, changedProperties) == null)
            {
                return; // nothing changed — don't issue an empty UPDATE
            }

            // If no PO has this ID, the UPDATE touches no rows and EF Core raises a concurrency
            // exception rather than inserting.
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// The tracked entity SaveAsync would save, with its changed properties marked modified —
        /// separated out so the change-marking can be tested without a database.
        /// </summary>
        internal ProjectPurchaseOrders BuildStub(EMOFDAOrderSettings settings, IEnumerable<string> changedProperties)
        {
            // Duplicate names are collapsed so each column is copied and marked once. A null list
            // is treated the same as an empty one.
            var changed = changedProperties?.Distinct().ToList() ?? new List<string>();
            if (changed.Count == 0)
            {
                return null;
            }

            // All names are checked before anything is attached, so a bad name throws without
            // leaving a half-marked entity tracked by the context.
            var unknown = changed.Where(name => !OrderColumns.ContainsKey(name)).ToList();
            if (unknown.Count > 0)
            {
                throw new ArgumentException(
                    "EMOFDAOrderSettingsRepository - Save: unknown order setting(s) "
                    + string.Join(", ", unknown) + ".");
            }

            // Attach a stub (only the key set) and mark just the changed properties modified —
            // the properties left unmarked aren't part of the UPDATE at all.
            var entity = new ProjectPurchaseOrders { Poid = settings.ID };
            // Attach starts the stub as Unchanged. Only the properties flagged below go into the
            // UPDATE, so every other column keeps its database value even though the stub holds
            // defaults for them.
            _context.ProjectPurchaseOrders.Attach(entity);

            foreach (var name in changed)
            {
                var columnName = OrderColumns[name];
                // Reflection by name: each OrderColumns key must be a real EMOFDAOrderSettings
                // property and each value a real ProjectPurchaseOrders property, or GetProperty
                // returns null and the copy fails.
                CopyValue(settings, typeof(EMOFDAOrderSettings).GetProperty(name),
                    entity, typeof(ProjectPurchaseOrders).GetProperty(columnName));
                // The property is marked by its entity name (the dictionary value), which is why
                // the DTO name has to be mapped first.
                _context.Entry(entity).Property(columnName).IsModified = true;
            }

            return entity;
        }

        /// <summary>
        /// Reads the per-company OFDA defaults for (end-user, vendor).
        /// Null when the company has no defaults set for this vendor yet.
        /// </summary>
        public async Task<EMOFDAOrderSettings> GetCompanyDefaultsAsync(int endUserCompanyId, int vendorId)
        {
            // FirstOrDefault means duplicate rows for one company and vendor don't throw; one of
            // them is used.
            var row = await _context.CompanyOfdasettings
                .AsNoTracking()
                .Where(c => c.CompanyId == endUserCompanyId && c.VendorId == vendorId)
                .FirstOrDefaultAsync();

            if (row == null)
            {
                return null;
            }

            // The IDs come from the arguments, not the row, so the caller's keys are echoed back.
            var settings = new EMOFDAOrderSettings
            {
                ProjectEndUserID = endUserCompanyId,
                VendorID = vendorId
            };

            // Load-only mappings are copied too. For example, the company's OfdapackServices
            // column fills IxrelinSpecialPackServices on the DTO.
            foreach (var mapping in CompanyDefaultColumns.Concat(CompanyDefaultLoadOnlyColumns))
            {
                CopyValue(row, typeof(CompanyOfdasettings).GetProperty(mapping.Value),
                    settings, typeof(EMOFDAOrderSettings).GetProperty(mapping.Key));
            }

            return settings;
        }

        /// <summary>
        /// Saves the per-company OFDA defaults: overwrites every CompanyDefaultColumns field with
        /// the given value (a cleared field saves NULL), inserting the row when none exists yet.
        /// </summary>
        public async Task SaveCompanyDefaultsAsync(EMOFDAOrderSettings settings)
        {
            // Only the key is fetched, untracked, so the update below can attach its own stub
            // without clashing with a tracked copy of the same row.
            var key = await _context.CompanyOfdasettings
                .AsNoTracking()
                .Where(c => c.CompanyId == settings.ProjectEndUserID && c.VendorId == settings.VendorID)
                .Select(c => (int?)c.OfdacompanySettingsId)
                .FirstOrDefaultAsync();

            // With several rows for one company and vendor, FirstOrDefault picks one and only that
            // row is updated.
            if (key != null)
            {
                // Attach a key-only stub and overwrite the company default fields.
                var row = new CompanyOfdasettings { OfdacompanySettingsId = key.Value };
                _context.CompanyOfdasettings.Attach(row);
                // Every company default column is marked, so a field cleared on the panel
                // overwrites the stored value with NULL. The load-only columns are never marked
                // and keep their stored values.
                foreach (var mapping in CompanyDefaultColumns)
                {
                    CopyValue(settings, typeof(EMOFDAOrderSettings).GetProperty(mapping.Key),
                        row, typeof(CompanyOfdasettings).GetProperty(mapping.Value));
                    _context.Entry(row).Property(mapping.Value).IsModified = true;
                }
            }
            else
            {
                // First save for this company+vendor: insert the full set.
                var row = new CompanyOfdasettings
                {
                    CompanyId = settings.ProjectEndUserID,
                    VendorId = settings.VendorID
                };
                // A new row gets only the CompanyDefaultColumns values. Its load-only columns stay
                // at their defaults until set elsewhere.
                foreach (var mapping in CompanyDefaultColumns)
                {
                    CopyValue(settings, typeof(EMOFDAOrderSettings).GetProperty(mapping.Key),
                        row, typeof(CompanyOfdasettings).GetProperty(mapping.Value));
                }
                _context.CompanyOfdasettings.Add(row);
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// The Ixrelin cost detail's Salesperson(s) dropdown items: the project's sales people,
        /// with the project's Ixrelin PIN (falling back to the division PIN) and the Ixrelin
        /// credit override (falling back to the synced sales credit).
        /// </summary>
        public async Task<List<EMIxrelinSalesCredit>> GetIxrelinSalesCreditsAsync(int projectId)
        {
            // The query is materialized first, and the PIN and credit fallbacks are applied in
            // memory on the loaded values.
            var rows = await _context.ProjectSalesPeople
                .AsNoTracking()
                .Where(ps => ps.ProjectId == projectId)
                .Select(ps => new
                {
                    ps.ProjectSalespersonId,
                    Salesperson = ps.Salesperson,
                    ps.IxrelinPin,
                    ps.IxrelinCredit,
                    ps.SalesCredit,
                    DivisionPin = _context.DropDownListItems
                        .Where(s => s.ParentList.DropDownListText == "Salespeople" && s.DropDownListItemText.Trim() == ps.Salesperson.Trim()
                            && s.CorporateDivisionDropDown.Division.Trim() == ps.Division.Trim())
                        .Select(s => s.CorporateDivisionDropDown.IxrelinPin).FirstOrDefault()
                })
                .ToListAsync();

            return rows
                .Select(r => new EMIxrelinSalesCredit
                {
                    ProjectSalespersonID = r.ProjectSalespersonId,
                    Salesperson = r.Salesperson?.TrimEnd(),
                    IxrelinPIN = r.IxrelinPin ?? r.DivisionPin,
                    SalesCredit = r.IxrelinCredit ?? r.SalesCredit
                })
                .ToList();
        }

        /// <summary>
        /// Stores the Ixrelin detail's Salesperson PIN: a blank pin clears the stored Ixrelin PIN (NULL).
        /// </summary>
        public async Task SaveIxrelinPinAsync(int projectSalespersonId, string pin)
        {
            // Blank or whitespace-only input is stored as NULL, so the list falls back to the
            // division PIN. Other input is stored trimmed.
            var row = new ProjectSalesPeople
            {
                ProjectSalespersonId = projectSalespersonId,
                IxrelinPin = string.IsNullOrWhiteSpace(pin) ? null : pin.Trim()
            };
            _context.ProjectSalesPeople.Attach(row);
            // Only IxrelinPin is written; the stub's other default values are never sent. A
            // missing ProjectSalespersonId makes SaveChanges raise a concurrency exception.
            _context.Entry(row).Property(s => s.IxrelinPin).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Stores the Ixrelin detail's Salesperson credit; a null credit clears the
        /// per-salesperson override.
        /// </summary>
        public async Task SaveIxrelinCreditAsync(int projectSalespersonId, double? credit)
        {
            // Saving null clears the override, so GetIxrelinSalesCreditsAsync falls back to the
            // synced SalesCredit.
            var row = new ProjectSalesPeople
            {
                ProjectSalespersonId = projectSalespersonId,
                IxrelinCredit = credit
            };
            _context.ProjectSalesPeople.Attach(row);
            // Only IxrelinCredit is marked, so the stub's other empty fields don't overwrite the
            // row.
            _context.Entry(row).Property(s => s.IxrelinCredit).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>The vendor's OFDA bill types.</summary>
        public async Task<List<EMOFDACode>> GetBillTypesAsync(int vendorId)
        {
            // Codes and names are trimmed in SQL, so padded CHAR values come back without their
            // padding. No ordering is applied, so the list order is whatever the database returns.
            return await _context.OfdabillTypes
                .AsNoTracking()
                .Where(t => t.VendorId == vendorId)
                .Select(t => new EMOFDACode
                {
                    Code = t.OfdabillType.Trim(),
                    Name = t.OfdabilltypeName.Trim()
                })
                .ToListAsync();
        }

        /// <summary>The vendor's OFDA transaction types.</summary>
        public async Task<List<EMOFDACode>> GetTransactionTypesAsync(int vendorId)
        {
            return await _context.OfdatransactionTypes
                .AsNoTracking()
                .Where(t => t.VendorId == vendorId)
                .Select(t => new EMOFDACode
                {
                    Code = t.OfdatransactionCode.Trim(),
                    Name = t.OfdatransactionCodeName.Trim()
                })
                .ToListAsync();
        }

        /// <summary>The vendor's OFDA order types.</summary>
        public async Task<List<EMOFDACode>> GetOrderTypesAsync(int vendorId)
        {
            return await _context.OfdaorderTypes
                .AsNoTracking()
                .Where(t => t.VendorId == vendorId)
                .Select(t => new EMOFDACode
                {
                    Code = t.OfdaorderType.Trim(),
                    Name = t.OfdaorderTypeName.Trim()
                })
                .ToListAsync();
        }

        /// <summary>
        /// Copies one setting value between the DTO and the entity, translating the handful of
        /// types that differ between them: bool ↔ nullable SQL SMALLINT and nullable bool ↔
        /// nullable SQL SMALLINT. String settings are copied space-trimmed.
        /// </summary>
        private static void CopyValue(object source, System.Reflection.PropertyInfo from, object target, System.Reflection.PropertyInfo to)
        {
            var value = from.GetValue(source);
            // Every string value is trimmed in both directions, so padded CHAR values lose their
            // padding on load and are saved without trailing spaces.
            if (value is string text)
            {
                value = text.Trim();
            }

            if (from.PropertyType == typeof(bool) && Nullable.GetUnderlyingType(to.PropertyType) == typeof(short))
            {
                value = (short)((bool)value ? 1 : 0);
            }
            else if (from.PropertyType == typeof(bool?) && Nullable.GetUnderlyingType(to.PropertyType) == typeof(short))
            {
                // A null DTO value stays NULL.
                value = value == null ? (short?)null : (short)((bool)value ? 1 : 0);
            }
            else if (Nullable.GetUnderlyingType(from.PropertyType) == typeof(short) && to.PropertyType == typeof(bool))
            {
                // A short-to-bool copy counts only exactly 1 as true: NULL becomes false, and so
                // does any other number, so a stored 2 or -1 reads back as false. A save through
                // the bool branches then writes 0, not the original number.
                value = ((short?)value ?? 0) == 1;
            }
            else if (Nullable.GetUnderlyingType(from.PropertyType) == typeof(short) && to.PropertyType == typeof(bool?))
            {
                // Unlike the non-nullable branch above, this one keeps NULL as null rather than
                // folding it into false, so the panel can tell "never set" from "no".
                value = value == null ? (bool?)null : (short)value == 1;
            }

            // With no matching conversion, the value is assigned as is, so the two properties must
            // already have compatible types or SetValue throws at run time.
            to.SetValue(target, value);
        }
    }
}
