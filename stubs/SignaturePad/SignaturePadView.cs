// Stand-in for SignaturePad (Xamarin.Controls.SignaturePadView): the pad keeps the strokes drawn on
// its canvas (each a list of points); Points is all strokes in order with an empty point between two.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Color = Android.Graphics.Color;

namespace Xamarin.Controls
{
    public class SignaturePadView : LinearLayout
    {
        public SignaturePadView(Context context) : this(context, null) { }

        public SignaturePadView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            SignaturePadCanvas = new SignaturePadCanvasView(context);
            AddView(SignaturePadCanvas);
            SignaturePrompt = new TextView(context);
            AddView(SignaturePrompt);
            Caption = new TextView(context);
            AddView(Caption);
            ClearLabel = new TextView(context);
            AddView(ClearLabel);
        }

        public SignaturePadCanvasView SignaturePadCanvas { get; }
        public TextView SignaturePrompt { get; }
        public TextView Caption { get; }
        public TextView ClearLabel { get; }

        public float StrokeWidth { get => SignaturePadCanvas.StrokeWidth; set => SignaturePadCanvas.StrokeWidth = value; }
        public Color StrokeColor { get => SignaturePadCanvas.StrokeColor; set => SignaturePadCanvas.StrokeColor = value; }
        /// <summary>
        /// The colour is only stored; nothing here draws a signature line with it, unlike the
        /// library.
        /// </summary>
        public Color SignatureLineColor { get; set; }
        public string SignaturePromptText { get => SignaturePrompt.Text; set => SignaturePrompt.Text = value; }
        public string CaptionText { get => Caption.Text; set => Caption.Text = value; }
        public string ClearLabelText { get => ClearLabel.Text; set => ClearLabel.Text = value; }

        public bool IsBlank => SignaturePadCanvas.IsBlank;
        public PointF[][] Strokes => SignaturePadCanvas.Strokes;
        public PointF[] Points => SignaturePadCanvas.Points;

        public void LoadPoints(PointF[] points) => SignaturePadCanvas.LoadPoints(points);
        public void Clear() => SignaturePadCanvas.Clear();
    }

    public class SignaturePadCanvasView : View
    {
        readonly List<List<PointF>> strokes = new List<List<PointF>>();

        // A tap on the pad (named "signature pad" on the host's screen) draws a short stroke.
        public SignaturePadCanvasView(Context context) : base(context)
        {
            ContentDescription = "signature pad";
            // The stroke is always these three fixed points, wherever the pad is touched, unlike
            // the library, which records the path the finger traces from touch events.
            Click += (s, e) => AddStroke(new[] { new PointF(10, 10), new PointF(40, 20), new PointF(70, 10) });
        }

        public float StrokeWidth { get; set; } = 2f;
        public Color StrokeColor { get; set; } = Color.Black;

        public event EventHandler StrokeCompleted;
        public event EventHandler Cleared;

        public bool IsBlank => strokes.All(s => s.Count == 0);

        public PointF[][] Strokes => strokes.Where(s => s.Count > 0).Select(s => s.ToArray()).ToArray();

        public PointF[] Points
        {
            get
            {
                var all = new List<PointF>();
                foreach (var stroke in Strokes)
                {
                    if (all.Count > 0)
                        all.Add(PointF.Empty);
                    all.AddRange(stroke);
                }
                return all.ToArray();
            }
        }

        public void LoadPoints(PointF[] points)
        {
            strokes.Clear();
            if (points == null)
                return;
            var stroke = new List<PointF>();
            foreach (var point in points)
            {
                if (point.IsEmpty)
                {
                    strokes.Add(stroke);
                    stroke = new List<PointF>();
                }
                else
                    stroke.Add(point);
            }
            strokes.Add(stroke);
        }

        /// <summary>
        /// One stroke as the finger drew it.
        /// </summary>
        public void AddStroke(IEnumerable<PointF> points)
        {
            strokes.Add(points.ToList());
            StrokeCompleted?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            strokes.Clear();
            Cleared?.Invoke(this, EventArgs.Empty);
        }
    }
}
