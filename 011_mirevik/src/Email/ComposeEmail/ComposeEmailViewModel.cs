/*
 * Backs an email compose window. When it receives a ComposeEmailFormArgs parameter, it starts
 * concurrent loads of sender accounts, recipients, templates, signatures and document types. The
 * user then builds To, Cc and Bcc lists of (kind, id, email) tokens and attaches local files or
 * stored documents. Sending expands group tokens into member addresses from the database, builds a
 * message through OutlookEmailService and sends it with a Microsoft Graph client, either once or
 * once per To address. Successful sends can be stored as .eml documents under a chosen parent
 * record. Property-change handlers save settings, reload dependent lists and refresh both send
 * commands, whose availability CanSend decides.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Controls.Dialogs;
using jalvoTec.Enums;
using jalvoTec.Services.Graph;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Graph;
using Microsoft.Graph.Models;
using Microsoft.Identity.Client;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;

#nullable disable
namespace mirevik.Email.ComposeEmail
{
  /// <summary>
  /// A DevExpress POCO view model. Virtual properties get change notification and call the matching
  /// protected On...Changed method. Public methods are exposed as commands, gated by their Can...
  /// method when one exists. The protected constructor means instances come from the POCO-generated
  /// subclass rather than a direct new. Services are looked up through GetRequiredService.
  /// </summary>
  public class ComposeEmailViewModel : ISupportParameter
  {
    /// <summary>
    /// Raw recipient lists are kept apart from the merged Recipients list. Send searches the
    /// contact list to find the parent contact for each message when no parent id is selected.
    /// </summary>
    protected IReadOnlyList<EmailRecipientListItemDTO> _contactRecipients;
    protected IReadOnlyList<EmailRecipientListItemDTO> _userRecipients;
    /// <summary>
    /// Document types grouped by parent type. OnSelectedSaveToParentTypeChanged indexes this
    /// lookup, so it must be filled before SelectedSaveToParentType is set from the load.
    /// </summary>
    protected ILookup<DocumentParentType, DocumentTypeDropdownItemDTO> _allDocumentTypes;

    public virtual IReadOnlyList<SenderListItemDTO> Senders { get; protected set; }

    /// <summary>
    /// Contacts, users and both kinds of group, merged and sorted by name in LoadRecipients, plus
    /// manual addresses added later by AddManualEmail. Send finds the address of every
    /// single-recipient token in this list, so a selected token must keep its entry here.
    /// </summary>
    public virtual BindingList<EmailRecipientListItemDTO> Recipients { get; protected set; }

    public virtual IReadOnlyList<EmailTemplateListItemDTO> EmailTemplates { get; protected set; }

    public virtual IReadOnlyList<EmailSignatureListItemDTO> EmailSignatures { get; protected set; }

    /// <summary>
    /// The fixed set of six parent types offered for saving. A new array is built on each read.
    /// </summary>
    public IReadOnlyList<DocumentParentType> SaveToParentTypes
    {
      get
      {
        return (IReadOnlyList<DocumentParentType>)new DocumentParentType[6]
        {
          DocumentParentType.Contact,
          DocumentParentType.HelpDeskIncident,
          DocumentParentType.Project,
          DocumentParentType.ServiceAgreement,
          DocumentParentType.ServiceTicket,
          DocumentParentType.ServiceableItem
        };
      }
    }

    /// <summary>
    /// Candidate parent records for the current parent type. LoadSaveToParentsList replaces this
    /// list after each type change.
    /// </summary>
    public virtual IReadOnlyList<RecordListItemDTO> SaveToParentList { get; protected set; }

    public virtual IReadOnlyList<DocumentTypeDropdownItemDTO> SaveAsDocumentTypes { get; protected set; }

    /// <summary>
    /// Native window handle passed to the Graph account calls. OnParameterChanged sets it before
    /// any load starts.
    /// </summary>
    public virtual nint WindowHandle { get; set; }

    /// <summary>
    /// DependsOnProperties raises a WindowTitle change whenever Subject changes. Only a null
    /// subject shows the fallback text: after SendAndReset sets Subject to an empty string, the
    /// title is empty.
    /// </summary>
    [DependsOnProperties(new string[] {nameof (Subject)})]
    public string WindowTitle => this.Subject ?? "New Email";

    public virtual string Subject { get; set; }

    public virtual bool HighImportance { get; set; }

    /// <summary>
    /// When true, the parent type is forced to Contact and Send sends one message per To address.
    /// </summary>
    public virtual bool SendIndividualEmails { get; set; }

    public virtual int? SelectedEmailTemplateId { get; set; }

    public virtual int? SelectedEmailSignatureId { get; set; }

    /// <summary>
    /// Changing this reloads the document-type choices and the parent list, and clears
    /// SelectedSaveToParentId.
    /// </summary>
    public virtual DocumentParentType SelectedSaveToParentType { get; set; }

    /// <summary>
    /// Null means no parent record is chosen. CanSend requires a value while SaveToMirevik is on
    /// and the type is not Contact.
    /// </summary>
    public virtual int? SelectedSaveToParentId { get; set; }

    /// <summary>
    /// Stores the item text, not an id. It is passed unchanged as the DocumentType column of the
    /// saved email.
    /// </summary>
    public virtual string SelectedSaveAsDocumentType { get; set; }

    /// <summary>
    /// This flag and the other settings-backed flags start from AppSettings. Their change handlers
    /// write them back with SetAndSave.
    /// </summary>
    public virtual bool RibbonCollapsed { get; set; } = AppSettings.Get<bool>((Expression<Func<AppSettings, bool>>) (settings => settings.Email.ComposeEmailForm.RibbonCollapsed));

    /// <summary>
    /// Starts as the default address from settings. LoadSenderAccounts overwrites it when exactly
    /// one sender exists, or when none exist and an account is then added.
    /// </summary>
    public virtual string SelectedSender { get; set; } = AppSettings.Get<string>((Expression<Func<AppSettings, string>>) (settings => settings.Email.DefaultEmail));

    /// <summary>
    /// Tokens are (kind, id, email) tuples and list lookups compare all three parts. For example,
    /// one contact added under two different addresses gives two distinct tokens.
    /// </summary>
    public BindingList<(RecipientKind, int, string)> SelectedToRecipients { get; } = new BindingList<(RecipientKind, int, string)>();

    public BindingList<(RecipientKind, int, string)> SelectedCcRecipients { get; } = new BindingList<(RecipientKind, int, string)>();

    public BindingList<(RecipientKind, int, string)> SelectedBccRecipients { get; } = new BindingList<(RecipientKind, int, string)>();

    public virtual bool RequestReadReceipt { get; set; } = AppSettings.Get<bool>((Expression<Func<AppSettings, bool>>) (settings => settings.Email.ComposeEmailForm.RequestReadReceipt));

    public virtual bool SaveToMirevik { get; set; } = AppSettings.Get<bool>((Expression<Func<AppSettings, bool>>) (settings => settings.Email.ComposeEmailForm.SaveToMirevik));

    /// <summary>
    /// Attachments that are loading or ready. CanSend stays false until every one reports Ready.
    /// </summary>
    public BindingList<AttachmentViewModel> Attachments { get; } = new BindingList<AttachmentViewModel>();

    /// <summary>
    /// True while a send runs, so CanSend disables both send commands. Its change handler refreshes
    /// them.
    /// </summary>
    public virtual bool SendInProgress { get; protected set; } = false;

    /// <summary>
    /// Each service property calls GetRequiredService on every access, so a missing registration
    /// throws where the service is first used.
    /// </summary>
    private ICurrentWindowService CurrentWindow => this.GetRequiredService<ICurrentWindowService>();

    private IMessageBoxService MessageBox => this.GetRequiredService<IMessageBoxService>();

    private IOpenFileDialogService OpenFileDialog => this.GetRequiredService<IOpenFileDialogService>();

    private IExceptionSink ExceptionSink => this.GetRequiredService<IExceptionSink>();

    private ComposeEmailViewModel.IRichEditControlService RichEditControl => this.GetRequiredService<ComposeEmailViewModel.IRichEditControlService>();

    #nullable enable
    protected ComposeEmailViewModel()
    {
    }

    /// <summary>
    /// Fills Senders from the Graph accounts known to GraphService and picks a sender when the
    /// choice is unambiguous.
    /// </summary>
    public async Task LoadSenderAccounts()
    {
      try
      {
        // The token comes from this command's own CancellationTokenSource, so cancelling the
        // command cancels the address query. The same pattern is used by the other async loads.
        CancellationToken ct = this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.LoadSenderAccounts())).CancellationTokenSource.Token;
        IReadOnlyList<(string, string)> tuples = await GraphService.ListAddressesAsync(this.WindowHandle, ct);
        // An empty Item1 marks an individual mailbox; anything else marks a group. Sorting Type
        // descending puts "Individual" before "Group", then sorts addresses ascending. For
        // example, a group and a personal address list with the personal one first.
        this.Senders = (IReadOnlyList<SenderListItemDTO>) tuples.Select<(string, string), SenderListItemDTO>((Func<(string, string), SenderListItemDTO>) (x => new SenderListItemDTO(x.Item2, string.IsNullOrEmpty(x.Item1) ? "Individual" : "Group"))).OrderByDescending<SenderListItemDTO, string>((Func<SenderListItemDTO, string>) (dto => dto.Type)).ThenBy<SenderListItemDTO, string>((Func<SenderListItemDTO, string>) (dto => dto.Email)).ToArray<SenderListItemDTO>();
        // With no senders the add-account command runs at once. With exactly one sender it is
        // selected. With several, the default from settings stays selected.
        if (this.Senders.Count == 0)
          await this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.AddSenderAccount())).ExecuteAsync((object) null);
        else if (this.Senders.Count == 1)
          this.SelectedSender = this.Senders.Single<SenderListItemDTO>().Email;
      }
      catch (Exception ex)
      {
        // Errors go to the exception sink instead of propagating. A failed query therefore leaves
        // Senders as it was.
        this.ExceptionSink.Report(ex);
      }
    }

    /// <summary>
    /// Loads all recipient candidates, then turns the preset To, Cc and Bcc addresses from the args
    /// into tokens.
    /// </summary>
    public async Task LoadRecipients(ComposeEmailViewModel.ComposeEmailFormArgs args)
    {
      try
      {
        CancellationToken ct = this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.LoadRecipients(default (ComposeEmailViewModel.ComposeEmailFormArgs)))).CancellationTokenSource.Token;
        // The contact and user queries run concurrently, each on its own contexts. Result index 0
        // and 1 follow the order of the arguments.
        IReadOnlyList<EmailRecipientListItemDTO>[] recipientLists = await Task.WhenAll<IReadOnlyList<EmailRecipientListItemDTO>>(ComposeEmailViewModel.ContactQueries_GetEmailRecipients(ct), ComposeEmailViewModel.UserQueries_GetEmailRecipients(ct));
        this._contactRecipients = recipientLists[0];
        this._userRecipients = recipientLists[1];
        // Merged and sorted by display name. Recipients must exist before FindRecipientToken runs
        // below, because it searches and extends this list.
        this.Recipients = new BindingList<EmailRecipientListItemDTO>((IList<EmailRecipientListItemDTO>) this._contactRecipients.Concat<EmailRecipientListItemDTO>((IEnumerable<EmailRecipientListItemDTO>) this._userRecipients).OrderBy<EmailRecipientListItemDTO, string>((Func<EmailRecipientListItemDTO, string>) (recip => recip.Name)).ToList<EmailRecipientListItemDTO>());
        // Each preset address becomes a token. An address that matches no contact or user and is
        // not a valid bare address is dropped. A null address list is treated as empty.
        foreach ((RecipientKind, int, string)? nullable in (args.ToEmails ?? Array.Empty<string>()).Select<string, (RecipientKind, int, string)?>(new Func<string, (RecipientKind, int, string)?>(this.FindRecipientToken)).Where<(RecipientKind, int, string)?>((Func<(RecipientKind, int, string)?, bool>) (dto => dto.HasValue)))
          this.SelectedToRecipients.Add(nullable.Value);
        foreach ((RecipientKind, int, string)? nullable in (args.CcEmails ?? Array.Empty<string>()).Select<string, (RecipientKind, int, string)?>(new Func<string, (RecipientKind, int, string)?>(this.FindRecipientToken)).Where<(RecipientKind, int, string)?>((Func<(RecipientKind, int, string)?, bool>) (dto => dto.HasValue)))
          this.SelectedCcRecipients.Add(nullable.Value);
        foreach ((RecipientKind, int, string)? nullable in (args.BccEmails ?? Array.Empty<string>()).Select<string, (RecipientKind, int, string)?>(new Func<string, (RecipientKind, int, string)?>(this.FindRecipientToken)).Where<(RecipientKind, int, string)?>((Func<(RecipientKind, int, string)?, bool>) (dto => dto.HasValue)))
          this.SelectedBccRecipients.Add(nullable.Value);
      }
      catch (Exception ex)
      {
        this.ExceptionSink.Report(ex);
      }
    }

    private (RecipientKind, int, string)? FindRecipientToken(string email)
    {
      EmailRecipientListItemDTO recipient = this.Recipients.Where<EmailRecipientListItemDTO>((Func<EmailRecipientListItemDTO, bool>) (dto => dto.Kind == RecipientKind.Contact || dto.Kind == RecipientKind.User)).FirstOrDefault<EmailRecipientListItemDTO>((Func<EmailRecipientListItemDTO, bool>) (dto => dto.Email.ToLower().Trim() == email.ToLower().Trim()));
      if (recipient != null)
        return recipient.Key;
      if (!this.CanAddManualEmail(email))
        return ((RecipientKind, int, string)?) null;
      this.AddManualEmail(email);
      return this.CreateManualToken(email);
    }

    /// <summary>
    /// Loads the template and signature lists concurrently, then applies the template and default
    /// signature from the args.
    /// </summary>
    public async Task LoadTemplatesAndSignatures(ComposeEmailViewModel.ComposeEmailFormArgs args)
    {
      try
      {
        CancellationToken ct = this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.LoadTemplatesAndSignatures(default (ComposeEmailViewModel.ComposeEmailFormArgs)))).CancellationTokenSource.Token;
        Task<IReadOnlyList<EmailSignatureListItemDTO>> signaturesTask = ComposeEmailViewModel.SignatureQueries_GetSignatureList(ct);
        Task<IReadOnlyList<EmailTemplateListItemDTO>> templatesTask = ComposeEmailViewModel.TemplateQueries_GetTemplateList(ct);
        await Task.WhenAll((Task) signaturesTask, (Task) templatesTask);
        this.EmailSignatures = signaturesTask.Result;
        this.EmailTemplates = templatesTask.Result;
        // Setting the template id runs OnSelectedEmailTemplateIdChanged, which starts SetTemplate
        // to replace the body.
        this.SelectedEmailTemplateId = args.EmailTemplateId;
        // Only when the args ask for it: the first signature flagged IsDefault is chosen, or null
        // if none is flagged. The change handler then applies it to the editor.
        if (args.UseDefaultSignature)
          this.SelectedEmailSignatureId = this.EmailSignatures.FirstOrDefault<EmailSignatureListItemDTO>((Func<EmailSignatureListItemDTO, bool>) (s => s.IsDefault))?.EmailSignatureId;
      }
      catch (Exception ex)
      {
        this.ExceptionSink.Report(ex);
      }
    }

    /// <summary>
    /// Loads the document-type lookup and preselects the parent from the args.
    /// </summary>
    public async Task LoadDocumentAndParentTypes(ComposeEmailViewModel.ComposeEmailFormArgs args)
    {
      try
      {
        CancellationToken ct = this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.LoadDocumentAndParentTypes(default (ComposeEmailViewModel.ComposeEmailFormArgs)))).CancellationTokenSource.Token;
        this._allDocumentTypes = await ComposeEmailViewModel.DropdownQueries_GetDocumentTypesForEmail(ct);
        // The lookup is filled just above because the type-change handler indexes it. The type is
        // set before the id because that handler clears any selected id. With no DocumentParent,
        // the type defaults to Project and the id to null.
        this.SelectedSaveToParentType = args.DocumentParent.HasValue ? args.DocumentParent.Value.Type : DocumentParentType.Project;
        this.SelectedSaveToParentId = args.DocumentParent.HasValue ? new int?(args.DocumentParent.Value.Id) : new int?();
      }
      catch (Exception ex)
      {
        this.ExceptionSink.Report(ex);
      }
    }

    /// <summary>
    /// Lists projects that are not cancelled, newest id first. The label is "Job#: {number} -
    /// {name}", or just the name when JobNumber is empty, since string.Concat treats the null
    /// prefix as empty. For example, JobNumber " 88 " and name "Roof " give "Job#: 88 - Roof".
    /// </summary>
    private static async Task<IReadOnlyList<RecordListItemDTO>> ProjectQueries_GetActiveProjectList(
      CancellationToken ct = default (CancellationToken))
    {
      // Each query creates its own context and disposes it in finally, also when the query fails
      // or is cancelled.
      EMDataContext db = new EMDataContext();
      try
      {
        return (IReadOnlyList<RecordListItemDTO>) await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToArrayAsync<RecordListItemDTO>(Queryable.Select<Projects, RecordListItemDTO>(Queryable.OrderByDescending<Projects, int>(Queryable.Where<Projects>((IQueryable<Projects>) db.Projects, (Expression<Func<Projects, bool>>) (p => p.Cancelled == 0)), (Expression<Func<Projects, int>>) (p => p.ProjectId)), (Expression<Func<Projects, RecordListItemDTO>>) (p => new RecordListItemDTO(p.ProjectId, string.Concat(string.IsNullOrEmpty(p.JobNumber) ? (string) null : $"Job#: {p.JobNumber.Trim()} - ", p.ProjectName.Trim())))), ct);
      }
      finally
      {
        if (db != null)
          ((IDisposable) db).Dispose();
      }
    }

    /// <summary>
    /// Lists service tickets with no CompletedDate, newest first, each labelled with its trimmed
    /// company name. The inner join leaves out any ticket without a matching company row.
    /// </summary>
    private static async Task<IReadOnlyList<RecordListItemDTO>> ServiceTicketQueries_GetServiceTicketList(
      CancellationToken ct = default (CancellationToken))
    {
      EMDataContext db = new EMDataContext();
      try
      {
        return (IReadOnlyList<RecordListItemDTO>) await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToArrayAsync<RecordListItemDTO>(Queryable.Join<ServiceTickets, Companies, int, RecordListItemDTO>(Queryable.OrderByDescending<ServiceTickets, int>(Queryable.Where<ServiceTickets>((IQueryable<ServiceTickets>) db.ServiceTickets, (Expression<Func<ServiceTickets, bool>>) (t => t.CompletedDate == (DateTime?) null)), (Expression<Func<ServiceTickets, int>>) (t => t.ServiceTicketId)), (IEnumerable<Companies>) db.Companies, (Expression<Func<ServiceTickets, int>>) (t => t.CompanyId), (Expression<Func<Companies, int>>) (c => c.CompanyId), (Expression<Func<ServiceTickets, Companies, RecordListItemDTO>>) ((t, c) => new RecordListItemDTO(t.ServiceTicketId, c.CompanyName.Trim()))), ct);
      }
      finally
      {
        if (db != null)
          ((IDisposable) db).Dispose();
      }
    }

    /// <summary>
    /// Lists every service agreement, newest first, labelled by company name. Unlike tickets and
    /// incidents, no open-state filter is applied.
    /// </summary>
    private static async Task<IReadOnlyList<RecordListItemDTO>> ServiceAgreementQueries_GetServiceAgreementList(
      CancellationToken ct = default (CancellationToken))
    {
      EMDataContext db = new EMDataContext();
      try
      {
        return (IReadOnlyList<RecordListItemDTO>) await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToArrayAsync<RecordListItemDTO>(Queryable.Join<ServiceAgreements, Companies, int, RecordListItemDTO>((IQueryable<ServiceAgreements>) Queryable.OrderByDescending<ServiceAgreements, int>((IQueryable<ServiceAgreements>) db.ServiceAgreements, (Expression<Func<ServiceAgreements, int>>) (t => t.ServiceAgreementId)), (IEnumerable<Companies>) db.Companies, (Expression<Func<ServiceAgreements, int>>) (a => a.CompanyId), (Expression<Func<Companies, int>>) (c => c.CompanyId), (Expression<Func<ServiceAgreements, Companies, RecordListItemDTO>>) ((a, c) => new RecordListItemDTO(a.ServiceAgreementId, c.CompanyName.Trim()))), ct);
      }
      finally
      {
        if (db != null)
          ((IDisposable) db).Dispose();
      }
    }

    /// <summary>
    /// Lists equipment rows, which back the ServiceableItem parent type, newest first and labelled
    /// by company name.
    /// </summary>
    private static async Task<IReadOnlyList<RecordListItemDTO>> ServiceableItemQueries_GetServiceableItemList(
      CancellationToken ct = default (CancellationToken))
    {
      EMDataContext db = new EMDataContext();
      try
      {
        return (IReadOnlyList<RecordListItemDTO>) await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToArrayAsync<RecordListItemDTO>(Queryable.Join<Equipment, Companies, int, RecordListItemDTO>((IQueryable<Equipment>) Queryable.OrderByDescending<Equipment, int>((IQueryable<Equipment>) db.Equipment, (Expression<Func<Equipment, int>>) (t => t.EquipmentId)), (IEnumerable<Companies>) db.Companies, (Expression<Func<Equipment, int>>) (e => e.CompanyId), (Expression<Func<Companies, int>>) (c => c.CompanyId), (Expression<Func<Equipment, Companies, RecordListItemDTO>>) ((e, c) => new RecordListItemDTO(e.EquipmentId, c.CompanyName.Trim()))), ct);
      }
      finally
      {
        if (db != null)
          ((IDisposable) db).Dispose();
      }
    }

    /// <summary>
    /// Lists help desk incidents with no ClosedDate, newest first, labelled by company name.
    /// </summary>
    private static async Task<IReadOnlyList<RecordListItemDTO>> HelpDeskIncidentQueries_GetHelpDeskIncidentList(
      CancellationToken ct = default (CancellationToken))
    {
      EMDataContext db = new EMDataContext();
      try
      {
        return (IReadOnlyList<RecordListItemDTO>) await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToArrayAsync<RecordListItemDTO>(Queryable.Join<HelpDeskIncidents, Companies, int, RecordListItemDTO>(Queryable.OrderByDescending<HelpDeskIncidents, int>(Queryable.Where<HelpDeskIncidents>((IQueryable<HelpDeskIncidents>) db.HelpDeskIncidents, (Expression<Func<HelpDeskIncidents, bool>>) (hdi => hdi.ClosedDate == (DateTime?) null)), (Expression<Func<HelpDeskIncidents, int>>) (t => t.HelpDeskIncidentId)), (IEnumerable<Companies>) db.Companies, (Expression<Func<HelpDeskIncidents, int>>) (hdi => hdi.CompanyId), (Expression<Func<Companies, int>>) (c => c.CompanyId), (Expression<Func<HelpDeskIncidents, Companies, RecordListItemDTO>>) ((hdi, c) => new RecordListItemDTO(hdi.HelpDeskIncidentId, c.CompanyName.Trim()))), ct);
      }
      finally
      {
        if (db != null)
          ((IDisposable) db).Dispose();
      }
    }

    /// <summary>
    /// Runs after every parent-type change and picks the query for the selected type. Contact has
    /// no case here and gets an empty list; CanSend does not require a parent id for Contact.
    /// </summary>
    public async Task LoadSaveToParentsList()
    {
      try
      {
        CancellationToken ct = this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.LoadSaveToParentsList())).CancellationTokenSource.Token;
        IReadOnlyList<RecordListItemDTO> recordListItemDtoList;
        switch (this.SelectedSaveToParentType)
        {
          case DocumentParentType.Project:
            recordListItemDtoList = await ComposeEmailViewModel.ProjectQueries_GetActiveProjectList(ct);
            break;
          case DocumentParentType.ServiceTicket:
            recordListItemDtoList = await ComposeEmailViewModel.ServiceTicketQueries_GetServiceTicketList(ct);
            break;
          case DocumentParentType.ServiceAgreement:
            recordListItemDtoList = await ComposeEmailViewModel.ServiceAgreementQueries_GetServiceAgreementList(ct);
            break;
          case DocumentParentType.ServiceableItem:
            recordListItemDtoList = await ComposeEmailViewModel.ServiceableItemQueries_GetServiceableItemList(ct);
            break;
          case DocumentParentType.HelpDeskIncident:
            recordListItemDtoList = await ComposeEmailViewModel.HelpDeskIncidentQueries_GetHelpDeskIncidentList(ct);
            break;
          default:
            recordListItemDtoList = Array.Empty<RecordListItemDTO>();
            break;
        }
        this.SaveToParentList = recordListItemDtoList;
      }
      catch (Exception ex)
      {
        this.ExceptionSink.Report(ex);
      }
    }

    /// <summary>
    /// Returns one entry per non-blank contact email, followed by every contact group.
    /// </summary>
    private static async Task<IReadOnlyList<EmailRecipientListItemDTO>> ContactQueries_GetEmailRecipients(
      CancellationToken ct = default (CancellationToken))
    {
      EMDataContext contactsDb = new EMDataContext();
      try
      {
        // A second context is needed because both queries start before either is awaited, and EF
        // Core does not allow two operations on one context at the same time.
        EMDataContext contactGroupsDb = new EMDataContext();
        try
        {
          var contactTask = Queryable.Where<Contacts>((IQueryable<Contacts>) contactsDb.Contacts, (Expression<Func<Contacts, bool>>) (c => c.Deleted == 0)).Select(c => new { c.ContactId, c.FirstName, c.LastName, c.WorkEmail, c.OtherEmail }).ToArrayAsync(ct);
          Task<EmailRecipientListItemDTO[]> contactGroupTask = Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToArrayAsync<EmailRecipientListItemDTO>(Queryable.Select<ContactGroups, EmailRecipientListItemDTO>((IQueryable<ContactGroups>) contactGroupsDb.ContactGroups, (Expression<Func<ContactGroups, EmailRecipientListItemDTO>>) (g => new EmailRecipientListItemDTO(RecipientKind.ContactGroup, g.GroupName.Trim(), (string) null, g.ContactGroupId))), ct);
          await Task.WhenAll((Task) contactTask, (Task) contactGroupTask);
          EmailRecipientListItemDTO[] array = contactTask.Result.SelectMany(c => new[] { (Contact: c, Email: c.WorkEmail), (Contact: c, Email: c.OtherEmail) }).Where(x => !string.IsNullOrWhiteSpace(x.Email)).Select(x => (EmailRecipientListItemDTO) null).Take(0).ToArray();
          // Each contact can give two entries, one for each non-blank work or other email, both
          // with the same id. Names join the trimmed first and last names with a space, so a
          // contact with only the last name "Lee" shows " Lee". Groups follow with no email.
          array = contactTask.Result.SelectMany(c => new[] { (Contact: c, Email: c.WorkEmail), (Contact: c, Email: c.OtherEmail) }).Where(x => !string.IsNullOrWhiteSpace(x.Email)).Select(x => new EmailRecipientListItemDTO(RecipientKind.Contact, (x.Contact.FirstName ?? "").Trim() + " " + (x.Contact.LastName ?? "").Trim(), x.Email.Trim(), x.Contact.ContactId)).Concat<EmailRecipientListItemDTO>((IEnumerable<EmailRecipientListItemDTO>) contactGroupTask.Result).ToArray<EmailRecipientListItemDTO>();
          return (IReadOnlyList<EmailRecipientListItemDTO>) array;
        }
        finally
        {
          if (contactGroupsDb != null)
            ((IDisposable) contactGroupsDb).Dispose();
        }
      }
      finally
      {
        if (contactsDb != null)
          ((IDisposable) contactsDb).Dispose();
      }
    }

    /// <summary>
    /// Returns enabled users that have a non-empty address, then non-deleted user groups. Each list
    /// is queried on its own context so both can run at once.
    /// </summary>
    private static async Task<IReadOnlyList<EmailRecipientListItemDTO>> UserQueries_GetEmailRecipients(
      CancellationToken ct = default (CancellationToken))
    {
      EMDataContext usersDb = new EMDataContext();
      try
      {
        EMDataContext groupsDb = new EMDataContext();
        try
        {
          Task<EmailRecipientListItemDTO[]> usersTask = Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToArrayAsync<EmailRecipientListItemDTO>(Queryable.Select<Users, EmailRecipientListItemDTO>(Queryable.Where<Users>((IQueryable<Users>) usersDb.Users, (Expression<Func<Users, bool>>) (u => u.Disabled == (byte) 0 && u.EmailAddress != null && u.EmailAddress != "")), (Expression<Func<Users, EmailRecipientListItemDTO>>) (u => new EmailRecipientListItemDTO(RecipientKind.User, (u.FullName ?? "").Trim(), u.EmailAddress.Trim(), u.UserId))), ct);
          Task<EmailRecipientListItemDTO[]> groupsTask = Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToArrayAsync<EmailRecipientListItemDTO>(Queryable.Select<UserGroups, EmailRecipientListItemDTO>(Queryable.Where<UserGroups>((IQueryable<UserGroups>) groupsDb.UserGroups, (Expression<Func<UserGroups, bool>>) (g => g.Deleted == (byte) 0)), (Expression<Func<UserGroups, EmailRecipientListItemDTO>>) (g => new EmailRecipientListItemDTO(RecipientKind.UserGroup, g.GroupName.Trim(), (string) null, g.UserGroupId))), ct);
          await Task.WhenAll((Task) usersTask, (Task) groupsTask);
          return (IReadOnlyList<EmailRecipientListItemDTO>) ((IEnumerable<EmailRecipientListItemDTO>) usersTask.Result).Concat<EmailRecipientListItemDTO>((IEnumerable<EmailRecipientListItemDTO>) groupsTask.Result).ToArray<EmailRecipientListItemDTO>();
        }
        finally
        {
          if (groupsDb != null)
            ((IDisposable) groupsDb).Dispose();
        }
      }
      finally
      {
        if (usersDb != null)
          ((IDisposable) usersDb).Dispose();
      }
    }

    /// <summary>
    /// Reads document-type drop-down items and groups them by the parent type they belong to.
    /// </summary>
    private static async Task<ILookup<DocumentParentType, DocumentTypeDropdownItemDTO>> DropdownQueries_GetDocumentTypesForEmail(
      CancellationToken ct = default (CancellationToken))
    {
      EMDataContext db = new EMDataContext();
      try
      {
        // Only these drop-down lists are read. The projection below maps 36, 37, 39, 40 and 41 to
        // Contact, Project, ServiceAgreement, ServiceTicket and ServiceableItem.
        int[] lists = new int[5]{ 36, 37, 39, 40, 41 };
        // Items are ordered by text before grouping, and ToLookup keeps that order, so each group
        // is alphabetical. UseAsDefWeb equal to 1 marks the fallback choice used when no
        // email-like type exists.
        DocumentTypeDropdownItemDTO[] dtos = await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToArrayAsync<DocumentTypeDropdownItemDTO>(Queryable.Select<DropDownListItems, DocumentTypeDropdownItemDTO>(Queryable.OrderBy<DropDownListItems, string>(Queryable.Where<DropDownListItems>((IQueryable<DropDownListItems>) db.DropDownListItems, (Expression<Func<DropDownListItems, bool>>) (ddli => ((IEnumerable<int>) lists).Contains<int>(ddli.DropDownListId))), (Expression<Func<DropDownListItems, string>>) (ddli => ddli.DropDownListItemText)), (Expression<Func<DropDownListItems, DocumentTypeDropdownItemDTO>>) (ddli => new DocumentTypeDropdownItemDTO(ddli.DropDownListId == 36 ? DocumentParentType.Contact : (ddli.DropDownListId == 37 ? DocumentParentType.Project : (ddli.DropDownListId == 39 ? DocumentParentType.ServiceAgreement : (ddli.DropDownListId == 40 ? DocumentParentType.ServiceTicket : (ddli.DropDownListId == 41 ? DocumentParentType.ServiceableItem : DocumentParentType.HelpDeskIncident)))), ddli.DropDownListItemText.Trim(), (int?) ddli.UseAsDefWeb == 1))), ct);
        // Indexing this lookup with a type that has no items returns an empty sequence and does
        // not throw.
        return ((IEnumerable<DocumentTypeDropdownItemDTO>) dtos).ToLookup<DocumentTypeDropdownItemDTO, DocumentParentType>((Func<DocumentTypeDropdownItemDTO, DocumentParentType>) (dto => dto.Category));
      }
      finally
      {
        if (db != null)
          ((IDisposable) db).Dispose();
      }
    }

    /// <summary>
    /// Closes the window only when Send finishes without throwing. On any failure, including partly
    /// failed individual sends, the error is reported and the window stays open.
    /// </summary>
    [AsyncCommand(CanExecuteMethodName = "CanSend")]
    public async Task SendAndClose()
    {
      try
      {
        // Set before awaiting so CanSend becomes false and the buttons disable. The finally block
        // resets it even after an error.
        this.SendInProgress = true;
        await this.Send();
        this.CurrentWindow.Close();
      }
      catch (Exception ex)
      {
        this.ExceptionSink.Report(ex);
      }
      finally
      {
        this.SendInProgress = false;
      }
    }

    /// <summary>
    /// After a successful send, clears recipients, subject, body, template and attachments for the
    /// next message. Sender, signature, flags and save-to choices are kept.
    /// </summary>
    [AsyncCommand(CanExecuteMethodName = "CanSend")]
    public async Task SendAndReset()
    {
      try
      {
        this.SendInProgress = true;
        await this.Send();
        this.SelectedToRecipients.Clear();
        this.SelectedCcRecipients.Clear();
        this.SelectedBccRecipients.Clear();
        this.Subject = string.Empty;
        this.RichEditControl.SetHtmlContent(string.Empty);
        // Clearing the template id runs SetTemplate, which empties the body and applies the
        // selected signature again.
        this.SelectedEmailTemplateId = new int?();
        // Iterates over a copy because RemoveAttachment removes items from Attachments, which
        // would break enumeration of the live list.
        foreach (AttachmentViewModel attachment in this.Attachments.ToArray<AttachmentViewModel>())
          this.RemoveAttachment(attachment);
      }
      catch (Exception ex)
      {
        this.ExceptionSink.Report(ex);
      }
      finally
      {
        this.SendInProgress = false;
      }
    }

    /// <summary>
    /// Requires a sender, every attachment Ready and no send in progress. While saving to a
    /// non-Contact parent it also requires a parent id; Contact is exempt because Send finds the
    /// contact from each message's To address. For example, SaveToMirevik on with type Project and
    /// no id gives false.
    /// </summary>
    public bool CanSend()
    {
      bool attachmentsReady = this.Attachments.All<AttachmentViewModel>((Func<AttachmentViewModel, bool>) (attachment => attachment.Status == AttachmentViewModel.AttachmentStatus.Ready));
      bool parentSelected = true;
      if (this.SaveToMirevik && this.SelectedSaveToParentType != DocumentParentType.Contact)
        parentSelected = this.SelectedSaveToParentId.HasValue;
      return !string.IsNullOrEmpty(this.SelectedSender) && attachmentsReady && parentSelected && !this.SendInProgress;
    }

    /// <summary>
    /// Returns an empty array without querying for null or empty input. Otherwise it returns the
    /// name and both emails of each listed contact; no Deleted filter is applied.
    /// </summary>
    private static async Task<IReadOnlyList<ContactAddressDTO>> ContactQueries_GetContactAddresses(
      IReadOnlyList<int> contactIds,
      CancellationToken ct = default (CancellationToken))
    {
      if (contactIds == null || contactIds.Count == 0)
        return Array.Empty<ContactAddressDTO>();
      EMDataContext db = new EMDataContext();
      try
      {
        return (IReadOnlyList<ContactAddressDTO>) await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToArrayAsync<ContactAddressDTO>(Queryable.Select<Contacts, ContactAddressDTO>(Queryable.Where<Contacts>((IQueryable<Contacts>) db.Contacts, (Expression<Func<Contacts, bool>>) (c => contactIds.Contains<int>(c.ContactId))), (Expression<Func<Contacts, ContactAddressDTO>>) (c => new ContactAddressDTO(c.ContactId, (c.FirstName ?? "").Trim() + " " + (c.LastName ?? "").Trim(), c.WorkEmail.Trim(), c.OtherEmail.Trim()))), ct);
      }
      finally
      {
        if (db != null)
          ((IDisposable) db).Dispose();
      }
    }

    /// <summary>
    /// Maps each requested contact group id to its members' trimmed work emails.
    /// </summary>
    private static async Task<ILookup<int, string>> ContactQueries_GetContactGroupMemberAddresses(
      IReadOnlyList<int> contactGroupIds,
      CancellationToken ct = default (CancellationToken))
    {
      // An empty lookup is built from an empty sequence so callers can index it without a null
      // check. Any key then yields no addresses.
      if (contactGroupIds == null || contactGroupIds.Count == 0)
        return Enumerable.ToLookup<bool, int, string>((IEnumerable<bool>) new bool[0], (Func<bool, int>) (_ => 0), (Func<bool, string>) (_ => ""));
      EMDataContext db = new EMDataContext();
      try
      {
        // A member counts only if on the mailing list, not deleted and with a work email.
        // OtherEmail is not used for group sends.
        IQueryable<Contacts> query = Queryable.Where<Contacts>((IQueryable<Contacts>) db.Contacts, (Expression<Func<Contacts, bool>>) (c => c.MailingList == (byte) 1 && c.Deleted == (byte) 0 && !string.IsNullOrEmpty(c.WorkEmail)));
        // Users without the "View All Contacts" right get only contacts of companies whose
        // salesperson they manage. This comes from CompanySalespeople joined to the current user's
        // UserManagerOf rows with Manage equal to 1.
        if (!Globals.LoggedInUser.CheckRight("View All Contacts"))
        {
          IQueryable<int> allowedCompanies = db.CompanySalespeople.Join(Queryable.Where<UserManagerOf>((IQueryable<UserManagerOf>) db.UserManagerOf, (Expression<Func<UserManagerOf, bool>>) (m => m.Manage == (byte) 1)), cs => cs.Salesperson, m => m.Salesperson, (cs, m) => new { UserId = m.UserId, CompanyId = cs.CompanyId }).Where(x => x.UserId == db.CurrentUserID).Select(x => x.CompanyId).Distinct();
          query = Queryable.Where<Contacts>(query, (Expression<Func<Contacts, bool>>) (c => allowedCompanies.Contains<int>(c.CompanyId)));
        }
        // Distinct removes duplicate (group, email) pairs before grouping by group id.
        var source = await Queryable.Where<ContactGroupMembers>((IQueryable<ContactGroupMembers>) db.ContactGroupMembers, (Expression<Func<ContactGroupMembers, bool>>) (m => contactGroupIds.Contains<int>(m.ContactGroupId))).Join(query, m => m.ContactId, c => c.ContactId, (m, c) => new { ContactGroupId = m.ContactGroupId, WorkEmail = c.WorkEmail }).Distinct().ToArrayAsync(ct);
        return Enumerable.ToLookup(source, item => item.ContactGroupId, item => item.WorkEmail.Trim());
      }
      finally
      {
        if (db != null)
          ((IDisposable) db).Dispose();
      }
    }

    /// <summary>
    /// Same shape as the contact-group version: members of the requested user groups who are
    /// enabled and have an address, with distinct pairs grouped by group id.
    /// </summary>
    private static async Task<ILookup<int, string>> UserQueries_GetUserGroupMemberAddresses(
      IReadOnlyList<int> userGroupIds,
      CancellationToken ct = default (CancellationToken))
    {
      if (userGroupIds == null || userGroupIds.Count == 0)
        return Enumerable.ToLookup<bool, int, string>((IEnumerable<bool>) new bool[0], (Func<bool, int>) (_ => 0), (Func<bool, string>) (_ => ""));
      EMDataContext db = new EMDataContext();
      try
      {
        var source = await Queryable.Where<UserGroupMembers>((IQueryable<UserGroupMembers>) db.UserGroupMembers, (Expression<Func<UserGroupMembers, bool>>) (gm => userGroupIds.Contains<int>(gm.UserGroupId))).Join(Queryable.Where<Users>((IQueryable<Users>) db.Users, (Expression<Func<Users, bool>>) (u => u.Disabled == (byte) 0 && !string.IsNullOrEmpty(u.EmailAddress))), gm => gm.UserId, u => u.UserId, (gm, u) => new { UserGroupId = gm.UserGroupId, EmailAddress = u.EmailAddress }).Distinct().ToArrayAsync(ct);
        return Enumerable.ToLookup(source, item => item.UserGroupId, item => item.EmailAddress.Trim());
      }
      finally
      {
        if (db != null)
          ((IDisposable) db).Dispose();
      }
    }

    /// <summary>
    /// Turns the selected tokens into addresses, sends through Graph, optionally saves each
    /// successful message as a document, then raises any send failures.
    /// </summary>
    private async Task Send()
    {
      // Without a sender, a message box is shown and the method returns without sending or
      // throwing.
      if (string.IsNullOrEmpty(this.SelectedSender))
      {
        this.MessageBox.ShowMessage("Please select a From email address to send this email.", "Invalid From Email", MessageButton.OK, MessageIcon.Error);
      }
      else
      {
        // Tokens from all three lists without duplicates. The sequence is lazy and is enumerated
        // again by each query below.
        IEnumerable<(RecipientKind, int, string)> flattened = this.SelectedToRecipients.Concat<(RecipientKind, int, string)>(this.SelectedCcRecipients).Concat<(RecipientKind, int, string)>(this.SelectedBccRecipients).Distinct<(RecipientKind, int, string)>();
        int[] contactGroupIds = flattened.Where<(RecipientKind, int, string)>((Func<(RecipientKind, int, string), bool>) (token => token.Item1 == RecipientKind.ContactGroup)).Select<(RecipientKind, int, string), int>((Func<(RecipientKind, int, string), int>) (token => token.Item2)).ToArray<int>();
        int[] userGroupIds = flattened.Where<(RecipientKind, int, string)>((Func<(RecipientKind, int, string), bool>) (token => token.Item1 == RecipientKind.UserGroup)).Select<(RecipientKind, int, string), int>((Func<(RecipientKind, int, string), int>) (token => token.Item2)).ToArray<int>();
        // The group-member queries are called without a token, so cancelling a command does not
        // stop them.
        Task<ILookup<int, string>> contactGroupsTask = ComposeEmailViewModel.ContactQueries_GetContactGroupMemberAddresses((IReadOnlyList<int>) contactGroupIds);
        Task<ILookup<int, string>> userGroupsTask = ComposeEmailViewModel.UserQueries_GetUserGroupMemberAddresses((IReadOnlyList<int>) userGroupIds);
        // Maps each single-recipient token to the email of the Recipients entry whose key matches
        // all three parts. First throws if no entry matches. The keys are unique because flattened
        // is distinct.
        Task<Dictionary<(RecipientKind, int, string), string>> singleRecipientsTask = Task.Run<Dictionary<(RecipientKind, int, string), string>>((Func<Dictionary<(RecipientKind, int, string), string>>) (() => flattened.Where<(RecipientKind, int, string)>((Func<(RecipientKind, int, string), bool>) (token => token.Item1 == RecipientKind.Contact || token.Item1 == RecipientKind.User || token.Item1 == RecipientKind.Unknown)).ToDictionary<(RecipientKind, int, string), (RecipientKind, int, string), string>((Func<(RecipientKind, int, string), (RecipientKind, int, string)>) (token => token), (Func<(RecipientKind, int, string), string>) (token => this.Recipients.First<EmailRecipientListItemDTO>((Func<EmailRecipientListItemDTO, bool>) (r =>
        {
          (RecipientKind Kind, int Id, string email) key = r.Key;
          (RecipientKind Kind, int Id, string email) valueTuple = token;
          return key.Kind == valueTuple.Kind && key.Id == valueTuple.Id && key.email == valueTuple.email;
        })).Email))));
        await Task.WhenAll((Task) contactGroupsTask, (Task) userGroupsTask, (Task) singleRecipientsTask);

        // Expands one token list into distinct addresses: single tokens through the dictionary,
        // groups through the member lookups, where an unknown group id gives nothing. For example,
        // To holding user group 5 with members a and b plus user a gives a and b.
        string[] Addresses(IList<(RecipientKind, int, string)> recipients)
        {
          return recipients.Select<(RecipientKind, int, string), IEnumerable<string>>((Func<(RecipientKind, int, string), IEnumerable<string>>) (recipient =>
          {
            switch (recipient.Item1)
            {
              case RecipientKind.Contact:
              case RecipientKind.User:
              case RecipientKind.Unknown:
                return (IEnumerable<string>) new string[1]
                {
                  singleRecipientsTask.Result[recipient]
                };
              case RecipientKind.ContactGroup:
                return contactGroupsTask.Result[recipient.Item2];
              case RecipientKind.UserGroup:
                return userGroupsTask.Result[recipient.Item2];
              default:
                // Any kind other than the five handled above ends the send with an exception,
                // which SendAndClose or SendAndReset reports.
                throw new Exception($"[{recipient.Item1}] is not a valid recipient type.");
            }
          })).SelectMany<IEnumerable<string>, string>((Func<IEnumerable<string>, IEnumerable<string>>) (x => x)).Distinct<string>().ToArray<string>();
        }

        // Each field list is expanded separately, so one address can appear in both To and Cc.
        // Attachments are passed as (file name, content) pairs.
        Message message1 = OutlookEmailService.BuildMessage(this.SelectedSender, (IReadOnlyList<string>) Addresses((IList<(RecipientKind, int, string)>) this.SelectedToRecipients), (IReadOnlyList<string>) Addresses((IList<(RecipientKind, int, string)>) this.SelectedCcRecipients), (IReadOnlyList<string>) Addresses((IList<(RecipientKind, int, string)>) this.SelectedBccRecipients), this.Subject, this.RichEditControl.GetHtmlContent(), this.HighImportance, this.RequestReadReceipt, (IReadOnlyList<(string, byte[])>) Enumerable.ToArray<(string, byte[])>(Enumerable.Select<AttachmentViewModel, (string, byte[])>((IEnumerable<AttachmentViewModel>) this.Attachments, (Func<AttachmentViewModel, (string, byte[])>) (a => (a.FileName, a.Content)))));
        // The Graph client is obtained for the chosen sender address, with the window handle
        // passed along.
        GraphServiceClient clientForAsync = await GraphService.GetClientForAsync(this.SelectedSender, this.WindowHandle);
        IReadOnlyList<SendResult> readOnlyList;
        // A single send gives one result. Individual mode hands the built message and the expanded
        // To addresses to SendIndividuallyAsync, which returns a list of results.
        if (!this.SendIndividualEmails)
        {
          List<SendResult> sendResultList = new List<SendResult>();
          sendResultList.Add(await OutlookEmailService.SendSingleAsync(clientForAsync, message1));
          readOnlyList = (IReadOnlyList<SendResult>) sendResultList;
        }
        else
          readOnlyList = await OutlookEmailService.SendIndividuallyAsync(clientForAsync, message1, (IReadOnlyList<string>) Addresses((IList<(RecipientKind, int, string)>) this.SelectedToRecipients));
        IReadOnlyList<SendResult> sendResults = readOnlyList;
        // Only successful sends are saved, and saving happens before failures are raised, so
        // partial successes are still stored.
        if (this.SaveToMirevik)
          await Task.WhenAll<DocumentKey>(((IEnumerable<SendResult>) sendResults).Where<SendResult>((Func<SendResult, bool>) (result => result.Success)).Select<SendResult, Task<DocumentKey>>((Func<SendResult, Task<DocumentKey>>) (result =>
          {
            // The selected parent id is used first. Otherwise the code takes the contact whose
            // email equals the message's To address; Single throws unless that message has exactly
            // one To recipient. With no match, the save is skipped by returning a default key.
            int? nullable = this.SelectedSaveToParentId ?? this._contactRecipients.FirstOrDefault<EmailRecipientListItemDTO>((Func<EmailRecipientListItemDTO, bool>) (dto => dto.Email == ((IEnumerable<Recipient>) result.SentMessage.ToRecipients).Single<Recipient>().EmailAddress.Address))?.Id;
            // The document name is the subject plus ".eml", its type is
            // SelectedSaveAsDocumentType, and its content is the sent message in EML form.
            if (nullable.HasValue)
              return ComposeEmailViewModel.DocumentQueries_AddLowSecurityPublicDocument(new DocumentParentKey(this.SelectedSaveToParentType, nullable.Value), this.Subject + ".eml", this.SelectedSaveAsDocumentType, OutlookEmailService.ToEml(result.SentMessage));
            return Task.FromResult<DocumentKey>(new DocumentKey());
          })).ToArray<Task<DocumentKey>>());
        // All failed sends are combined into one AggregateException so the calling command reports
        // them together.
        if (sendResults.Any<SendResult>((Func<SendResult, bool>) (result => !result.Success)))
          throw new AggregateException((IEnumerable<Exception>) Enumerable.Select<SendResult, Exception>(Enumerable.Where<SendResult>((IEnumerable<SendResult>) sendResults, (Func<SendResult, bool>) (result => !result.Success)), (Func<SendResult, Exception>) (result => result.Exception)));
      }
    }

    /// <summary>
    /// Runs the Graph add-account flow. A null account means nothing was added and the lists stay
    /// as they were. Otherwise the addresses are listed again, without the sorting used at load,
    /// and the one matching the new account's username is selected; Single throws, and the error is
    /// reported, when none or several match.
    /// </summary>
    public async Task AddSenderAccount()
    {
      try
      {
        CancellationToken ct = this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.AddSenderAccount())).CancellationTokenSource.Token;
        IAccount account = await GraphService.AddAccountAsync(this.WindowHandle, ct);
        if (account == null)
          return;
        IReadOnlyList<(string, string)> tuples = await GraphService.ListAddressesAsync(this.WindowHandle, ct);
        this.Senders = (IReadOnlyList<SenderListItemDTO>) Enumerable.ToArray<SenderListItemDTO>(Enumerable.Select<(string, string), SenderListItemDTO>((IEnumerable<(string, string)>) tuples, (Func<(string, string), SenderListItemDTO>) (x => new SenderListItemDTO(x.Item2, string.IsNullOrEmpty(x.Item1) ? "Individual" : "Group"))));
        this.SelectedSender = this.Senders.Single<SenderListItemDTO>((Func<SenderListItemDTO, bool>) (dto => dto.Email == account.Username)).Email;
      }
      catch (Exception ex)
      {
        this.ExceptionSink.Report(ex);
      }
    }

    /// <summary>
    /// Adds one token per contact found to the given token list, using WorkEmail unless it is
    /// blank, else OtherEmail. Contacts with both emails blank, or whose token is already present,
    /// are skipped.
    /// </summary>
    public async Task AddContactRecipients((BindingList<(RecipientKind, int, string)> recipients, int[] contactIds) parameters)
    {
      try
      {
        var data = parameters;
        BindingList<(RecipientKind, int, string)> recipients = data.recipients;
        int[] contactIds = data.contactIds;
        foreach (ContactAddressDTO contactAddressDto in await ComposeEmailViewModel.ContactQueries_GetContactAddresses((IReadOnlyList<int>) contactIds.ToArray<int>()))
        {
          string address = !string.IsNullOrWhiteSpace(contactAddressDto.WorkEmail) ? contactAddressDto.WorkEmail : contactAddressDto.OtherEmail;
          (RecipientKind, int, string) recipient = (RecipientKind.Contact, contactAddressDto.ContactId, address);
          if (!string.IsNullOrWhiteSpace(address) && !recipients.Contains(recipient))
            recipients.Add(recipient);
        }
      }
      catch (Exception ex)
      {
        this.ExceptionSink.Report(ex);
      }
    }

    /// <summary>
    /// The command is enabled only with at least one contact id.
    /// </summary>
    public bool CanAddContactRecipients(
      (BindingList<(RecipientKind Kind, int Id, string email)> recipients, int[] contactIds) parameters)
    {
      int[] contactIds = parameters.contactIds;
      return contactIds != null && contactIds.Length != 0;
    }

    /// <summary>
    /// Adds an Unknown entry with id -1 and no name. The Contains check relies on the DTO's
    /// equality to skip an entry already present.
    /// </summary>
    public void AddManualEmail(string email)
    {
      EmailRecipientListItemDTO recipient = new EmailRecipientListItemDTO(RecipientKind.Unknown, (string) null, email, -1);
      if (this.Recipients.Contains(recipient))
        return;
      this.Recipients.Add(recipient);
    }

    public bool CanAddManualEmail(string email)
    {
      if (string.IsNullOrWhiteSpace(email))
        return false;
      try
      {
        return new MailAddress(email).Address == email;
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Manual tokens use kind Unknown and id -1, matching the entry built by AddManualEmail.
    /// </summary>
    public (RecipientKind, int, string) CreateManualToken(string email)
    {
      return (RecipientKind.Unknown, -1, email);
    }

    /// <summary>
    /// Removes the Recipients entry built from the token's kind, id and email with no name.
    /// </summary>
    public void RemoveToken((RecipientKind Kind, int Id, string email) token)
    {
      this.Recipients.Remove(new EmailRecipientListItemDTO(token.Kind, (string) null, token.email, token.Id));
    }

    /// <summary>
    /// Only manual (Unknown) entries can be removed, and only while no To, Cc or Bcc list holds the
    /// token. Send needs every selected token to still have its entry in Recipients.
    /// </summary>
    public bool CanRemoveToken((RecipientKind Kind, int Id, string email) token)
    {
      return token.Kind == RecipientKind.Unknown && !this.SelectedToRecipients.Contains(token) && !this.SelectedCcRecipients.Contains(token) && !this.SelectedBccRecipients.Contains(token);
    }

    /// <summary>
    /// Loads the selected template's HTML into the editor. Null is passed when no template is
    /// selected or none is found. The selected signature is then applied again after the body is
    /// replaced.
    /// </summary>
    public async Task SetTemplate()
    {
      try
      {
        CancellationToken ct = this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SetTemplate())).CancellationTokenSource.Token;
        EmailTemplateContentDTO template = this.SelectedEmailTemplateId.HasValue ? await ComposeEmailViewModel.TemplateQueries_GetTemplate(this.SelectedEmailTemplateId.Value, ct) : (EmailTemplateContentDTO) null;
        this.RichEditControl.SetHtmlContent(template?.Html);
        if (this.SelectedEmailSignatureId.HasValue)
          await this.SetSignature();
      }
      catch (Exception ex)
      {
        this.ExceptionSink.Report(ex);
      }
    }

    /// <summary>
    /// Passes the selected signature's HTML to the editor, or null when no signature is selected or
    /// none is found.
    /// </summary>
    public async Task SetSignature()
    {
      try
      {
        CancellationToken ct = this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SetSignature())).CancellationTokenSource.Token;
        EmailSignatureContentDTO signature = this.SelectedEmailSignatureId.HasValue ? await ComposeEmailViewModel.SignatureQueries_GetSignature(this.SelectedEmailSignatureId.Value, ct) : (EmailSignatureContentDTO) null;
        this.RichEditControl.SetSignature(signature?.Signature);
      }
      catch (Exception ex)
      {
        this.ExceptionSink.Report(ex);
      }
    }

    /// <summary>
    /// Walks every column of every row in order and fills the editor field named by the column key.
    /// A null column value makes ToString throw; the error is reported and the remaining columns
    /// are skipped.
    /// </summary>
    public async Task FillMailMergeFields(KeyValuePair<string, object>[][] rows)
    {
      try
      {
        List<Task> successUnderlineTasks = new List<Task>();
        await Task.Delay(250);
        foreach (KeyValuePair<string, object> col in ((IEnumerable<KeyValuePair<string, object>[]>) rows).SelectMany<KeyValuePair<string, object>[], KeyValuePair<string, object>>((Func<KeyValuePair<string, object>[], IEnumerable<KeyValuePair<string, object>>>) (row => row.ToArray<KeyValuePair<string, object>>())))
        {
          if (this.RichEditControl.TryFillMailMergeField(col.Key, col.Value.ToString()))
          {
            // Each successful fill starts a flash that runs on its own. The 50 ms pause spaces the
            // flashes apart, and all of them are awaited at the end.
            successUnderlineTasks.Add(this.RichEditControl.FlashMailMergeField(col.Value.ToString()));
            await Task.Delay(50);
          }
        }
        await Task.WhenAll((IEnumerable<Task>) successUnderlineTasks);
      }
      catch (Exception ex)
      {
        this.ExceptionSink.Report(ex);
      }
    }

    /// <summary>
    /// Enabled only for a non-null, non-empty row array.
    /// </summary>
    public bool CanFillMailMergeFields(KeyValuePair<string, object>[][] rows)
    {
      return rows != null && rows.Length != 0;
    }

    /// <summary>
    /// Shows a multi-select file dialog starting in the user's documents folder. Cancelling the
    /// dialog adds nothing.
    /// </summary>
    public void AttachLocalFiles()
    {
      this.OpenFileDialog.Multiselect = true;
      this.OpenFileDialog.Title = "Select files to attach";
      this.OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      if (!this.OpenFileDialog.ShowDialog())
        return;
      // Going through the command applies CanAttachFiles. The paths are the full names of the
      // selected files.
      this.GetCommand<ComposeEmailViewModel>((Expression<Action<ComposeEmailViewModel>>) (vm => vm.AttachFiles((IReadOnlyList<string>) null))).Execute((object) Enumerable.ToArray<string>(Enumerable.Select<IFileInfo, string>(this.OpenFileDialog.Files, (Func<IFileInfo, string>) (file => file.GetFullName()))));
    }

    /// <summary>
    /// Each attachment is added before its load starts, so it shows at once and keeps CanSend false
    /// until Ready. Loads are started but not awaited here. Null input would throw in the foreach;
    /// CanAttachFiles blocks that on the command path.
    /// </summary>
    public void AttachFiles(IReadOnlyList<string> filePaths)
    {
      foreach (string filePath in (IEnumerable<string>) filePaths)
      {
        AttachmentViewModel parentViewModel = AttachmentViewModel.Create().SetParentViewModel<AttachmentViewModel>((object) this);
        this.Attachments.Add(parentViewModel);
        parentViewModel.GetCommand<AttachmentViewModel>((Expression<Action<AttachmentViewModel>>) (vm => vm.LoadLocalFile((string) null))).Execute((object) filePath);
      }
      // Both send commands are refreshed because the set of attachments changed.
      this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndClose()));
      this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndReset()));
    }

    public bool CanAttachFiles(IReadOnlyList<string> filePaths)
    {
      return filePaths != null && filePaths.Count > 0;
    }

    public async Task AttachDocuments(DocumentKey[] keys)
    {
      try
      {
        // At most four document loads run at once. Every attachment is still added before it
        // waits, so all of them appear immediately.
        SemaphoreSlim gate = new SemaphoreSlim(4);
        try
        {
          await Task.WhenAll(((IEnumerable<DocumentKey>) keys).Select<DocumentKey, Task>((Func<DocumentKey, Task>) (async key =>
          {
            try
            {
              AttachmentViewModel attachment = AttachmentViewModel.Create().SetParentViewModel<AttachmentViewModel>((object) this);
              this.Attachments.Add(attachment);
              await gate.WaitAsync();
              await attachment.GetAsyncCommand<AttachmentViewModel>((Expression<Func<AttachmentViewModel, Task>>) (vm => vm.LoadDocument_BufferExternal(new DocumentKey()))).ExecuteAsync((object) key);
            }
            finally
            {
              // Released in finally so a failed load frees its slot for the next document.
              gate.Release();
            }
          })));
          // The send commands are refreshed once, after all loads have ended.
          this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndClose()));
          this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndReset()));
        }
        finally
        {
          if (gate != null)
            gate.Dispose();
        }
      }
      catch (Exception ex)
      {
        this.ExceptionSink.Report(ex);
      }
    }

    public bool CanAttachDocuments(DocumentKey[] keys) => keys != null && keys.Length != 0;

    /// <summary>
    /// Cancels a running document load before removing the attachment. It then refreshes the send
    /// commands, since a pending attachment may have been what kept CanSend false.
    /// </summary>
    public void RemoveAttachment(AttachmentViewModel attachment)
    {
      IAsyncCommand loadCommand = attachment.GetAsyncCommand<AttachmentViewModel>((Expression<Func<AttachmentViewModel, Task>>) (vm => vm.LoadDocument_BufferExternal(new DocumentKey())));
      if (loadCommand.IsExecuting)
        loadCommand.CancelCommand.Execute((object) null);
      this.Attachments.Remove(attachment);
      this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndClose()));
      this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndReset()));
    }

    /// <summary>
    /// Inserts the document into the parent type's document table with raw SQL and returns its new
    /// key from SCOPE_IDENTITY. Any parent type outside the six mapped types throws
    /// NotImplementedException.
    /// </summary>
    private static async Task<DocumentKey> DocumentQueries_AddLowSecurityPublicDocument(
      DocumentParentKey parent,
      string documentNameWithExtension,
      string documentType,
      byte[] document,
      CancellationToken ct = default (CancellationToken))
    {
      EMDataContext db = new EMDataContext();
      try
      {
        (string parentTableName, string parentKeyName) = parent.Type switch
        {
          DocumentParentType.Contact => ("ContactDocuments", "ContactID"),
          DocumentParentType.Project => ("ProjectDocuments", "ProjectID"),
          DocumentParentType.ServiceTicket => ("ServiceTicketDocuments", "ServiceTicketID"),
          DocumentParentType.ServiceAgreement => ("ServiceAgreementDocuments", "ServiceAgreementID"),
          DocumentParentType.ServiceableItem => ("EquipmentDocuments", "EquipmentID"),
          DocumentParentType.HelpDeskIncident => ("HelpDeskIncidentDocuments", "HelpDeskIncidentID"),
          _ => throw new NotImplementedException(parent.Type.ToString())
        };
        // Only the fixed table and key names from the switch are placed into the SQL text; every
        // value goes in as a parameter. The connection is opened explicitly because a command
        // created on the context's connection needs it open.
        RelationalDatabaseFacadeExtensions.OpenConnection(db.Database);
        DbConnection databaseFacadeExtension = RelationalDatabaseFacadeExtensions.GetDbConnection(db.Database);
        try
        {
          DbCommand dbCommand1 = databaseFacadeExtension.CreateCommand();
          try
          {
            dbCommand1.CommandText = $"INSERT INTO {parentTableName} (UserID, CreatedBy, CreateDate, {parentKeyName}, Document, DocumentName, DocumentType, OriginalFileName, pub, CustomerViewable, Keywords, SecurityLevel, Size, RetentionDate) VALUES (@UserID, @CreatedBy, @CreateDate, @{parentKeyName}, @Document, @DocumentName, @DocumentType, @OriginalFileName, @pub, @CustomerViewable, @Keywords, @SecurityLevel, @Size, @RetentionDate); SELECT SCOPE_IDENTITY();";
            // Fixed values: public flag 1, not customer viewable, security level "Low", and no
            // keywords or retention date. Size is in kilobytes, so a 3072-byte message stores 3.0.
            dbCommand1.Parameters.AddRange((object[]) new SqlParameter[14]
            {
              new SqlParameter("@UserID", (object) db.CurrentUserID),
              new SqlParameter("@CreatedBy", (object) Globals.LoggedInUser.FullName),
              new SqlParameter("@CreateDate", (object) DateTime.UtcNow),
              new SqlParameter("@" + parentKeyName, (object) parent.Id),
              new SqlParameter("@Document", (object) document)
              {
                DbType = DbType.Binary
              },
              new SqlParameter("@DocumentName", (object) documentNameWithExtension),
              new SqlParameter("@DocumentType", (object) documentType),
              new SqlParameter("@OriginalFileName", (object) documentNameWithExtension),
              new SqlParameter("@pub", (object) 1),
              new SqlParameter("@CustomerViewable", (object) 0),
              new SqlParameter("@Keywords", (object) DBNull.Value),
              new SqlParameter("@SecurityLevel", (object) "Low"),
              new SqlParameter("@Size", (object) ((float) document.Length / 1024f)),
              new SqlParameter("@RetentionDate", (object) DBNull.Value)
            });
            DocumentParentType type = parent.Type;
            // The command inserts the row and then selects SCOPE_IDENTITY in the same batch, so
            // the scalar is the new row's id.
            object scalar = await dbCommand1.ExecuteScalarAsync(ct);
            // SCOPE_IDENTITY returns a numeric value, which Convert.ToInt32 turns into the
            // document id.
            return new DocumentKey(type, Convert.ToInt32(scalar));
          }
          finally
          {
            if (dbCommand1 != null)
              ((IDisposable) dbCommand1).Dispose();
          }
        }
        finally
        {
          if (databaseFacadeExtension != null)
            ((IDisposable) databaseFacadeExtension).Dispose();
        }
      }
      finally
      {
        if (db != null)
          ((IDisposable) db).Dispose();
      }
    }

    /// <summary>
    /// Lists only the current user's signatures, converting the byte flags to booleans.
    /// </summary>
    private static async Task<IReadOnlyList<EmailSignatureListItemDTO>> SignatureQueries_GetSignatureList(
      CancellationToken ct = default (CancellationToken))
    {
      using (EMDataContext db = new EMDataContext())
        return (IReadOnlyList<EmailSignatureListItemDTO>) await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToArrayAsync<EmailSignatureListItemDTO>(Queryable.Select<EmailSignature, EmailSignatureListItemDTO>(Queryable.Where<EmailSignature>((IQueryable<EmailSignature>) db.EmailSignature, (Expression<Func<EmailSignature, bool>>) (s => s.UserId == db.CurrentUserID)), (Expression<Func<EmailSignature, EmailSignatureListItemDTO>>) (s => new EmailSignatureListItemDTO(s.EmailSignatureId, s.Name.Trim(), s.IsDefault > (byte) 0, s.UseforNew > (byte) 0, s.UseForReply > (byte) 0))), ct);
    }

    /// <summary>
    /// Lists templates that are public or owned by the current user.
    /// </summary>
    private static async Task<IReadOnlyList<EmailTemplateListItemDTO>> TemplateQueries_GetTemplateList(
      CancellationToken ct = default (CancellationToken))
    {
      using (EMDataContext db = new EMDataContext())
        return (IReadOnlyList<EmailTemplateListItemDTO>) await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToArrayAsync<EmailTemplateListItemDTO>(Queryable.Select<EmailTemplates, EmailTemplateListItemDTO>(Queryable.Where<EmailTemplates>((IQueryable<EmailTemplates>) db.EmailTemplates, (Expression<Func<EmailTemplates, bool>>) (t => t.IsPublic == 1 || t.UserID == db.CurrentUserID)), (Expression<Func<EmailTemplates, EmailTemplateListItemDTO>>) (t => new EmailTemplateListItemDTO(t.emailTemplateID, t.TemplateName.Trim(), t.IsPublic != 0))), ct);
    }

    /// <summary>
    /// Returns null when no template has the id; SingleOrDefaultAsync throws if several do.
    /// </summary>
    private static async Task<EmailTemplateContentDTO> TemplateQueries_GetTemplate(
      int emailTemplateId,
      CancellationToken ct = default (CancellationToken))
    {
      EMDataContext db = new EMDataContext();
      try
      {
        return await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.SingleOrDefaultAsync<EmailTemplateContentDTO>(Queryable.Select<EmailTemplates, EmailTemplateContentDTO>(Queryable.Where<EmailTemplates>((IQueryable<EmailTemplates>) db.EmailTemplates, (Expression<Func<EmailTemplates, bool>>) (t => t.emailTemplateID == emailTemplateId)), (Expression<Func<EmailTemplates, EmailTemplateContentDTO>>) (t => new EmailTemplateContentDTO(t.emailTemplateID, t.TemplateName.Trim(), t.HTML, t.IsPublic != 0))), ct);
      }
      finally
      {
        if (db != null)
          ((IDisposable) db).Dispose();
      }
    }

    /// <summary>
    /// Returns null when no signature has the id; SingleOrDefaultAsync throws if several do.
    /// </summary>
    private static async Task<EmailSignatureContentDTO> SignatureQueries_GetSignature(
      int emailSignatureId,
      CancellationToken ct = default (CancellationToken))
    {
      EMDataContext db = new EMDataContext();
      try
      {
        return await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.SingleOrDefaultAsync<EmailSignatureContentDTO>(Queryable.Select<EmailSignature, EmailSignatureContentDTO>(Queryable.Where<EmailSignature>((IQueryable<EmailSignature>) db.EmailSignature, (Expression<Func<EmailSignature, bool>>) (s => s.EmailSignatureId == emailSignatureId)), (Expression<Func<EmailSignature, EmailSignatureContentDTO>>) (s => new EmailSignatureContentDTO(s.EmailSignatureId, s.Name.Trim(), s.Signature))), ct);
      }
      finally
      {
        if (db != null)
          ((IDisposable) db).Dispose();
      }
    }

    /// <summary>
    /// Saves the editor font name. OnParameterChanged reads it back when a window receives its
    /// parameter.
    /// </summary>
    public void SetFontName(string fontName)
    {
      AppSettings.SetAndSave<string>((Expression<Func<AppSettings, string>>) (settings => settings.Email.ComposeEmailForm.FontName), fontName);
    }

    /// <summary>
    /// Saves the editor font size, which OnParameterChanged applies together with the font name.
    /// </summary>
    public void SetFontSize(float fontSize)
    {
      AppSettings.SetAndSave<float>((Expression<Func<AppSettings, float>>) (settings => settings.Email.ComposeEmailForm.FontSize), fontSize);
    }

    public virtual object Parameter { get; set; }

    /// <summary>
    /// Runs when the view sets Parameter and starts the whole form setup from the args.
    /// </summary>
    protected void OnParameterChanged()
    {
      // Only a ComposeEmailFormArgs value is accepted. Null or any other type throws
      // ArgumentException.
      ComposeEmailViewModel.ComposeEmailFormArgs? nullable = this.Parameter as ComposeEmailViewModel.ComposeEmailFormArgs?;
      if (!nullable.HasValue)
        throw new ArgumentException();
      ComposeEmailViewModel.ComposeEmailFormArgs args = nullable.GetValueOrDefault();
      // Set first because the loads that call Graph read WindowHandle.
      this.WindowHandle = args.WindowHandle;
      // The four loads start without being awaited and run concurrently. Their results arrive
      // later through the property setters.
      this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.LoadSenderAccounts())).Execute((object) null);
      this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.LoadRecipients(default (ComposeEmailViewModel.ComposeEmailFormArgs)))).Execute((object) args);
      this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.LoadTemplatesAndSignatures(default (ComposeEmailViewModel.ComposeEmailFormArgs)))).Execute((object) args);
      this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.LoadDocumentAndParentTypes(default (ComposeEmailViewModel.ComposeEmailFormArgs)))).Execute((object) args);
      this.Subject = args.Subject;
      // If the args name a template, the template load later sets SelectedEmailTemplateId and
      // SetTemplate replaces this body.
      this.RichEditControl.SetHtmlContent(args.Body);
      this.RichEditControl.SetFont(AppSettings.Get<string>((Expression<Func<AppSettings, string>>) (settings => settings.Email.ComposeEmailForm.FontName)), new float?(AppSettings.Get<float>((Expression<Func<AppSettings, float>>) (settings => settings.Email.ComposeEmailForm.FontSize))));
      // Null is passed when the args have no attachments. CanAttachFiles and CanAttachDocuments
      // return false for null.
      this.GetCommand<ComposeEmailViewModel>((Expression<Action<ComposeEmailViewModel>>) (vm => vm.AttachFiles((IReadOnlyList<string>) null))).Execute((object) args.LocalAttachments?.ToArray<string>());
      this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.AttachDocuments((DocumentKey[]) null))).Execute((object) args.DbAttachments?.ToArray<DocumentKey>());
    }

    protected void OnRibbonCollapsedChanged()
    {
      // Saves the ribbon state so the next compose window opens the same way.
      AppSettings.SetAndSave<bool>((Expression<Func<AppSettings, bool>>) (settings => settings.Email.ComposeEmailForm.RibbonCollapsed), this.RibbonCollapsed);
    }

    /// <summary>
    /// CanSend reads SendInProgress, so both send commands are refreshed.
    /// </summary>
    protected void OnSendInProgressChanged()
    {
      this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndClose()));
      this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndReset()));
    }

    /// <summary>
    /// CanSend requires a sender, so both send commands are refreshed.
    /// </summary>
    protected void OnSelectedSenderChanged()
    {
      this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndClose()));
      this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndReset()));
    }

    protected void OnRequestReadReceiptChanged()
    {
      // Saves the read-receipt choice as the default for later windows.
      AppSettings.SetAndSave<bool>((Expression<Func<AppSettings, bool>>) (settings => settings.Email.ComposeEmailForm.RequestReadReceipt), this.RequestReadReceipt);
    }

    /// <summary>
    /// Turning individual sending on forces the parent type to Contact, so each copy can be saved
    /// under its recipient. Turning it off keeps the current type.
    /// </summary>
    protected void OnSendIndividualEmailsChanged()
    {
      this.SelectedSaveToParentType = this.SendIndividualEmails ? DocumentParentType.Contact : this.SelectedSaveToParentType;
    }

    protected void OnSaveToMirevikChanged()
    {
      // Saved as the default. The send commands are refreshed because CanSend checks for a parent
      // id only while this flag is on.
      AppSettings.SetAndSave<bool>((Expression<Func<AppSettings, bool>>) (settings => settings.Email.ComposeEmailForm.SaveToMirevik), this.SaveToMirevik);
      this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndClose()));
      this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndReset()));
    }

    /// <summary>
    /// Every template change reloads the editor body, including a change to null.
    /// </summary>
    protected void OnSelectedEmailTemplateIdChanged()
    {
      this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SetTemplate())).Execute((object) null);
    }

    protected void OnSelectedEmailSignatureIdChanged()
    {
      // Every signature change reapplies the signature in the editor.
      this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SetSignature())).Execute((object) null);
    }

    protected void OnSelectedSaveToParentTypeChanged()
    {
      // Keeps the document types of the new parent type; a type with no items gives an empty
      // array.
      this.SaveAsDocumentTypes = this._allDocumentTypes[this.SelectedSaveToParentType].ToArray<DocumentTypeDropdownItemDTO>();
      // Picks the first type whose text contains "email" or "e-mail" in any case, else the
      // default, else none. For example, items "Contract" and "E-Mail Sent" select "E-Mail Sent".
      DocumentTypeDropdownItemDTO dropdownItemDto = this.SaveAsDocumentTypes.FirstOrDefault<DocumentTypeDropdownItemDTO>((Func<DocumentTypeDropdownItemDTO, bool>) (item => item.ItemText.IndexOf("email", StringComparison.OrdinalIgnoreCase) >= 0 || item.ItemText.IndexOf("e-mail", StringComparison.OrdinalIgnoreCase) >= 0)) ?? this.SaveAsDocumentTypes.FirstOrDefault<DocumentTypeDropdownItemDTO>((Func<DocumentTypeDropdownItemDTO, bool>) (item => item.IsDefault));
      this.SelectedSaveAsDocumentType = dropdownItemDto?.ItemText;
      // When an id is set, clearing it runs OnSelectedSaveToParentIdChanged, which refreshes the
      // commands. Otherwise they are refreshed here, since CanSend may change with the type.
      if (!this.SelectedSaveToParentId.HasValue)
      {
        this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndClose()));
        this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndReset()));
      }
      else
        this.SelectedSaveToParentId = new int?();
      // Reloads the candidate parent records for the new type.
      this.GetAsyncCommand<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.LoadSaveToParentsList())).Execute((object) null);
    }

    /// <summary>
    /// CanSend checks the parent id, so both send commands are refreshed.
    /// </summary>
    protected void OnSelectedSaveToParentIdChanged()
    {
      this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndClose()));
      this.RaiseCanExecuteChanged<ComposeEmailViewModel>((Expression<Func<ComposeEmailViewModel, Task>>) (vm => vm.SendAndReset()));
    }

    /// <summary>
    /// Startup options passed as the view model's Parameter. Every member is optional, and
    /// UseDefaultSignature defaults to true.
    /// </summary>
    public readonly record struct ComposeEmailFormArgs(
      IEnumerable<string>? ToEmails = null,
      IEnumerable<string>? CcEmails = null,
      IEnumerable<string>? BccEmails = null,
      string? Subject = null,
      string? Body = null,
      int? EmailTemplateId = null,
      bool UseDefaultSignature = true,
      DocumentParentKey? DocumentParent = null,
      IEnumerable<string>? LocalAttachments = null,
      IEnumerable<DocumentKey>? DbAttachments = null,
      nint WindowHandle = default)
    {
      public IEnumerable<string>? ToEmails { get; init; } = ToEmails;

      public IEnumerable<string>? CcEmails { get; init; } = CcEmails;

      public IEnumerable<string>? BccEmails { get; init; } = BccEmails;

      public string? Subject { get; init; } = Subject;

      public string? Body { get; init; } = Body;

      public int? EmailTemplateId { get; init; } = EmailTemplateId;

      public bool UseDefaultSignature { get; init; } = UseDefaultSignature;

      public DocumentParentKey? DocumentParent { get; init; } = DocumentParent;

      public IEnumerable<string>? LocalAttachments { get; init; } = LocalAttachments;

      public IEnumerable<DocumentKey>? DbAttachments { get; init; } = DbAttachments;

      public nint WindowHandle { get; init; } = WindowHandle;
    }

    /// <summary>
    /// Editor operations the view model reaches through the service locator. It only reads and
    /// writes HTML, signatures, mail-merge fields and fonts.
    /// </summary>
    public interface IRichEditControlService
    {
      string GetHtmlContent();

      void SetHtmlContent(string htmlContent);

      /// <summary>
      /// Applies signature HTML separately from the body. Null is passed when no signature is
      /// selected or found.
      /// </summary>
      void SetSignature(string htmlContent);

      /// <summary>
      /// Returns true when a field with this name was filled. FillMailMergeFields flashes only
      /// those fields.
      /// </summary>
      bool TryFillMailMergeField(string fieldName, string fieldValue);

      /// <summary>
      /// Returns a task that FillMailMergeFields awaits together with the other flashes. The delay
      /// defaults to 2000 ms.
      /// </summary>
      Task FlashMailMergeField(string fieldValue, int filledFieldFormatDelayMilliseconds = 2000);

      /// <summary>
      /// Both arguments are optional. OnParameterChanged passes the saved font name and size.
      /// </summary>
      void SetFont(string fontName = null, float? fontSize = null);
    }
  }
}
