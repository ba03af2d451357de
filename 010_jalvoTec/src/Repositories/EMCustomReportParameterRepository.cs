using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Data access for CustomReportParameters, which are parameters that can be passed to a custom report.
    /// </summary>
    public class EMCustomReportParameterRepository
    {
        private readonly EMDataContext _context;

        public EMCustomReportParameterRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Get all the custom report parameters for the passed in custom report ID.
        /// </summary>
        /// <param name="customReportId">Custom report ID to get parameters for.</param>
        /// <returns>All the parameters for the report.</returns>
        public async Task<List<EMCustomReportParameter>> GetForReportAsync(int customReportId)
        {
            // Inner join on the creating user, so a parameter whose UserId has no matching user
            // row is left out of the result.
            var results = from crp in _context.CustomReportParameters
                          join u in _context.Users on crp.UserId equals u.UserId
                          where crp.CustomReportId == customReportId
                          select new { Parameter = crp, CreatedByName = u.LastName + ", " + u.FirstName };

            // The query runs synchronously on a pool thread; the caller awaits it without
            // blocking.
            var rows = await Task.Run(() => results.ToList());
            return rows.Select(row =>
            {
                var p = EMCustomReportParameter.ConvertBaseProperties(row.Parameter);
                if (p.CreatedBy != null)
                {
                    // The name is built as "Last, First"; the trim drops the spaces left when
                    // either part is blank.
                    p.CreatedBy.FullName = row.CreatedByName?.Trim();
                }
                return p;
            }).ToList();
        }

        /// <summary>
        /// Add a new custom report parameter.
        /// </summary>
        /// <param name="parameter">Parameter to add.</param>
        /// <returns>Populated instance of the new parameter.</returns>
        /// <exception cref="EMMissingRequiredFieldException">Thrown when the passed in parameter is null.</exception>
        public EMCustomReportParameter Add(EMCustomReportParameter parameter)
        {
            if (parameter == null)
            {
                throw new EMMissingRequiredFieldException("EMCustomReportParameterRepository - Add: The passed in parameter cannot be null.");
            }

            var entity = EMCustomReportParameter.ConvertBaseProperties(parameter);
            // The ID is reset to 0 so the database assigns a new key even if the caller passed a
            // copy of an existing parameter.
            entity.CustomReportParameterId = 0;
            entity.UserId = _context.CurrentUserID;
            // CreateDate is cleared so the stored value comes from the database side rather than
            // the caller.
            entity.CreateDate = null;
            _context.CustomReportParameters.Add(entity);
            _context.SaveChanges();

            // The entity is detached so a later Save or Delete that attaches a new stub with the
            // same key does not conflict with a tracked instance.
            _context.Entry(entity).State = EntityState.Detached;
            parameter.ID = entity.CustomReportParameterId;
            parameter.CreateDate = entity.CreateDate;
            parameter.CreatedBy = new EMUser { ID = _context.CurrentUserID };

            return parameter;
        }

        /// <summary>
        /// Save values from the passed in parameter into the corresponding entity with the matching ID.
        /// </summary>
        /// <param name="parameter">Custom report parameter to save values for.</param>
        /// <exception cref="EMMissingRequiredFieldException">Thrown when the passed in parameter is null.</exception>
        public void Save(EMCustomReportParameter parameter)
        {
            if (parameter == null)
            {
                throw new EMMissingRequiredFieldException("EMCustomReportParameterRepository - Save: The passed in parameter cannot be null.");
            }

            // A stub with only the key is attached and the listed columns are flagged, so the
            // update writes just those four columns without reading the row first.
            var entity = new CustomReportParameters { CustomReportParameterId = parameter.ID };
            _context.CustomReportParameters.Attach(entity);
            entity.ParameterName = parameter.ParameterName;
            entity.ParameterPrompt = parameter.ParameterPrompt;
            entity.ParameterDataType = parameter.ParameterDataType;
            // A null drop-down list is stored as an empty string.
            entity.DropDownList = parameter.DropDownList ?? string.Empty;

            var entry = _context.Entry(entity);
            string[] modified = { "ParameterName", "ParameterPrompt", "ParameterDataType", "DropDownList" };
            foreach (string prop in modified)
            {
                entry.Property(prop).IsModified = true;
            }
            _context.SaveChanges();

            entry.State = EntityState.Detached;
        }

        /// <summary>
        /// Delete the passed in parameters. To delete a single parameter just pass in a collection with a single item.
        /// </summary>
        /// <param name="parameters">Parameters to delete.</param>
        public void Delete(IEnumerable<EMCustomReportParameter> parameters)
        {
            // Key-only stubs are removed without loading the rows; a parameter that is already
            // tracked by this context will make the attach fail.
            _context.CustomReportParameters.RemoveRange(
                parameters.Select(p => new CustomReportParameters { CustomReportParameterId = p.ID }).ToList()
            );
            _context.SaveChanges();
        }
    }
}
