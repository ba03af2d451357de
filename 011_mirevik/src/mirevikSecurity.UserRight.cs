namespace mirevikSecurity
{
    /// <summary>
    /// Rights that screens check by number through EMUser.CheckRight(int) (the ApplicationRightID of
    /// the rights table). The security assembly that numbered them is not here, so no number is
    /// given: the member is 0, which no granted right carries, and the check stays closed.
    /// </summary>
    public enum UserRight
    {
        CanManageNonPublicDocuments
    }
}
