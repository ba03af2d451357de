using System;

namespace mirevik.Updates
{
    public interface IReleaseNotesWindowOpener
    {
        /// <summary>
        /// Opens the popup. <paramref name="onDisplayed"/> fires once the popup is on screen.
        /// </summary>
        void OpenPopup(Action onDisplayed);
    }
}
