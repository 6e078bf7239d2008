/*
 * Draws a rectangular frame in one of five styles by rebuilding a Canvas of Path shapes whenever
 * WPF renders the control. Each dependency property is registered with AffectsRender, so changing
 * it leads to a new render pass. OnRender calls Draw, which clears the canvas, may add a filled
 * inner rectangle, then hands off to one routine per BorderStyle. Those routines turn point lists
 * into PathGeometry through CreateFigure and CreatePath, and colour them with Color or with
 * lighter and darker tones derived from it. The geometry uses the private lineWidth field, which
 * holds LineWidth minus one.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace WelvaNia.MellaTor.WpfControls
{
    #region Control Properties
    public sealed partial class ColoredBevel
    {
        /// <summary>
        /// Band thickness used by all geometry, kept at LineWidth - 1. It stays 0 on a new control
        /// until LineWidth changes, because the default value never runs the change callback. For
        /// example, LineWidth 3 gives bands from 0 to 2, and the 1-wide default stroke extends each
        /// band half a unit past both edges.
        /// </summary>
        private double lineWidth;
        /// <summary>
        /// Created in the constructor and set as Content. Draw replaces its children on every pass.
        /// </summary>
        private Canvas coloredBevelCanvas;

        public static readonly DependencyProperty ColorProperty =
            DependencyProperty.Register(nameof(Color), typeof(Color), typeof(ColoredBevel),
                new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty BackgroundColorProperty =
            DependencyProperty.Register(nameof(BackgroundColor), typeof(Color), typeof(ColoredBevel),
                new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.AffectsRender));
        /// <summary>
        /// The callback keeps lineWidth in step with bound and styled values as well as those set
        /// in code.
        /// </summary>
        public static readonly DependencyProperty LineWidthProperty =
            DependencyProperty.Register(nameof(LineWidth), typeof(double), typeof(ColoredBevel),
                new FrameworkPropertyMetadata(Convert.ToDouble(0), FrameworkPropertyMetadataOptions.AffectsRender,
                    (d, e) => ((ColoredBevel)d).lineWidth = (double)e.NewValue - 1));

        public static readonly DependencyProperty BorderStyleProperty =
            DependencyProperty.Register(nameof(BorderStyle), typeof(FrameStyle), typeof(ColoredBevel),
                new FrameworkPropertyMetadata(FrameStyle.None, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// For every style except None this adds an inner rectangle. In the two border styles it
        /// also drops the upper-left highlight or shadow lines.
        /// </summary>
        public static readonly DependencyProperty IsFilledProperty =
            DependencyProperty.Register(nameof(IsFilled), typeof(bool), typeof(ColoredBevel),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        public Color BackgroundColor
        {
            get => (Color)GetValue(BackgroundColorProperty);
            set => SetValue(BackgroundColorProperty, value);
        }

        /// <summary>
        /// The getter reads the dependency property. Values set here, by binding or by style all
        /// reach lineWidth through the dependency property's change callback.
        /// </summary>
        public double LineWidth
        {
            get => (double)GetValue(LineWidthProperty);
            set
            {
                // The field is written here as well as in the callback. Setting a value equal to
                // the current one therefore still updates it: LineWidth = 0 on a new control gives
                // lineWidth -1 even though the callback does not run.
                if (value > double.MinValue)
                {
                    lineWidth = value - 1;
                }
                SetValue(LineWidthProperty, value);
            }
        }

        public FrameStyle BorderStyle
        {
            get => (FrameStyle)GetValue(BorderStyleProperty);
            set => SetValue(BorderStyleProperty, value);
        }

        public bool IsFilled
        {
            get => (bool)GetValue(IsFilledProperty);
            set => SetValue(IsFilledProperty, value);
        }
        #endregion

        public ColoredBevel()
        {
            InitializeComponent();
            coloredBevelCanvas = new Canvas();
            // The canvas replaces whatever content InitializeComponent set, so only the drawn
            // shapes are shown.
            Content = coloredBevelCanvas;
        }

        #region Shape Functions
        /// <summary>
        /// Draw rebuilds the canvas children on every render pass; the drawing reads RenderSize,
        /// so it follows explicit sizes and layout sizes alike.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            // The shapes are canvas children with their own visuals, not drawn into
            // drawingContext. Rebuilding them here keeps them matched to the current RenderSize
            // and properties.
            Draw();

            base.OnRender(drawingContext);
        }

        /// <summary>
        /// Uses the size given by layout, so an auto-sized bevel is drawn as well.
        /// </summary>
        private Size Size() => RenderSize;

        private void Draw()
        {
            if (coloredBevelCanvas == null)
            {
                return;
            }

            // Without clearing, shapes from earlier passes would pile up on the canvas.
            coloredBevelCanvas.Children.Clear();

            // All border styles share this common drawing for the filled area.
            if (IsFilled && BorderStyle != FrameStyle.None)
            {
                // For sizes too small, DrawInnerRectangle returns null and this path draws
                // nothing.
                Path path = new Path
                {
                    Data = DrawInnerRectangle(),
                    Stroke = new SolidColorBrush(Color)
                };

                // A fully transparent BackgroundColor gets no fill brush, leaving only the
                // outline.
                if (BackgroundColor.A != 0)
                    path.Fill = new SolidColorBrush(BackgroundColor);
                coloredBevelCanvas.Children.Add(path);
            }

            // A value outside the five cases draws nothing here, leaving at most the inner
            // rectangle.
            switch (BorderStyle)
            {
                case FrameStyle.None:
                    DrawBevelWithStyleNone();
                    break;
                case FrameStyle.Lowered:
                    DrawBevelWithStyleLowered();
                    break;
                case FrameStyle.Raised:
                    DrawBevelWithStyleRaised();
                    break;
                case FrameStyle.LoweredBorder:
                    DrawBevelWithStyleLoweredBorder();
                    break;
                case FrameStyle.RaisedBorder:
                    DrawBevelWithStyleRaisedBorder();
                    break;
            }
        }

        private void DrawBevelWithStyleNone()
        {
            // Covers the whole area in BackgroundColor, with the border added on top when
            // LineWidth is above 0.
            Path path = new Path { Data = DrawRectangle(), Stroke = new SolidColorBrush(BackgroundColor) };
            if (BackgroundColor.A != 0)
                path.Fill = new SolidColorBrush(BackgroundColor);
            coloredBevelCanvas.Children.Add(path);

            // Compares the dependency property's value, so this is true whenever LineWidth was set
            // to more than 0.
            if (LineWidth > 0)
            {
                // The ring from DrawBorder is stroked and filled in Color, so it covers the edge
                // of the background rectangle.
                Path pathForBorderColor = new Path
                {
                    Data = DrawBorder(),
                    Stroke = new SolidColorBrush(Color),
                    Fill = new SolidColorBrush(Color)
                };
                coloredBevelCanvas.Children.Add(pathForBorderColor);
            }
        }

        private void DrawBevelWithStyleLowered()
        {
            // A darker upper-left and a lighter lower-right make the frame look pressed in.
            // DrawBevelWithStyleRaised swaps the two tones.
            Path dashedPathLeftUp = new Path { Data = DrawUpLeftBorder(), Stroke = new SolidColorBrush(GetShadowColor(Color)), Fill = new SolidColorBrush(GetShadowColor(Color)) };
            coloredBevelCanvas.Children.Add(dashedPathLeftUp);

            Path dashedPathRightDown = new Path { Data = DrawRightDownBorder(), Stroke = new SolidColorBrush(GetHighlightColor(Color)), Fill = new SolidColorBrush(GetHighlightColor(Color)) };
            coloredBevelCanvas.Children.Add(dashedPathRightDown);
        }

        private void DrawBevelWithStyleRaised()
        {
            Path dashedPathLeftUp = new Path { Data = DrawUpLeftBorder(), Stroke = new SolidColorBrush(GetHighlightColor(Color)), Fill = new SolidColorBrush(GetHighlightColor(Color)) };
            coloredBevelCanvas.Children.Add(dashedPathLeftUp);

            Path dashedPathRightDown = new Path { Data = DrawRightDownBorder(), Stroke = new SolidColorBrush(GetShadowColor(Color)), Fill = new SolidColorBrush(GetShadowColor(Color)) };
            coloredBevelCanvas.Children.Add(dashedPathRightDown);
        }

        private void DrawBevelWithStyleLoweredBorder()
        {
            // The shadow-toned ring is added first and the highlight lines second, so the lines
            // are drawn over the ring.
            Path dashedPath = new Path { Data = DrawBorder(), Stroke = new SolidColorBrush(GetShadowColor(Color)), Fill = new SolidColorBrush(GetShadowColor(Color)) };
            Path dashedPathShadow = new Path { Data = DrawShadowForShadowedBorder(IsFilled), Stroke = new SolidColorBrush(GetHighlightColor(Color)) };

            coloredBevelCanvas.Children.Add(dashedPath);
            coloredBevelCanvas.Children.Add(dashedPathShadow);
        }

        private void DrawBevelWithStyleRaisedBorder()
        {
            // Same order as the lowered border with the tones swapped, which makes the ring look
            // raised.
            Path dashedPath = new Path { Data = DrawBorder(), Stroke = new SolidColorBrush(GetHighlightColor(Color)), Fill = new SolidColorBrush(GetHighlightColor(Color)) };
            Path dashedPathShadow = new Path { Data = DrawShadowForShadowedBorder(IsFilled), Stroke = new SolidColorBrush(GetShadowColor(Color)) };

            coloredBevelCanvas.Children.Add(dashedPath);
            coloredBevelCanvas.Children.Add(dashedPathShadow);
        }

        /// <summary>
        /// Builds two L-shaped polylines that get only a stroke, since no fill is set on their
        /// Path. Example: 100x50 with lineWidth 2 gives an outer L (0,49),(99,49),(99,0) along the
        /// bottom and right, and an inner L (97,2),(2,2),(2,47) along the ring's inner top and
        /// left.
        /// </summary>
        private PathGeometry DrawShadowForShadowedBorder(bool skipTheUpLeftShadow)
        {
            #region Declarations
            const bool isStroked = false;
            const int bevelWidth = 1;
            #endregion

            PathGeometry pathGeom = new PathGeometry();

            ObservableCollection<Point> rawData = new ObservableCollection<Point>
                {
                    new Point(0, Size().Height - bevelWidth),
                    new Point(Size().Width - bevelWidth, Size().Height - bevelWidth),
                    new Point(Size().Width - bevelWidth, 0)
                };

            pathGeom.Figures.Add(CreateFigure(rawData, isStroked));

            // When IsFilled is set, the inner rectangle's outline already runs along these inner
            // top and left edges at lineWidth.
            if (!skipTheUpLeftShadow)
            {
                ObservableCollection<Point> rawData2 = new ObservableCollection<Point>
                    {
                        new Point(Size().Width - lineWidth - bevelWidth, lineWidth),
                        new Point(lineWidth, lineWidth),
                        new Point(lineWidth, Size().Height - lineWidth - bevelWidth)
                    };

                pathGeom.Figures.Add(CreateFigure(rawData2, isStroked));
            }

            return pathGeom;
        }

        private PathGeometry DrawRectangle()
        {
            const bool isStroked = true;

            // Spans the whole RenderSize. Nothing here depends on lineWidth.
            ObservableCollection<Point> rawData = new ObservableCollection<Point>
                {
                    new Point(0, 0),
                    new Point(Size().Width, 0),
                    new Point(Size().Width, Size().Height),
                    new Point(0, Size().Height),
                };

            return CreatePath(rawData, isStroked);
        }

        private PathGeometry DrawInnerRectangle()
        {
            const bool isStroked = true;
            const int adjust = 0;

            // Returns null when the area inside the bands is under 1 unit wide or high. For
            // example, width 10 with lineWidth 5 leaves 0.
            double tmp = Size().Width - 2 * lineWidth;
            if (tmp < 1)
                return null;
            tmp = Size().Height - 2 * lineWidth;
            if (tmp < 1)
                return null;

            // Corners are inset by lineWidth on every side, matching the inner edge of the ring.
            ObservableCollection<Point> rawData = new ObservableCollection<Point>
                {
                    new Point (lineWidth, lineWidth),
                    new Point (Size().Width-lineWidth+adjust, lineWidth),
                    new Point (Size().Width-lineWidth+adjust, Size().Height-lineWidth+adjust),
                    new Point (lineWidth, Size().Height-lineWidth+adjust)
                };

            return CreatePath(rawData, isStroked);
        }

        private PathGeometry DrawBorder()
        {
            // With lineWidth 0 each band collapses to a line, and the figures are left open.
            bool isStroked = true;
            if (lineWidth == 0)
                isStroked = false;
            // For the two border styles the right and bottom edges move in one unit. The ring then
            // ends on the same lines as the outer L from DrawShadowForShadowedBorder at Width - 1
            // and Height - 1.
            int adjust = ((BorderStyle == FrameStyle.LoweredBorder) || (BorderStyle == FrameStyle.RaisedBorder)) ? 1 : 0;

            PathGeometry pathGeom = new PathGeometry();

            // The four bands are separate rectangles. Top and bottom span the full width; the
            // right and left bands fill between them. Example: 100x50 with lineWidth 2 and adjust
            // 0 gives top (0,0)-(100,2), right (98,2)-(100,48), bottom (0,48)-(100,50) and left
            // (0,2)-(2,48).
            var rawData0 = new ObservableCollection<Point>
                {
                    new Point(0, 0),
                    new Point(Size().Width-adjust, 0),
                    new Point(Size().Width-adjust, lineWidth),
                    new Point(0, lineWidth)
                };

            pathGeom.Figures.Add(CreateFigure(rawData0, isStroked));

            var rawData1 = new ObservableCollection<Point>
                {
                    new Point(Size().Width-adjust, lineWidth),
                    new Point(Size().Width-adjust, Size().Height - lineWidth-adjust),
                    new Point(Size().Width-lineWidth-adjust, Size().Height-lineWidth-adjust),
                    new Point(Size().Width-lineWidth-adjust, lineWidth)
                };

            pathGeom.Figures.Add(CreateFigure(rawData1, isStroked));

            var rawData2 = new ObservableCollection<Point>
                {
                    new Point(Size().Width-adjust, Size().Height-adjust),
                    new Point(0, Size().Height-adjust),
                    new Point(0, Size().Height-lineWidth-adjust),
                    new Point(Size().Width-adjust, Size().Height-lineWidth-adjust)
                };

            pathGeom.Figures.Add(CreateFigure(rawData2, isStroked));

            var rawData3 = new ObservableCollection<Point>
                {
                    new Point(lineWidth, Size().Height-lineWidth-adjust),
                    new Point(0, Size().Height-lineWidth-adjust),
                    new Point(0, lineWidth),
                    new Point(lineWidth, lineWidth)
                };

            pathGeom.Figures.Add(CreateFigure(rawData3, isStroked));

            return pathGeom;
        }

        private PathGeometry DrawUpLeftBorder()
        {
            const bool isStroked = true;
            // With a nonzero lineWidth, the bottom-left and top-right outer corners, which the two
            // bevel pieces share, move half a unit inward. Example: 100x50 with lineWidth 2 gives
            // (0,0),(0,49.5),(2,48),(2,2),(98,2),(99.5,0).
            double adjustPathData = RenderSize != null ? 0.5 : 0.0;
            adjustPathData = lineWidth == 0 ? 0 : adjustPathData;

            ObservableCollection<Point> rawData = new ObservableCollection<Point>
                {
                    new Point(0, 0),
                    new Point(0, Size().Height - adjustPathData),
                    new Point(lineWidth, Size().Height - lineWidth),
                    new Point(lineWidth, lineWidth),
                    new Point(Size().Width - lineWidth, lineWidth),
                    new Point(Size().Width - adjustPathData, 0),
                    new Point(0, 0),
                };
            return CreatePath(rawData, isStroked);
        }

        private PathGeometry DrawRightDownBorder()
        {
            const bool isStroked = true;
            double adjustPathData = RenderSize != null ? 0.5 : 0.0;
            adjustPathData = lineWidth == 0 ? 0 : adjustPathData;

            // Mirrors DrawUpLeftBorder, applying the matching half-unit shifts at (100,0.5) and
            // (0.5,50) in the 100x50 example.
            ObservableCollection<Point> rawData = new ObservableCollection<Point>
                {
                    new Point(Size().Width, Size().Height),
                    new Point(Size().Width, 0 + adjustPathData),
                    new Point(Size().Width - lineWidth, lineWidth),
                    new Point(Size().Width - lineWidth, Size().Height - lineWidth),
                    new Point(lineWidth, Size().Height - lineWidth),
                    new Point(0 + adjustPathData, Size().Height),
                    new Point(Size().Width, Size().Height),
                };
            return CreatePath(rawData, isStroked);
        }

        private PathGeometry CreatePath(ObservableCollection<Point> rawData, bool isStroked)
        {
            PathFigure pthFigure = new PathFigure();
            PathGeometry pthGeo = new PathGeometry();
            // Wraps a single figure in its own geometry. The figure first created above is
            // replaced here.
            pthFigure = CreateFigure(rawData, isStroked);
            pthGeo.Figures.Add(pthFigure);
            return pthGeo;
        }

        private PathFigure CreateFigure(ObservableCollection<Point> rawData, bool isStroked)
        {
            // The isStroked argument only sets IsClosed, which adds a closing segment back to
            // StartPoint. Whether the figure is stroked or filled depends on the Path's brushes.
            PathFigure pthFigure = new PathFigure
            {
                IsClosed = isStroked,
                StartPoint = rawData[0]
            };

            PathSegmentCollection pthSegmentCollection = new PathSegmentCollection();
            // Each point after the first becomes a straight LineSegment. The list needs at least
            // one point for rawData[0], and every caller here passes three or more.
            for (int i = 1; i < rawData.Count; i++)
            {
                LineSegment lnSegment = new LineSegment { Point = rawData[i] };
                pthSegmentCollection.Add(lnSegment);
            }

            pthFigure.Segments = pthSegmentCollection;
            return pthFigure;
        }

        private Color GetHighlightColor(Color color)
        {
            // Moves each channel halfway toward 255 using integer division, with alpha unchanged.
            // For example, R 100 gives 100 + 155/2 = 177, and 255 stays 255, so the byte never
            // overflows.
            color.R = Convert.ToByte(color.R + ((255 - color.R) / 2));
            color.G = Convert.ToByte(color.G + ((255 - color.G) / 2));
            color.B = Convert.ToByte(color.B + ((255 - color.B) / 2));
            return color;
        }

        private Color GetShadowColor(Color color)
        {
            // Halves each channel with integer division and leaves alpha unchanged. For example,
            // 255 gives 127 and 1 gives 0.
            color.R = Convert.ToByte(color.R / 2);
            color.G = Convert.ToByte(color.G / 2);
            color.B = Convert.ToByte(color.B / 2);
            return color;
        }
        #endregion
    }
}
