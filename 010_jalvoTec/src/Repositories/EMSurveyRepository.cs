/*
 * Reads and writes marketing survey data through an Entity Framework Core context: survey
 * definitions (names, questions, answers) and per-project survey copies with their answer rows.
 * Project reads start from the project's type, map it to survey ids, and create any missing
 * per-project copy rows. The first read of a copy's items either claims unlinked answer rows or
 * seeds new ones from the definition's answers. Adding, resetting and item reads all share
 * SeedProjectSurveyAsync, which needs a saved ProjectSurveys row because it copies that row's
 * generated id onto each new answer row. Each method that changes data saves it before returning.
 */
using Microsoft.EntityFrameworkCore;
using System.Security.Principal;
using static jalvoTec.BusinessObjects.EMDropDownList;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository over a single EMDataContext; survey definitions live in SurveyNames,
    /// MarketingQuestions and MarketingAnswers, while project copies live in ProjectSurveys with
    /// their answer rows in ProjectMarketing, linked by ProjectSurveyId.
    /// </summary>
    public class EMSurveyRepository : IEMSurveyRepository
    {
        /// <summary>
        /// Shared by every method, so entities returned by FindAsync stay tracked and later
        /// property edits are written by the next SaveChangesAsync on this same context.
        /// </summary>
        private EMDataContext _context;

        public EMSurveyRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Resolves a project's project-type (DropDownListId 4 item) to the set of survey
        /// ids configured as "Project Surveys", via ProjectSurveyJoin.
        /// </summary>
        public async Task<List<int>> GetProjectTypeSurveyIdsAsync(int projectId)
        {
            var projectType = await _context.Projects
                .Where(p => p.ProjectId == projectId)
                .Select(p => p.ProjectType.Trim())
                .FirstOrDefaultAsync();

            // FirstOrDefaultAsync yields null when no project has this id, so this single check
            // returns an empty list both for a missing project and for a blank project type.
            if (string.IsNullOrEmpty(projectType))
                return new List<int>();

            // DropDownListId 4 = "Project Types" lookup list. Match against a trimmed value.
            return await _context.DropDownListItems
                .Where(d => d.DropDownListId == 4
                            && d.DropDownListItemText.Trim() == projectType)
                .Join(_context.ProjectSurveyJoin,
                    d => d.DropDownListItemId,
                    psj => psj.DropDownListItemId,
                    (d, psj) => psj.SurveyId)
                .Distinct()
                .ToListAsync();
        }

        /// <summary>
        /// Get ProjectSurveys for a project.
        /// Seed project-type defaults from ProjectSurveyJoin so existing jobs get a
        /// copy immediately.
        /// If actionItem is set, restrict to surveys linked through MilestoneSurveyJoin
        /// to the action item with that text.
        /// </summary>
        public async Task<List<BusinessObjects.EMProjectSurvey>> GetProjectSurveysAsync(int projectId, string? actionItem = null)
        {
            // Starts from the project-type survey set, so a survey not configured for the
            // project's type is never returned here, even when an action item links it.
            var surveyIds = await GetProjectTypeSurveyIdsAsync(projectId);

            if (!string.IsNullOrWhiteSpace(actionItem))
            {
                var actionItemText = actionItem.Trim();
                // Action item text is matched after trimming both sides, so "Install " and
                // "Install" select the same MilestoneSurveyJoin rows.
                var allowedSurveyIds = await _context.MilestoneSurveyJoin
                    .Where(m => m.ActionItem.DropDownListItemText.Trim() == actionItemText)
                    .Select(m => m.SurveyId)
                    .ToListAsync();
                // Narrows to surveys that are both configured for the project type and linked to
                // the action item; for example, type surveys {3, 5, 7} and action-item surveys {5,
                // 9} leave only {5}.
                surveyIds = surveyIds.Intersect(allowedSurveyIds).ToList();
            }

            // An empty set returns early, which also skips creating copy rows.
            if (surveyIds.Count == 0)
                return new List<BusinessObjects.EMProjectSurvey>();

            // Must run before the read below so that a survey configured for the type but never
            // opened on this project still appears in the result.
            await CreateMissingProjectSurveysAsync(projectId, surveyIds);

            // AsNoTracking keeps these read-only results out of the context; the order is survey
            // priority, then copy SortOrder, then id, so several copies of one survey stay grouped
            // and in a stable order.
            var projectSurveys = await _context.ProjectSurveys
                .AsNoTracking()
                .Include(ps => ps.Survey)
                .Where(ps => ps.ProjectId == projectId && surveyIds.Contains(ps.SurveyId))
                .OrderBy(ps => ps.Survey.Priority)
                .ThenBy(ps => ps.SortOrder)
                .ThenBy(ps => ps.ProjectSurveyId)
                .ToListAsync();

            return projectSurveys.Select(ps =>
            {
                var item = BusinessObjects.EMProjectSurvey.ConvertBaseProperties(ps);
                return item;
            }).ToList();
        }

        /// <summary>
        /// Creates one ProjectSurveys row for each requested survey id that has no copy on the
        /// project yet, then links any existing unlinked ProjectMarketing rows for those surveys to
        /// the new copies.
        /// </summary>
        private async Task CreateMissingProjectSurveysAsync(int projectId, List<int> surveyIds)
        {
            // Except removes the ids that already have at least one copy; for example, requested
            // {3, 5} with a stored copy for 5 leaves {3}.
            var missingSurveyIds = surveyIds.Except(
                await _context.ProjectSurveys
                    .Where(ps => ps.ProjectId == projectId && surveyIds.Contains(ps.SurveyId))
                    .Select(ps => ps.SurveyId)
                    .ToListAsync()).ToList();

            if (missingSurveyIds.Count == 0)
                return;

            // Resolve survey names first.
            var missingSurveys = await _context.SurveyNames
                .Where(s => missingSurveyIds.Contains(s.SurveyId))
                .Select(s => new ProjectSurveys
                {
                    ProjectId = projectId,
                    SurveyId = s.SurveyId,
                    Name = s.DisplayName.Trim(),
                    SortOrder = 1
                })
                .ToListAsync();

            // A survey id with no SurveyNames row produces no copy, so this list can be shorter
            // than the missing ids and may be empty.
            if (missingSurveys.Count == 0)
                return;

            // Saving here is required before the dictionary below, because the generated
            // ProjectSurveyId values are only filled in on the tracked entities after
            // SaveChangesAsync.
            _context.ProjectSurveys.AddRange(missingSurveys);
            await _context.SaveChangesAsync();

            // Build a dictionary of surveyId→projectSurveyId for the newly created rows.
            var createdSurveyIds = missingSurveys.Select(ps => ps.SurveyId).ToList();
            // Each SurveyId appears once because the rows come from SurveyNames filtered by
            // distinct ids, so ToDictionary cannot hit a duplicate key.
            var projectSurveyIdsBySurveyId = missingSurveys.ToDictionary(ps => ps.SurveyId, ps => ps.ProjectSurveyId);

            // Claim only ProjectMarketing rows that are unclaimed (ProjectSurveyId == null)
            // and whose SurveyId maps to one of the newly created ProjectSurveys rows, so
            // rows belonging to a survey that already has its own ProjectSurveys row are
            // left alone.
            var marketingRows = await _context.ProjectMarketing
                .Where(m => m.ProjectId == projectId
                            && m.ProjectSurveyId == null
                            && m.SurveyId != null
                            && createdSurveyIds.Contains(m.SurveyId!.Value))
                .ToListAsync();

            // Every row found here has a SurveyId drawn from createdSurveyIds, so the dictionary
            // lookup always finds a key.
            if (marketingRows.Count > 0)
            {
                foreach (var row in marketingRows)
                    row.ProjectSurveyId = projectSurveyIdsBySurveyId[row.SurveyId!.Value];
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Returns every question for a project survey instance.
        /// On first load (if no ProjectMarketing rows are linked to this ProjectSurveyId)
        /// it seeds the rows from the survey definition.
        /// </summary>
        public async Task<BusinessObjects.EMProjectSurveyItem[]> GetProjectSurveyItemsAsync(int projectSurveyId)
        {
            // Returns an empty array when the copy does not exist, without creating anything.
            var projectSurvey = await _context.ProjectSurveys.FindAsync(projectSurveyId);
            if (projectSurvey == null) return Array.Empty<BusinessObjects.EMProjectSurveyItem>();

            // This branch runs only when no answer rows are linked to this copy yet, for example
            // the first time a copy created by CreateMissingProjectSurveysAsync is opened.
            if (!await _context.ProjectMarketing.AnyAsync(m => m.ProjectSurveyId == projectSurveyId))
            {
                // Copy-on-create rows should have projectSurveyId already set.
                // Protect against older/default rows that were seeded without a job ProjectSurveyId.
                var claimed = false;
                // Lists all copies of the same survey on the project in display order, so that
                // only the first copy may claim the unlinked rows.
                var projectSurveyIdsForSurvey = _context.ProjectSurveys
                    .Where(ps => ps.ProjectId == projectSurvey.ProjectId && ps.SurveyId == projectSurvey.SurveyId)
                    .OrderBy(ps => ps.SortOrder)
                    .ThenBy(ps => ps.ProjectSurveyId)
                    .Select(ps => ps.ProjectSurveyId);

                // FirstAsync cannot find an empty sequence here, because the copy loaded above
                // matches its own filter.
                if (await projectSurveyIdsForSurvey.FirstAsync() == projectSurveyId)
                {
                    // Collects the project's unlinked answer rows for this survey so they can be
                    // attached to this copy instead of being duplicated by seeding.
                    var claimRows = await _context.ProjectMarketing
                        .Where(m => m.ProjectId == projectSurvey.ProjectId
                                    && m.SurveyId == projectSurvey.SurveyId
                                    && m.ProjectSurveyId == null)
                        .ToListAsync();

                    if (claimRows.Count > 0)
                    {
                        foreach (var row in claimRows)
                            row.ProjectSurveyId = projectSurveyId;
                        await _context.SaveChangesAsync();
                        claimed = true;
                    }
                }

                // A later copy, or a first copy with nothing to claim, gets fresh rows from the
                // survey definition.
                if (!claimed)
                    await SeedProjectSurveyAsync(projectSurvey);
            }

            // Reads back whatever is now linked to this copy, whether it was claimed, seeded or
            // already present.
            return await _context.ProjectMarketing
                .Where(m => m.ProjectSurveyId == projectSurveyId)
                .Select(m => BusinessObjects.EMProjectSurveyItem.ConvertBaseProperties(m))
                .ToArrayAsync();
        }

        /// <summary>
        /// Adds another copy of a survey to a project, seeds its answer rows, and returns it with
        /// the Survey navigation loaded.
        /// </summary>
        public async Task<BusinessObjects.EMProjectSurvey> AddProjectSurveyAsync(int projectId, int surveyId, string name)
        {
            // The int? cast makes MaxAsync return null rather than throw when there are no copies;
            // existing sort orders 1 and 2 give 3, and no copies give 1.
            var nextSortOrder = await _context.ProjectSurveys
                .Where(ps => ps.ProjectId == projectId && ps.SurveyId == surveyId)
                .MaxAsync(ps => (int?)ps.SortOrder);

            var projectSurvey = new ProjectSurveys
            {
                ProjectId = projectId,
                SurveyId = surveyId,
                Name = name.Trim(),
                SortOrder = (nextSortOrder ?? 0) + 1
            };

            // The copy is saved first so that its generated ProjectSurveyId exists before
            // SeedProjectSurveyAsync stamps it onto the new answer rows.
            _context.ProjectSurveys.Add(projectSurvey);
            await _context.SaveChangesAsync();
            await SeedProjectSurveyAsync(projectSurvey);

            // Loads the Survey reference explicitly, because the new entity was created without it
            // and the conversion below reads from it.
            await _context.Entry(projectSurvey).Reference(ps => ps.Survey).LoadAsync();

            return BusinessObjects.EMProjectSurvey.ConvertBaseProperties(projectSurvey);
        }

        /// <summary>
        /// Does nothing when the copy does not exist; otherwise stores the trimmed name.
        /// </summary>
        public async Task RenameProjectSurveyAsync(int projectSurveyId, string name)
        {
            var projectSurvey = await _context.ProjectSurveys.FindAsync(projectSurveyId);
            if (projectSurvey == null) return;

            projectSurvey.Name = name.Trim();
            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Removes one copy and all of its answer rows in a single save, but refuses to remove the
        /// last copy of a survey on a project.
        /// </summary>
        public async Task DeleteProjectSurveyAsync(int projectSurveyId)
        {
            var projectSurvey = await _context.ProjectSurveys.FindAsync(projectSurveyId);
            if (projectSurvey == null) return;

            // The count includes the copy being deleted, so a value of 1 means it is the only one.
            var otherCopyCount = await _context.ProjectSurveys.CountAsync(ps =>
                ps.ProjectId == projectSurvey.ProjectId && ps.SurveyId == projectSurvey.SurveyId);
            if (otherCopyCount <= 1)
                throw new InvalidOperationException("The only copy of a survey on a project cannot be deleted.");

            // Answer rows are loaded and removed explicitly so they are deleted in the same
            // SaveChangesAsync as the copy.
            var childRows = await _context.ProjectMarketing
                .Where(m => m.ProjectSurveyId == projectSurveyId)
                .ToListAsync();
            _context.ProjectMarketing.RemoveRange(childRows);
            _context.ProjectSurveys.Remove(projectSurvey);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Replaces a copy's answer rows with a fresh set from the survey definition; a missing
        /// copy is ignored.
        /// </summary>
        public async Task ResetProjectSurveyAsync(int projectSurveyId)
        {
            var projectSurvey = await _context.ProjectSurveys.FindAsync(projectSurveyId);
            if (projectSurvey == null) return;

            var existing = await _context.ProjectMarketing
                .Where(m => m.ProjectSurveyId == projectSurveyId)
                .ToListAsync();
            // The delete is saved before reseeding, so the copy has no answer rows in between the
            // two saves.
            _context.ProjectMarketing.RemoveRange(existing);
            await _context.SaveChangesAsync();

            await SeedProjectSurveyAsync(projectSurvey);
        }

        /// <summary>
        /// Writes one ProjectMarketing row per definition answer, not per question, so each
        /// question's text is repeated on all of its answer rows and a question with no answers
        /// gets none.
        /// </summary>
        private async Task SeedProjectSurveyAsync(ProjectSurveys projectSurvey)
        {
            // Question priority and answer priority are both kept, becoming QuestionSort and
            // AnswerSort, so the seeded rows can be ordered by question and then by answer.
            var rows = await _context.MarketingAnswers
                .Where(a => a.Question.SurveyId == projectSurvey.SurveyId)
                .Select(a => new
                {
                    Question = a.Question.MarketingQuestion,
                    Answer = a.MarketingAnswer,
                    a.Priority,
                    a.IsFillIn,
                    QuestionPriority = a.Question.Priority,
                })
                .ToListAsync();

            // IsFillIn null becomes 0 and then false; any non-zero value converts to true.
            _context.ProjectMarketing.AddRange(rows.Select(a => new ProjectMarketing
            {
                ProjectId = projectSurvey.ProjectId,
                SurveyId = projectSurvey.SurveyId,
                ProjectSurveyId = projectSurvey.ProjectSurveyId,
                Question = a.Question?.Trim(),
                Answer = a.Answer?.Trim(),
                Type = string.Empty,
                QuestionSort = a.QuestionPriority,
                AnswerSort = a.Priority,
                IsFillIn = Convert.ToBoolean(a.IsFillIn ?? 0),
            }));

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Gets the existing survey definitions and returns them as a list
        /// of EMSurvey objects.
        /// </summary>
        public async Task<List<BusinessObjects.EMSurvey>> GetAllSurveysAsync()
        {
            // Returns survey headers only; PrintOnReports null is reported as false.
            var surveys = await _context.SurveyNames.AsNoTracking()
                .Select(s => new BusinessObjects.EMSurvey
                {
                    ID = s.SurveyId,
                    DisplayName = s.DisplayName.Trim(),
                    PrintOnReports = s.PrintOnReports ?? false,
                })
                .ToListAsync();

            return surveys;
        }

        /// <summary>
        /// Updates only an answer row that already exists, matched by entity.ID; when none matches
        /// nothing is saved, and the passed object is returned unchanged in either case.
        /// </summary>
        public async Task<BusinessObjects.EMProjectSurveyItem> SaveAsync(BusinessObjects.EMProjectSurveyItem entity)
        {
            var existing = await _context.ProjectMarketing.FindAsync(entity.ID);
            if (existing != null)
            {
                existing.Yes = entity.Answer;
                existing.Answer = entity.Question;
                await _context.SaveChangesAsync();
            }
            return entity;
        }

        /// <summary>
        /// Gets all marketing surveys and their questions/answers as lightweight EMSurvey objects.
        /// </summary>
        public async Task<List<BusinessObjects.EMSurvey>> GetAllSurveysWithQuestionsAsync()
        {
            // Builds the whole definition tree in one query; answers map IsFillIn and Enabled to
            // true only when the stored value is exactly 1, so null or any other number gives
            // false.
            var surveys = await _context.SurveyNames
                .Select(s => new BusinessObjects.EMSurvey
                {
                    ID = s.SurveyId,
                    DisplayName = s.DisplayName.Trim(),
                    Questions = s.Questions.Select(q => new BusinessObjects.EMSurveyQuestion
                    {
                        ID = q.MarketingQuestionId,
                        Question = q.MarketingQuestion.Trim(),
                        Priority = q.Priority,
                        Type = q.Type.Trim(),
                        SurveyId = q.SurveyId,
                        Answers = q.Answers.Select(a => new BusinessObjects.EMSurveyAnswer
                        {
                            ID = a.MarketingAnswerId,
                            Answer = a.MarketingAnswer.Trim(),
                            Priority = a.Priority,
                            IsFillIn = ((int?)a.IsFillIn == 1) ? true : false,
                            Type = a.Type.Trim(),
                            QuestionID = a.MarketingQuestionId,
                            Enabled = a.Enabled == 1 ? true : false
                        }).ToList()
                    }).ToList()
                }).ToListAsync();

            return surveys;
        }

        /// <summary>
        /// The question is saved before its id is read, because MarketingQuestionId is generated by
        /// the database; the id is then copied back onto the passed object.
        /// </summary>
        public async Task<BusinessObjects.EMSurveyQuestion> AddNewQuestionToSurveyAsync(BusinessObjects.EMSurveyQuestion question)
        {
            var newQuestion = new MarketingQuestions
            {
                MarketingQuestion = question.Question.Trim(),
                Priority = question.Priority,
                Type = question.Type.Trim(),
                SurveyId = question.SurveyId
            };
            _context.MarketingQuestions.Add(newQuestion);
            await _context.SaveChangesAsync();
            question.ID = newQuestion.MarketingQuestionId;
            return question;
        }

        /// <summary>
        /// Updates a question definition and, when its text changes, also rewrites that text on
        /// project answer rows that were copied from it.
        /// </summary>
        public async Task<BusinessObjects.EMSurveyQuestion> SaveQuestionAsync(BusinessObjects.EMSurveyQuestion question)
        {
            var existingQuestion = await _context.MarketingQuestions.FindAsync(question.ID);
            if (existingQuestion != null)
            {
                // The old text is kept untrimmed because project rows are matched on the exact
                // stored value, not on a trimmed one.
                var oldText = existingQuestion.MarketingQuestion;
                var newText = question.Question.Trim();

                // A change in whitespace alone leaves the project rows untouched.
                if (oldText.Trim() != newText)
                {
                    // Only ids are loaded, so the matching project rows are never fully read.
                    var projectMarketingIds = await _context.ProjectMarketing
                        .Where(m => m.SurveyId == existingQuestion.SurveyId
                                    && m.Question == oldText)
                        .Select(m => m.ProjectMarketingId)
                        .ToListAsync();

                    foreach (var id in projectMarketingIds)
                    {
                        // Attaching a key-only stub and marking just Question as modified turns
                        // into an UPDATE of that single column for each row when the context is
                        // saved.
                        var stub = new ProjectMarketing { ProjectMarketingId = id };
                        _context.ProjectMarketing.Attach(stub);
                        stub.Question = newText;
                        _context.Entry(stub).Property(x => x.Question).IsModified = true;
                    }
                }

                existingQuestion.MarketingQuestion = newText;
                existingQuestion.Priority = question.Priority;
                existingQuestion.Type = question.Type.Trim();
                existingQuestion.SurveyId = question.SurveyId;
                // Writes the question edit and all project row text updates in one
                // SaveChangesAsync.
                await _context.SaveChangesAsync();
            }
            return question;
        }

        /// <summary>
        /// IsFillIn is stored as 1 only when it is true, so false and null both store 0; the
        /// generated answer id is copied back after saving.
        /// </summary>
        public async Task<BusinessObjects.EMSurveyAnswer> AddNewAnswerToQuestionAsync(BusinessObjects.EMSurveyAnswer answer)
        {
            var newAnswer = new MarketingAnswers
            {
                MarketingAnswer = answer.Answer.Trim(),
                Priority = answer.Priority,
                Type = answer.Type.Trim(),
                IsFillIn = (short)(answer.IsFillIn == true ? 1 : 0),
                MarketingQuestionId = answer.QuestionID
            };
            _context.MarketingAnswers.Add(newAnswer);
            await _context.SaveChangesAsync();
            answer.ID = newAnswer.MarketingAnswerId;
            return answer;
        }

        /// <summary>
        /// Updates an answer definition found by id, including moving it to another question
        /// through QuestionID; project answer rows are not changed.
        /// </summary>
        public async Task<BusinessObjects.EMSurveyAnswer> SaveAnswerAsync(BusinessObjects.EMSurveyAnswer answer)
        {
            var existingAnswer = await _context.MarketingAnswers.FindAsync(answer.ID);
            if (existingAnswer != null)
            {
                existingAnswer.MarketingAnswer = answer.Answer.Trim();
                existingAnswer.Priority = answer.Priority;
                existingAnswer.Type = answer.Type.Trim();
                existingAnswer.IsFillIn = (short)(answer.IsFillIn == true ? 1 : 0);
                existingAnswer.MarketingQuestionId = answer.QuestionID;
                await _context.SaveChangesAsync();
            }
            return answer;
        }

        /// <summary>
        /// Removes a survey definition together with its questions and their answers in one save; a
        /// missing id does nothing.
        /// </summary>
        public async Task DeleteSurveyAsync(int surveyId)
        {
            var survey = await _context.SurveyNames.FindAsync(surveyId);
            if (survey != null)
            {
                // Load the questions first, then filter answers by their scalar IDs.
                var questions = await _context.MarketingQuestions
                    .Where(q => q.SurveyId == surveyId)
                    .ToListAsync();

                // When there are no questions, the answer query is skipped and only the survey row
                // is removed.
                if (questions.Any())
                {
                    // A HashSet of question ids is enough to filter answers by key, so no
                    // navigation properties are needed.
                    var qIds = questions.Select(q => q.MarketingQuestionId).ToHashSet();
                    var answers = await _context.MarketingAnswers
                        .Where(q => qIds.Contains(q.MarketingQuestionId))
                        .ToListAsync();
                    _context.MarketingAnswers.RemoveRange(answers);
                    _context.MarketingQuestions.RemoveRange(questions);
                }

                // Answers, questions and the survey are all pending until this single save, so
                // they are deleted together.
                _context.SurveyNames.Remove(survey);
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Deletes a question and its child answers by question ID.
        /// </summary>
        public async Task DeleteQuestionAsync(int questionId)
        {
            // Removes a question, its answer definitions, and the project answer rows copied from
            // it, all in one save.
            var question = await _context.MarketingQuestions.FindAsync(questionId);
            if (question != null)
            {
                var answers = await _context.MarketingAnswers
                    .Where(a => a.MarketingQuestionId == questionId)
                    .ToListAsync();
                _context.MarketingAnswers.RemoveRange(answers);

                // Project rows are matched by survey and exact question text, the same rule
                // SaveQuestionAsync uses when it renames them.
                var projectMarketingIds = await _context.ProjectMarketing
                    .Where(m => m.SurveyId == question.SurveyId
                                && m.Question == question.MarketingQuestion)
                    .Select(m => m.ProjectMarketingId)
                    .ToListAsync();

                foreach (var id in projectMarketingIds)
                {
                    // Key-only stubs let the rows be deleted without loading their data.
                    var stub = new ProjectMarketing { ProjectMarketingId = id };
                    _context.ProjectMarketing.Attach(stub);
                    _context.ProjectMarketing.Remove(stub);
                }

                _context.MarketingQuestions.Remove(question);
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Removes only the answer definition; a missing id does nothing.
        /// </summary>
        public async Task DeleteAnswerAsync(int answerId)
        {
            var answer = await _context.MarketingAnswers.FindAsync(answerId);
            if (answer != null)
            {
                _context.MarketingAnswers.Remove(answer);
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Returns the set of project-type DropDownList item IDs that have a
        /// ProjectSurveyJoin configuration to the given survey. Returns an empty
        /// set when the survey has no project-type configuration.
        /// </summary>
        public async Task<HashSet<int>> GetConfiguredProjTypesAsync(int surveyId)
        {
            // Distinct runs in the database and ToHashSet removes any repeats that remain, so each
            // project-type item id appears once.
            var ids = await _context.ProjectSurveyJoin
                .Where(p => p.SurveyId == surveyId)
                .Select(p => p.DropDownListItemId)
                .Distinct()
                .ToListAsync();
            return ids.ToHashSet();
        }

        /// <summary>
        /// Creates a survey definition and copies the generated id back onto the passed object;
        /// only space characters are stripped from SurveyName, so "Site Visit" becomes "SiteVisit",
        /// and WebEnabled stores 1 only when true.
        /// </summary>
        public async Task<BusinessObjects.EMSurvey> AddNewSurveyAsync(BusinessObjects.EMSurvey survey)
        {
            // SurveyName is derived from DisplayName by stripping spaces.
            var newSurvey = new SurveyNames
            {
                SurveyName = (survey.DisplayName ?? string.Empty).Replace(" ", ""),
                DisplayName = survey.DisplayName.Trim(),
                Description = survey.Description?.Trim(),
                WebEnabled = (short)(survey.WebEnabled == true ? 1 : 0),
                Priority = survey.Priority,
                PrintOnReports = survey.PrintOnReports
            };
            _context.SurveyNames.Add(newSurvey);
            await _context.SaveChangesAsync();
            survey.ID = newSurvey.SurveyId;
            return survey;
        }

        /// <summary>
        /// Applies the same field mapping as AddNewSurveyAsync to an existing survey; when the id
        /// is not found nothing is saved and the input is returned unchanged.
        /// </summary>
        public async Task<BusinessObjects.EMSurvey> SaveSurveyAsync(BusinessObjects.EMSurvey survey)
        {
            var existingSurvey = await _context.SurveyNames.FindAsync(survey.ID);
            if (existingSurvey != null)
            {
                // SurveyName is rebuilt from the new display name on each save, so renaming a
                // survey also changes its SurveyName.
                existingSurvey.SurveyName = (survey.DisplayName ?? string.Empty).Replace(" ", "");
                existingSurvey.DisplayName = survey.DisplayName.Trim();
                existingSurvey.Description = survey.Description?.Trim();
                existingSurvey.WebEnabled = (short)(survey.WebEnabled == true ? 1 : 0);
                existingSurvey.Priority = survey.Priority;
                existingSurvey.PrintOnReports = survey.PrintOnReports;
                await _context.SaveChangesAsync();
            }
            return survey;
        }
    }
}
