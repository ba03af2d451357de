using System;


using System.Drawing;

using System.Drawing.Imaging;

using System.IO;


using System.Windows.Forms;



namespace evneNix.Support {
    /// <summary>

    /// Wraps an Exception together with a screenshot of the desktop.

    /// </summary>

    public class DetailedException {

        public Exception ex;

        public DetailedException(Exception ex) {

            this.ex = ex;

            // Capture runs inside the constructor, so the picture shows the screen at the moment
            // the error is wrapped. It never throws; a failed capture leaves this null.
            Screenshot = ScreenCapture.CaptureJpeg();

        }



        public byte[] Screenshot { get; }

    }



    /// <summary>

    /// Captures the full virtual screen (all monitors) as JPEG.

    /// </summary>

    public static class ScreenCapture {

        public static byte[] CaptureJpeg() {

            try {

                // VirtualScreen spans all monitors and its origin can be negative when a monitor
                // sits left of or above the primary one.
                Rectangle bounds = SystemInformation.VirtualScreen;



                using (var bmp = new Bitmap(bounds.Width, bounds.Height)) {

                    using (var ms = new MemoryStream()) {

                        using (var g = Graphics.FromImage(bmp)) {

                            // Copies from the virtual origin into the bitmap's (0,0), shifting
                            // negative desktop coordinates into range.
                            g.CopyFromScreen(

                                bounds.Location,

                                System.Drawing.Point.Empty,

                                bounds.Size);

                        }



                        // Graphics is disposed first so drawing is complete before encoding.
                        bmp.Save(ms, ImageFormat.Jpeg);

                        return ms.ToArray();

                    }

                }

            }

            catch (Exception) {

                // Screenshot capture is optional; null means no screenshot.

                return null;

            }

        }

    }

}
