/*
 * Draws a round dial with tick marks, evenly spaced labels, centered text and a needle. All static
 * parts are rendered into a cached bitmap whenever a dial, tick, label, fore color, size or text
 * setting changes. Each paint copies that bitmap, adds the needle and outline to the copy and
 * draws it centered in the control. Needle settings only invalidate, so moving the needle does not
 * redraw ticks or labels. Angles are in radians, and positive angles turn clockwise because screen
 * y grows downward.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace welranix.s_center
{
    public class DialControl : Control
    {
        /// <summary>
        /// Centers each string on the point passed to DrawString, so a label's middle sits on its
        /// computed circle point.
        /// </summary>
        private static readonly StringFormat Format = new StringFormat
        {
            Alignment = StringAlignment.Center,
            LineAlignment = StringAlignment.Center
        };

        private SolidBrush dialBrush = new SolidBrush(Color.White);
        private Pen dialOutlinePen = new Pen(Color.Black, 1);
        /// <summary>
        /// Radians added to every tick, label and needle angle; with 0, index 0 and needle angle 0
        /// point to the right.
        /// </summary>
        private double dialCalibrationAngle = 0;

        private Pen tickPen = new Pen(Color.Black, 1);
        /// <summary>
        /// Fraction of the radius each tick covers inward from the rim; 0.25 draws ticks from 75%
        /// of the radius out to the edge.
        /// </summary>
        private double tickScale = 0.25;
        private int tickCount = 8;
        private string[] labels = new string[0];

        private Pen needlePen = new Pen(Color.Black, 1);
        private double needleScale = 1;
        private double needleAngle = 0;

        /// <summary>
        /// Stays 0 until RenderDialImage runs with a non-zero width and height; OnPaint checks it
        /// before touching dialImage.
        /// </summary>
        private int diameter = 0;
        private Point dialCenter;
        private Image dialImage;

        public DialControl()
        {
        }

        /* -- Properties -- */

        public Color DialColor
        {
            get { return dialBrush.Color; }
            set
            {
                dialBrush.Color = value;
                RenderDialImage();
            }
        }

        public Color DialOutlineColor
        {
            get { return dialOutlinePen.Color; }
            set
            {
                dialOutlinePen.Color = value;
                RenderDialImage();
            }
        }

        public float DialOutlineWidth
        {
            get { return dialOutlinePen.Width; }
            set
            {
                dialOutlinePen.Width = value;
                RenderDialImage();
            }
        }

        public double DialCalibrationAngle
        {
            get { return dialCalibrationAngle; }
            set
            {
                dialCalibrationAngle = value;
                RenderDialImage();
            }
        }

        public Color TickColor
        {
            get { return tickPen.Color; }
            set
            {
                tickPen.Color = value;
                RenderDialImage();
            }
        }

        public float TickWidth
        {
            get { return tickPen.Width; }
            set
            {
                tickPen.Width = value;
                RenderDialImage();
            }
        }

        public double TickScale
        {
            get { return tickScale; }
            set
            {
                tickScale = value;
                RenderDialImage();
            }
        }

        public int TickCount
        {
            get { return tickCount; }
            set
            {
                tickCount = value;
                RenderDialImage();
            }
        }

        public string[] Labels
        {
            get { return labels; }
            set
            {
                labels = value == null ? new string[] { } : value;
                RenderDialImage();
            }
        }

        public Color NeedleColor
        {
            get { return needlePen.Color; }
            set
            {
                needlePen.Color = value;
                Invalidate();
            }
        }

        public float NeedleWidth
        {
            get { return needlePen.Width; }
            set
            {
                needlePen.Width = value;
                Invalidate();
            }
        }

        public double NeedleScale
        {
            get { return needleScale; }
            set
            {
                needleScale = value;
                Invalidate();
            }
        }

        public double NeedleAngle
        {
            get { return needleAngle; }
            set
            {
                // float.Epsilon is tiny, so only an effectively identical angle skips the repaint.
                if (Math.Abs(needleAngle - value) < float.Epsilon)
                {
                    return;
                }

                needleAngle = value;
                Invalidate();
            }
        }

        /* -- Methods -- */

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            var graphics = e.Graphics;
            if (diameter == 0)
            {
                return;
            }

            using (var needle = RenderNeedle())
            {
                // (Width - diameter) / 2 centers the square image; a 200x100 control gives
                // diameter 100, drawn at x 50, y 0.
                graphics.DrawImage(needle, (Width - diameter) / 2, (Height - diameter) / 2, dialImage.Width, dialImage.Height);
            }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            RenderDialImage();
            base.OnForeColorChanged(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            RenderDialImage();
            base.OnSizeChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            RenderDialImage();
            base.OnTextChanged(e);
        }

        private void RenderDialImage()
        {
            // The dial fits the shorter side so it stays round in a non-square control.
            diameter = Math.Min(Width, Height);
            if (diameter == 0)
            {
                return;
            }

            dialCenter = new Point(diameter / 2, diameter / 2);
            dialImage = new Bitmap(diameter, diameter);

            using (var graphics = Graphics.FromImage(dialImage))
            {
                var path = new GraphicsPath();
                path.AddEllipse(0, 0, diameter - 1, diameter - 1);
                // Clipping to the circle keeps ticks and labels out of the bitmap corners outside
                // the dial.
                graphics.Clip = new Region(path);

                graphics.FillEllipse(dialBrush, 0, 0, diameter - 1, diameter - 1);

                var tickRadius = 1 - tickScale;
                // Tick spacing; a TickCount of 8 places ticks 45 degrees apart, starting at the
                // calibration angle.
                var angleMultiplier = 2 * Math.PI / TickCount;

                for (var i = 0; i < TickCount; i++)
                {
                    var angle = i * angleMultiplier + DialCalibrationAngle;
                    var endPoint = PointOnCircle(angle, diameter);
                    var startPoint = PointOnCircle(angle, diameter, tickRadius);

                    graphics.DrawLine(tickPen, startPoint, endPoint);
                }

                var brush = new SolidBrush(ForeColor);

                // Labels sit inside the ticks, pulled in by two font heights; tickScale 0.25,
                // Font.Height 13 and diameter 200 give 0.75 - 0.13 = 0.62 of the radius.
                var labelRadius = tickRadius - 2d * Font.Height / diameter;
                // Labels are spread around the full circle by their own count, independent of
                // TickCount.
                var labelAngleMultiplier = 2 * Math.PI / Labels.Length;
                for (var i = 0; i < Labels.Length; i++)
                {
                    var angle = i * labelAngleMultiplier + DialCalibrationAngle;
                    var textPoint = PointOnCircle(angle, diameter, labelRadius);

                    graphics.DrawString(Labels[i], Font, brush, textPoint.X, textPoint.Y, Format);
                }

                // Control text is centered one font height below the dial center.
                var centerText = new Point(dialCenter.X, dialCenter.Y + Font.Height);
                graphics.DrawString(Text, Font, brush, centerText.X, centerText.Y, Format);
            }

            // Repaints so the new dial image shows without waiting for another change.
            Invalidate();
        }

        private Image RenderNeedle()
        {
            // The needle goes on a copy so the cached dial stays unchanged for the next paint;
            // OnPaint disposes the copy.
            var image = new Bitmap(dialImage);
            using (var graphics = Graphics.FromImage(image))
            {
                var angle = needleAngle + DialCalibrationAngle;
                var endPoint = PointOnCircle(angle, diameter, needleScale);
                graphics.DrawLine(needlePen, dialCenter, endPoint);

                // The outline is drawn last, over the needle, so the rim stays a continuous
                // circle.
                graphics.DrawEllipse(dialOutlinePen, 0, 0, diameter - 1, diameter - 1);
            }
            return image;
        }

        /// <summary>
        /// Maps an angle to a pixel point on a circle of radius scale * dia / 2 centered in a
        /// dia-sized square.
        /// </summary>
        private Point PointOnCircle(double angle, double dia, double scale = 1)
        {
            var x = Scale(Math.Cos(angle), dia, scale);
            var y = Scale(Math.Sin(angle), dia, scale);
            return new Point(x, y);
        }

        private int Scale(double v, double max, double scale)
        {
            // With cos 0 = 1, dia 200 and scale 0.75: (1 + 1) * 0.5 * 200 * 0.75 = 150, plus 0.25
            // * 200 * 0.5 = 25, giving 175, the center 100 plus radius 75.
            v += 1;
            v *= (0.5 * max * scale);
            // Shifts the shrunken circle so it shares the dial's center; this uses the diameter
            // field, which matches dia for every caller here.
            v += (1 - scale) * diameter * 0.5;
            return (int)v;
        }
    }
}
