/*
 * Turns strokes of points into one SVG string built with a StringBuilder. The width, height and
 * viewBox use the given sizes as they are, while each point is scaled by the display density.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using Android.Util;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils.Signature
{
    /// <summary>
    /// The customer's signature as the pickup upload carries it: an SVG document of the pad's size
    /// (in pixels) with one path per stroke.
    /// </summary>
    public class SignatureData
    {
        public string GetTransformedSignature(int height, int width, PointF[][] strokes, DisplayMetrics displayMetrics)
        {
            // A missing metrics object or a density of zero or less scales points by 1.
            float density = displayMetrics != null && displayMetrics.Density > 0 ? displayMetrics.Density : 1f;
            var svg = new StringBuilder();
            svg.AppendFormat(CultureInfo.InvariantCulture, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{0}\" height=\"{1}\" viewBox=\"0 0 {0} {1}\">", width, height);
            foreach (var stroke in strokes ?? new PointF[0][])
            {
                // Null and empty strokes add no path element.
                if (stroke == null || stroke.Length == 0)
                    continue;
                // The first point starts with M and the rest with L; each coordinate is multiplied
                // by density and written in invariant culture with at most one decimal, e.g.
                // density 2 turns point (10.26, 3) into M20.5,6.
                var points = stroke.Select((p, i) => string.Format(CultureInfo.InvariantCulture, "{0}{1:0.#},{2:0.#}", i == 0 ? "M" : " L", p.X * density, p.Y * density));
                svg.Append("<path fill=\"none\" stroke=\"black\" stroke-width=\"2\" d=\"").Append(string.Concat(points)).Append("\"/>");
            }
            svg.Append("</svg>");
            return svg.ToString();
        }
    }
}
