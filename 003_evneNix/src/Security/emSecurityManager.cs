namespace mirevikSecurity
{
    /// <summary>The signed-in user's rights, as the screens ask for them.</summary>
    public static class emSecurityManager
    {
    }
}
