using System;
using System.Windows.Forms;
using mirevik.Updates;

namespace mirevik
{
    /// <summary>
    /// Adapter that lets the update component display the Release Notes popup.
    /// </summary>
    internal sealed class ReleaseNotesPopupOpener : IReleaseNotesWindowOpener
    {
        private readonly IWin32Window _owner;

        public ReleaseNotesPopupOpener(IWin32Window owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// The owner passed at construction parents every popup this adapter opens. onDisplayed is
        /// passed through to ReleaseNotesWindow.ShowPopup.
        /// </summary>
        public void OpenPopup(Action onDisplayed) => ReleaseNotesWindow.ShowPopup(_owner, onDisplayed);
    }
}
