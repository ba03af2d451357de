/*
 * Adds five custom functions to the DevExpress criteria language so report expressions can strip
 * or encode HTML, take a clamped substring, round midpoints away from zero and shrink embedded
 * pictures. Register runs the registrations and sets a global printing option, then sets a static
 * flag so later calls return at once. The text functions share a base that accepts any operand
 * type and declares a string result. The picture function keeps its results in a static cache
 * under a lock, keyed by a hash of the bytes plus the size limit.
 */
using DevExpress.XtraPrinting.Native;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;
using DevExpress.XtraReports.Expressions;

namespace bribeRia
{
    public static class ReportFunctions
    {
        /// <summary>
        /// Set only after all registrations and the printing setting are done. Register checks it
        /// first, so a second call adds nothing.
        /// </summary>
        static bool _registered = false;

        public static void Register()
        {
            if (_registered)
            {
                return;
            }

            CriteriaOperator.RegisterCustomFunction(new StripHtmlTagsFunction());
            CriteriaOperator.RegisterCustomFunction(new HtmlEncodeFunction());
            CriteriaOperator.RegisterCustomFunction(new SafeSubstrFunction());
            CriteriaOperator.RegisterCustomFunction(new ScaleImageFunction());
            CriteriaOperator.RegisterCustomFunction(new RoundAwayFunction());

            // This is a global DevExpress printing setting rather than a per-report one, and it is
            // changed here together with the function registrations.
            PrintingSettings.UseGdiPlusLineBreakAlgorithm = true;

            _registered = true;
        }


    }

    /// <summary>
    /// Puts its subclasses in the Text category, accepts any operand type and declares a string
    /// result. ScaleImageFunction overrides both the category and the result type.
    /// </summary>
    public abstract class ReportTextFunction : ReportCustomFunctionOperatorBase
    {
        public override string FunctionCategory => "Text";

        public override bool IsValidOperandType(int operandIndex, int operandCount, Type type) => true;
        public override Type ResultType(params Type[] operands) => typeof(string);
    }

    public class StripHtmlTagsFunction : ReportTextFunction
    {
        public override string Name => "StripHtmlTags";
        public override string Description => "StripHtmlTags(html)";
        public override int MinOperandCount => 1;
        public override int MaxOperandCount => 1;

        public override bool IsValidOperandCount(int count) => count == 1;

        public override object Evaluate(params object[] operands)
        {
            // Tags are removed before decoding, so an encoded "&lt;b&gt;" survives as the literal
            // text "<b>" instead of being stripped as a tag.
            var value = operands.Length > 0 ? operands[0] as string : null;
            // Example: "a <b>x</b> &amp; y" becomes "a x & y". Null, empty or non-string input
            // gives an empty string, not null.
            return string.IsNullOrEmpty(value)
                ? string.Empty
                : WebUtility.HtmlDecode(Regex.Replace(value, "<[^>]+>", string.Empty));
        }
    }

    public class HtmlEncodeFunction : ReportTextFunction
    {
        public override string Name => "HtmlEncode";
        public override string Description => "HtmlEncode(text)";
        public override int MinOperandCount => 1;
        public override int MaxOperandCount => 1;

        public override bool IsValidOperandCount(int count) => count == 1;

        /// <summary>
        /// Unlike StripHtmlTags, null or a non-string operand such as a number returns null.
        /// Example: "&lt;a&gt;" becomes "&amp;lt;a&amp;gt;".
        /// </summary>
        public override object Evaluate(params object[] operands) =>
            operands.Length > 0 && operands[0] is string value ? WebUtility.HtmlEncode(value) : null;
    }

    /// <summary>
    /// Substring that returns what is available instead of throwing when the range runs past the text.
    /// </summary>
    public class SafeSubstrFunction : ReportTextFunction
    {
        public override string Name => "SafeSubstr";
        public override string Description => "SafeSubstr(text, start[, length])";
        public override int MinOperandCount => 2;
        public override int MaxOperandCount => 3;

        public override bool IsValidOperandCount(int count) => count == 2 || count == 3;

        public override object Evaluate(params object[] operands)
        {
            var text = operands[0] as string;
            // A non-string first operand becomes null and is returned as null. Empty text, or a
            // call without a start, comes back unchanged.
            if (string.IsNullOrEmpty(text) || operands[1] == null)
            {
                return text;
            }

            // A negative start is clamped to 0, so SafeSubstr("abc", -2) reads from the beginning.
            // Convert.ToInt32 rounds a fractional start.
            var start = Math.Max(Convert.ToInt32(operands[1]), 0);
            if (start >= text.Length)
            {
                return string.Empty;
            }

            // A missing or null length takes the rest of the text from start.
            var length = operands.Length > 2 && operands[2] != null ? Convert.ToInt32(operands[2]) : text.Length - start;
            // The length is clamped to what remains and to zero. Example: "hello" with start 3 and
            // length 10 gives Substring(3, 2) = "lo". A negative length gives an empty string.
            return text.Substring(start, Math.Max(Math.Min(length, text.Length - start), 0));
        }
    }

    /// <summary>Rounds midpoints away from zero (6.735 -> 6.74).</summary>
    public class RoundAwayFunction : ReportCustomFunctionOperatorBase
    {
        public override string Name => "RoundAway";
        public override string FunctionCategory => "Math";
        public override string Description => "RoundAway(value[, digits])";
        public override int MinOperandCount => 1;
        public override int MaxOperandCount => 2;

