// Stand-in for PMAccess's LoginCompleteEventArgs (the maker's sign-in service, not to be had here).
using System;

namespace PMAccess
{
    public class LoginCompleteEventArgs : EventArgs
    {
    }
}
