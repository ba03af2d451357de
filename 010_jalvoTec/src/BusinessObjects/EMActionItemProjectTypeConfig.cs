using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Per-project-type configuration of prerequisite and completion-task action item IDs.
    /// </summary>
    public class EMActionItemProjectTypeConfig
    {
        /// <summary>
        /// Key used in ProjectTypeKey and in matching against the standard set.
        /// </summary>
        public int ProjectTypeID { get; set; }
        public string? ProjectTypeName { get; set; }
        /// <summary>
        /// Unavailable types are ignored by the counts, by equivalence and by the standard set
        /// logic.
        /// </summary>
        public bool Available { get; set; }
        /// <summary>
        /// Order and duplicates do not matter when comparing against the standard set.
        /// </summary>
        public List<int> PreReqIDs { get; set; } = new List<int>();
        public List<int> CompletionTaskIDs { get; set; } = new List<int>();
        /// <summary>Whether this type's prereqs/completion tasks deviate from the standard set. Set by EMActionItemConfig.DetectStandardSet.</summary>
        public bool IsCustom { get; set; }

        // Deep-copies the ID lists.
        public EMActionItemProjectTypeConfig Clone() => new EMActionItemProjectTypeConfig
        {
            ProjectTypeID = ProjectTypeID,
            ProjectTypeName = ProjectTypeName,
            Available = Available,
            IsCustom = IsCustom,
            PreReqIDs = PreReqIDs.ToList(),
            CompletionTaskIDs = CompletionTaskIDs.ToList()
        };
    }
}