        public override bool IsValidOperandCount(int count) => count == 1 || count == 2;
        public override bool IsValidOperandType(int operandIndex, int operandCount, Type type) => true;

        public override Type ResultType(params Type[] operands) =>
            operands.Length > 0 && operands[0] == typeof(decimal) ? typeof(decimal) : typeof(double);

        public override object Evaluate(params object[] operands)
        {
            // Null, DBNull or no operand yields null, so empty database values stay empty instead
            // of becoming 0.
            if (operands.Length == 0 || operands[0] == null || operands[0] is DBNull)
            {
                return null;
            }

            // Digits default to 0, so RoundAway(2.5) gives 3 and RoundAway(-2.5) gives -3.
            var digits = operands.Length > 1 && operands[1] != null && !(operands[1] is DBNull)
                ? Convert.ToInt32(operands[1]) : 0;

            if (operands[0] is decimal d)
            {
                // Math.Round accepts 0 to 28 digits for decimal, so digits are clamped into that
                // range and a negative value rounds to whole numbers. Example: 1.005m with 2
                // digits gives 1.01.
                return Math.Round(d, Math.Max(0, Math.Min(digits, 28)), MidpointRounding.AwayFromZero);
            }

            // Double rounding accepts 0 to 15 digits, hence the separate clamp. The decimal branch
            // above keeps exact midpoints that a double may not hold exactly.
            return Math.Round(Convert.ToDouble(operands[0]), Math.Max(0, Math.Min(digits, 15)), MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// Scales a picture down so its longest side is at most maxPixels.
    /// </summary>
    public class ScaleImageFunction : ReportTextFunction
    {
        /// <summary>
        /// Shared by every evaluation and guarded by locking the dictionary itself. Nothing in this
        /// class removes entries.
        /// </summary>
        static readonly Dictionary<string, byte[]> Cache = new Dictionary<string, byte[]>();

        public override string Name => "ScaleImage";
        public override string FunctionCategory => "Image";
        public override string Description => "ScaleImage(image, maxPixels)";
        public override int MinOperandCount => 2;
        public override int MaxOperandCount => 2;

        public override bool IsValidOperandCount(int count) => count == 2;
        public override Type ResultType(params Type[] operands) => typeof(byte[]);

        public override object Evaluate(params object[] operands)
        {
            // Null, non-byte or empty pictures, or a call without a limit, are handed back exactly
            // as received.
            if (!(operands[0] is byte[] bytes) || bytes.Length == 0 || operands[1] == null)
            {
                return operands[0];
            }

            var max = Convert.ToInt32(operands[1]);
            string key;
            using (var md5 = MD5.Create())
            {
                // The key joins the content hash with the limit. The same picture scaled to 200
                // and to 400 pixels gives two entries, while identical bytes from different rows
                // share one.
                key = Convert.ToBase64String(md5.ComputeHash(bytes)) + ":" + max;
            }

            lock (Cache)
            {
                // Shrink runs inside the lock, so concurrent callers wait while one picture is
                // decoded and encoded.
                if (!Cache.TryGetValue(key, out var cached))
                {
                    Cache[key] = cached = Shrink(bytes, max);
                }

                return cached;
            }
        }

        /// <summary>
        /// Decodes the bytes, scales the longest side down to max with the aspect ratio kept, and
        /// re-encodes. A max of zero or below still yields a 1x1 picture, because each side is
        /// clamped to at least one pixel.
        /// </summary>
        static byte[] Shrink(byte[] bytes, int max)
        {
            try
            {
                using (var stream = new MemoryStream(bytes))
                using (var image = Image.FromStream(stream))
                {
                    var longest = Math.Max(image.Width, image.Height);
                    if (longest <= max)
                    {
                        // Pictures already within the limit return their original bytes, so their
                        // format and quality are kept.
                        return bytes;
                    }

                    // Example: 1600x900 with max 400 gives a ratio of 0.25 and a 400x225 result. A
                    // 3000x1 strip with max 300 rounds its height to 0, which Math.Max raises to
                    // 1.
                    var ratio = (double)max / longest;
                    var width = Math.Max(1, (int)Math.Round(image.Width * ratio, MidpointRounding.AwayFromZero));
                    var height = Math.Max(1, (int)Math.Round(image.Height * ratio, MidpointRounding.AwayFromZero));
                    // JPEG sources stay JPEG and are drawn on white, because JPEG keeps no
                    // transparency. Every other format is saved as PNG, so alpha in the 32-bit
                    // target survives.
                    var opaque = image.RawFormat.Equals(ImageFormat.Jpeg);

                    using (var target = new Bitmap(width, height, PixelFormat.Format32bppArgb))
                    {
                        using (var canvas = Graphics.FromImage(target))
                        {
                            // Bicubic sampling with a half-pixel offset keeps downscaled edges
                            // smooth and aligned.
                            canvas.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            canvas.SmoothingMode = SmoothingMode.HighQuality;
                            canvas.PixelOffsetMode = PixelOffsetMode.HighQuality;
                            if (opaque) canvas.Clear(Color.White);
                            canvas.DrawImage(image, 0, 0, width, height);
                        }

                        using (var output = new MemoryStream())
                        {
                            target.Save(output, opaque ? ImageFormat.Jpeg : ImageFormat.Png);
                            return output.ToArray();
                        }
                    }
                }
            }
            catch
            {
                // Any decode, drawing or encode error falls back to the original bytes, and
                // Evaluate caches that fallback like any other result.
                return bytes;
            }
        }
    }
}
