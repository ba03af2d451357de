using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace torlaNor
{
    /// <summary>
    /// The command line mirevik.Updates.UpdateDialogLauncher writes:
    /// --root "dir" --from "v" --to "v" [--restart] --bounds x,y,w,h --pid N.
    /// </summary>
    public sealed class DialogArgs
    {
        /// <summary>The install folder the release goes into.</summary>
        public string RootDir { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public bool Restart { get; set; }
        /// <summary>The monitor the update is shown on; empty when not given.</summary>
        public Rectangle Bounds { get; set; }
        /// <summary>The app the dialog waits on.</summary>
        public int AppPid { get; set; }

        /// <summary>Null when the folder or the process is missing: there is nothing to watch.</summary>
        public static DialogArgs Parse(IReadOnlyList<string> argv)
        {
            var args = new DialogArgs();
            bool hasPid = false;
            for (int i = 0; i < argv.Count; i++)
            {
                // Values are taken by position: a bounds value may itself start with '-'.
                string value = i + 1 < argv.Count ? argv[i + 1] : null;
                switch (argv[i])
                {
                    case "--root": args.RootDir = value; i++; break;
                    case "--from": args.From = value; i++; break;
                    case "--to": args.To = value; i++; break;
                    case "--restart": args.Restart = true; break;
                    case "--bounds": args.Bounds = ParseBounds(value); i++; break;
                    case "--pid":
                        hasPid = int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int pid);
                        args.AppPid = pid;
                        i++;
                        break;
                }
            }
            return string.IsNullOrEmpty(args.RootDir) || !hasPid ? null : args;
        }

        static Rectangle ParseBounds(string value)
        {
            var n = new int[4];
            var parts = (value ?? "").Split(',');
            if (parts.Length != 4) return Rectangle.Empty;
            for (int i = 0; i < 4; i++)
                if (!int.TryParse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out n[i]))
                    return Rectangle.Empty;
            return new Rectangle(n[0], n[1], n[2], n[3]);
        }
    }
}
