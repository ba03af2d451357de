/*
 * Numbers what a drag can carry; members without a value count up from the one before, so their
 * order sets their numbers.
 */
#pragma warning disable 1591

namespace mirevik
{
    public enum DragRecordType
    {
        Company,
        Contact,
        Project,
        ServiceAgreement,
        ServiceableItem,
        ServiceTicket,
        HelpDesk,
        Asset,
        Employee,
        Document,
        User,
        Part,
        Library,
        Catalog,
        /// <summary>
        /// 13 repeats Catalog's implicit value, so the two compare equal; BOMQuote then resumes at
        /// 14.
        /// </summary>
        Assembly = 13,
        BOMQuote,
        BOMOption,
        BOMPhase,
        BOM,
        BOMFavorites,
        PurchaseOrder,
        email,
        ContactGroups,
        UserGroups,
        Lead,
        ActionItem,
        Alert,
        FollowUp,
        Message,
        Installation,
        MailMerge,
        UnattachedDocs,
        sifPart,
        UnattachedPart,
        BOMPart,
        AutoPart,
        ToBeScheduled,
        ReadyJob,
        TemporaryDocuments,
        KBArticle,
        /// <summary>
        /// Jumps from KBArticle's 38 to 40; PreventativeMaintenance, declared below, takes 39, and
        /// Quote ends this run at 43.
        /// </summary>
        EventCalendarItem = 40,
        ZipCode,
        ServiceAgreementProposal,
        Quote,
        /// <summary>
        /// 93 to 99 stand apart from the record kinds, which stop at 45.
        /// </summary>
        OFDA = 93,
        OnlyEmail = 94,
        AnyRecordAcceptingParts = 95,
        OnlyDocuments = 96,
        OnlyTopLevelRecords = 97,
        Any = 98,
        None = 99,
        PreventativeMaintenance = 39,
        // Installations dragged on the install calendar: one being scheduled from a project, one being moved.
        ProjectImplementation = 44,
        MoveImplementation = 45

    }
}
