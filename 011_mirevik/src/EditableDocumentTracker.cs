using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Timers;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    // Raised on the UI thread when a checked-out working copy has changed and been
    // released by its editor, so the user should be prompted to check it back in.
    public class EditableDocumentChangedEventArgs : EventArgs
    {
        public EMDocument Document { get; set; }
        public string Path { get; set; }
    }

    // A point-in-time fingerprint of a working copy file.
    public class DocumentSnapshot
    {
        /// <summary>
        /// Equality is judged by length and hash only. LastWriteUtc is used to decide ordering, not
        /// identity.
        /// </summary>
        public long Length { get; private set; }
        public string Hash { get; private set; }
        public DateTime LastWriteUtc { get; private set; }

        private DocumentSnapshot(long length, string hash, DateTime lastWriteUtc)
        {
            Length = length;
            Hash = hash;
            LastWriteUtc = lastWriteUtc;
        }

        public static DocumentSnapshot Capture(string path)
        {
            // The share flags let the file be hashed while an editor still has it open for writing
            // or deleting.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(stream);
                return new DocumentSnapshot(stream.Length, BitConverter.ToString(hash), System.IO.File.GetLastWriteTimeUtc(path));
            }
        }

        public static DocumentSnapshot FromBytes(byte[] contents, DateTime lastWriteUtc)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(contents);
                return new DocumentSnapshot(contents.Length, BitConverter.ToString(hash), lastWriteUtc);
            }
        }

        public static bool TryCapture(string path, out DocumentSnapshot snapshot)
        {
            snapshot = null;
            try { snapshot = Capture(path); return true; } catch (IOException) { return false; } catch (UnauthorizedAccessException) { return false; }
        }

        public bool Matches(DocumentSnapshot other)
        {
            return other != null && other.Length == Length && other.Hash == Hash;
        }

        // True when this snapshot differs from the checkout baseline AND the file was
        // written after checkout. This excludes Word's read-only open (which re-saves
        // the file with identical content and an unchanged last-write time) as well as
        // touched-but-unedited files.
        public bool IsModificationOf(DocumentSnapshot baseline)
        {
            // The baseline's LastWriteUtc must come strictly before this one's. A null baseline
            // always counts as "not modified".
            return baseline != null && !Matches(baseline) && LastWriteUtc > baseline.LastWriteUtc;
        }

        // A file is released once its editor (Word, Adobe, etc.) has closed it and no
        // longer holds it open. Exclusive/write access being unavailable means the
        // handle is still open; when the editor releases, the file is free and we can
        // safely read it without contending with a swap-file lock.
        public static bool IsReleased(string path)
        {
            try
            {
                // Opening with FileShare.None fails while any other handle is open, so success
                // here means no editor is still holding the file.
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    return true;
                }
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
    }

    public class EditableDocumentTracker : IDisposable
    {
        // Minimum quiet window after the file itself stops changing before the editor
        // is asked whether the file is still held open.
        private const int DebounceMilliseconds = 2000;
        // How long to wait before re-checking whether the editor has released the file.
        private const int ReleasePollMilliseconds = 5000;

        private class TrackedDocument
        {
            public EMDocument Document { get; set; }
            public string Path { get; set; }
            public DocumentSnapshot Snapshot { get; set; }
            /// <summary>
            /// Pending holds the last changed snapshot that was seen. A change is reported only
            /// after two checks in a row produce the same snapshot, which proves the content has
            /// stopped changing.
            /// </summary>
            public DocumentSnapshot Pending { get; set; }
            public bool IsDirty { get; set; }
        }

        private readonly List<TrackedDocument> _tracked = new List<TrackedDocument>();
        private readonly string _editRootFolder;
        private readonly ISynchronizeInvoke _synchronizingObject;
        private FileSystemWatcher _watcher;
        private Timer _debounce;
        private bool _isPrompting;
        private bool _isDisposed;

        public event EventHandler<EditableDocumentChangedEventArgs> DocumentChanged;

        public EditableDocumentTracker(string editRootFolder, ISynchronizeInvoke synchronizingObject)
        {
            _editRootFolder = editRootFolder;
            _synchronizingObject = synchronizingObject;
        }

        public void Track(EMDocument document, string path)
        {
            // Missing or unreadable files are never tracked, so every tracked entry starts with a
            // baseline snapshot. Documents are keyed by ID, which means tracking the same document
            // again resets its path and baseline.
            if (document == null || string.IsNullOrWhiteSpace(path) || !System.IO.File.Exists(path)) return;
            DocumentSnapshot snapshot;
            if (!DocumentSnapshot.TryCapture(path, out snapshot)) return;
            TrackedDocument existing = _tracked.FirstOrDefault(t => t.Document.ID == document.ID);
            if (existing != null)
            {
                existing.Path = path;
                existing.Snapshot = snapshot;
                existing.Pending = null;
                existing.IsDirty = false;
            }
            else
            {
                _tracked.Add(new TrackedDocument { Document = document, Path = path, Snapshot = snapshot, IsDirty = false });
                EnsureWatching();
            }
        }

        private void EnsureWatching()
        {
            // The watcher and the timer are created lazily, once, on the first tracked document,
            // and both live until Dispose.
            if (_watcher != null) return;
            Directory.CreateDirectory(_editRootFolder);
            _debounce = new Timer(DebounceMilliseconds);
            _debounce.AutoReset = false;
            // The synchronizing object marshals both the timer and the watcher events onto its
            // thread, so _tracked is only ever touched from that thread.
            _debounce.SynchronizingObject = _synchronizingObject;
            _debounce.Elapsed += Debounce_Tick;

            _watcher = new FileSystemWatcher(_editRootFolder);
            _watcher.IncludeSubdirectories = true;
            // Renamed is handled because editors often save by writing a temporary file and then
            // renaming it over the original.
            _watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite | NotifyFilters.Size;
            _watcher.SynchronizingObject = _synchronizingObject;
            _watcher.Changed += Watcher_Changed;
            _watcher.Created += Watcher_Changed;
            _watcher.Renamed += Watcher_Changed;
            _watcher.EnableRaisingEvents = true;
        }

        private void Watcher_Changed(object sender, FileSystemEventArgs e)
        {
            TrackedDocument tracked = _tracked.FirstOrDefault(t => string.Equals(t.Path, e.FullPath, StringComparison.OrdinalIgnoreCase));
            if (tracked == null) return;
            tracked.IsDirty = true;
            // Each filesystem event resets the quiet window and the release re-poll so
            // the prompt only fires once the editor has stopped writing entirely.
            if (_debounce != null)
            {
                _debounce.Stop();
                _debounce.Interval = DebounceMilliseconds;
                _debounce.Start();
            }
        }

        private void Debounce_Tick(object sender, ElapsedEventArgs e)
        {
            _debounce.Stop();
            // A prompt that is already showing blocks re-entry. The timer has been stopped, so any
            // pending work resumes on the next file event or MarkStillPending.
            if (_isPrompting || _isDisposed) return;
            bool anyStillPending = false;
            foreach (TrackedDocument tracked in _tracked.Where(t => t.IsDirty).ToList())
            {
                DocumentSnapshot current;
                // A file that cannot be read is probably still locked mid-save, so it stays dirty
                // and is retried.
                if (!DocumentSnapshot.TryCapture(tracked.Path, out current))
                {
                    anyStillPending = true;
                    continue;
                }

                if (!current.IsModificationOf(tracked.Snapshot))
                {
                    tracked.IsDirty = false;
                    tracked.Pending = null;
                    continue;
                }

                // The first sighting of a change only records it. The prompt waits until a later
                // tick sees the same content again.
                if (!current.Matches(tracked.Pending))
                {
                    tracked.Pending = current;
                    anyStillPending = true;
                    continue;
                }

                // Content is stable, but the editor may still have the file open (e.g.
                // it autosaved while the user kept typing). Never replace the working
                // copy out from under an open editor; wait until it releases the file.
                if (!DocumentSnapshot.IsReleased(tracked.Path))
                {
                    // While the editor holds the file, the check is repeated at the slower poll
                    // interval. Once a prompt is raised, the interval goes back to the debounce
                    // value.
                    _debounce.Interval = ReleasePollMilliseconds;
                    anyStillPending = true;
                    continue;
                }

                _debounce.Interval = DebounceMilliseconds;
                tracked.IsDirty = false;
                tracked.Pending = null;
                RaiseDocumentChanged(tracked);
                if (_tracked.Any(t => t.IsDirty)) anyStillPending = true;
                // At most one prompt is raised per tick. Any other dirty documents keep the timer
                // running and are handled on later ticks.
                break;
            }
            if (anyStillPending && !_isDisposed) _debounce.Start();
        }

        private void RaiseDocumentChanged(TrackedDocument tracked)
        {
            EventHandler<EditableDocumentChangedEventArgs> handler = DocumentChanged;
            if (handler == null) return;
            // The flag is set only during the synchronous handler. If there is no subscriber, the
            // document has already been cleared as not dirty, so the change is dropped.
            _isPrompting = true;
            try
            {
                handler(this, new EditableDocumentChangedEventArgs { Document = tracked.Document, Path = tracked.Path });
            }
            finally
            {
                _isPrompting = false;
            }
        }

        // Called after a successful check-in so the just-saved content is not reported
        // as an unsaved change.
        public void Resnapshot(EMDocument document)
        {
            TrackedDocument tracked = _tracked.FirstOrDefault(t => t.Document.ID == document.ID);
            if (tracked == null) return;
            DocumentSnapshot snapshot;
            if (DocumentSnapshot.TryCapture(tracked.Path, out snapshot))
            {
                tracked.Snapshot = snapshot;
                tracked.Pending = null;
                tracked.IsDirty = false;
            }
        }

        // Called after a replace-file check-in, which mints a new document row. Keeps
        // change detection working on the row that is actually checked out. When the
        // caller passes the hashed snapshot, it becomes the new baseline.
        public void Retarget(EMDocument oldDocument, EMDocument newDocument, DocumentSnapshot saved)
        {
            TrackedDocument tracked = _tracked.FirstOrDefault(t => t.Document.ID == oldDocument.ID);
            if (tracked == null) return;
            tracked.Document = newDocument;
            // When saved is null, the old baseline is kept.
            tracked.Snapshot = saved ?? tracked.Snapshot;
            tracked.Pending = null;
            tracked.IsDirty = false;
        }

        // Called when the user declines a check-in prompt so the change is re-offered
        // on the next save rather than silently dropped.
        public void MarkStillPending(EMDocument document)
        {
            TrackedDocument tracked = _tracked.FirstOrDefault(t => t.Document.ID == document.ID);
            if (tracked == null) return;
            tracked.IsDirty = true;
            tracked.Pending = null;
            // Restarting the timer resumes the check cycle. Pending was cleared, so the stability
            // check runs again from scratch.
            if (_debounce != null && !_isDisposed) _debounce.Start();
        }

        /// <summary>
        /// The working copies are re-read right now, ignoring dirty flags. Files that cannot be
        /// read are skipped and not reported.
        /// </summary>
        public List<Tuple<EMDocument, string, DocumentSnapshot>> GetUnsavedChanges()
        {
            var unsaved = new List<Tuple<EMDocument, string, DocumentSnapshot>>();
            foreach (TrackedDocument tracked in _tracked)
            {
                DocumentSnapshot current;
                if (!DocumentSnapshot.TryCapture(tracked.Path, out current)) continue;
                if (!current.IsModificationOf(tracked.Snapshot)) continue;
                unsaved.Add(Tuple.Create(tracked.Document, tracked.Path, current));
            }
            return unsaved;
        }

        public void Dispose()
        {
            if (_isDisposed) return;
            _isDisposed = true;
            if (_watcher != null)
            {
                // Raising events is switched off before handlers are detached and disposed, so no
                // late event reaches a half-torn-down tracker.
                _watcher.EnableRaisingEvents = false;
                _watcher.Changed -= Watcher_Changed;
                _watcher.Created -= Watcher_Changed;
                _watcher.Renamed -= Watcher_Changed;
                _watcher.Dispose();
                _watcher = null;
            }
            if (_debounce != null)
            {
                _debounce.Stop();
                _debounce.Elapsed -= Debounce_Tick;
                _debounce.Dispose();
                _debounce = null;
            }
            _tracked.Clear();
        }
    }
}
