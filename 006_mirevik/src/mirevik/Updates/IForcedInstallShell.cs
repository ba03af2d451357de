namespace mirevik.Updates
{
    /// <summary>
    /// What a forced-install window must offer.
    /// </summary>
    internal interface IForcedInstallShell
    {
        /// <summary>True once an installer owns the files.</summary>
        bool IsUploading();

        /// <summary>
        /// True shows the waiting state and false removes it.
        /// </summary>
        void ShowUploadWait(bool waiting);

        /// <summary>
        /// Gives control of the install over to the installer.
        /// </summary>
        void HandOff();

        void Stop();
    }
}
