/*
 * Draws an analogue clock face with minute dots, an hour hand and a minute hand, and refreshes it
 * once a second. A Windows Forms timer calls GetTime and Invalidate on every tick, and the Paint
 * handler then rebuilds the whole picture from the current client size and the Time field. The
 * paint steps share state: frameSize and clockSize are computed at the start of painting and read
 * by the dot and hand routines. DrawDots also moves the origin to the centre, which the hand
 * routines rely on. Every appearance property stores its value and invalidates the control, so the
 * next paint uses it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace OwnControls
{
    public class Uhr : UserControl
    {
        private IContainer components;

        private Timer timer1;

        // Ziffernlatt, Mittelpunkt der Zeiger
        protected SolidBrush clockFaceColor = new SolidBrush(Color.White);

        // Rahmen
        protected SolidBrush clockFrameColor = new SolidBrush(Color.Gray);

        // Punktfarbe
        protected SolidBrush dotColor = new SolidBrush(Color.Black);

        // Hintergrund + Zifferblatt Hell
        protected Color gradientLightColor = Color.White;

        // Hintergrund + Zifferblatt Dunkel
        protected Color gradientDarkColor = Color.Gray;

        // Breite des Rahmens
        protected int clockFrameWidth = 2;

        // Punkte
        protected int smallDotSize = 2;

        protected int bigDotSize = 4;

        // Zeiger
        protected Pen hourHandColor = new Pen(Color.Red);

        protected Pen minuteHandColor = new Pen(Color.Black);

        private int frameSize;

        private int clockSize;

        protected DateTime Time;

        public Uhr()
        {
            InitializeComponent();

            // Saves us doing it in every derived class hopefully...
            SetStyle(
                     ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer, true);
            // wir wollen ein "durchsichtige" Clock
            BackColor = Color.Transparent;

            // Reads the time once before the timer starts, so the first paint shows the current
            // time instead of the default DateTime of midnight.
            init();
        }

        private void init()
        {
            // timer1 only exists after InitializeComponent, which the constructor calls before
            // this.
            if (timer1 != null)
            {
                GetTime();
                // Timer regelmäßig alle 1000 ms => 1 sek auslösen, "starten/ticken"
                timer1.Start();
            }
        }


        /// <summary>
        /// Hidden from the designer and IntelliSense, and the setter ignores the value given and
        /// always keeps the background transparent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            // keine andere Hintergrundfarbe gewollt
            set { base.BackColor = Color.Transparent; }
        }

        [Description("Legt die Füllfarbe des Ziffernblattes fest."), Category("Appearance")]
        public Color ClockFaceColor
        {
            get { return clockFaceColor.Color; }
            set
            {
                clockFaceColor.Color = value;
                Invalidate();
            }
        }

        [Description("Legt die helle Gradientenfarbe fest."), Category("Appearance"), DefaultValue("Color.White")]
        public Color GradientLightColor
        {
            get { return gradientLightColor; }
            set
            {
                gradientLightColor = value;
                Invalidate();
            }
        }

        [Description("Legt die dunkle Gradientenfarbe fest."), Category("Appearance"), DefaultValue("Color.Gray")]
        public Color GradientDarkColor
        {
            get { return gradientDarkColor; }
            set
            {
                gradientDarkColor = value;
                Invalidate();
            }
        }

        [Description("Legt die Füllfarbe des Rahmens fest."), Category("Appearance")]
        public Color ClockFrameColor
        {
            get { return clockFrameColor.Color; }
            set
            {
                clockFrameColor.Color = value;
                Invalidate();
            }
        }

        [Description("Legt die Farbe der Punkte fest."), Category("Appearance")]
        public Color DotColor
        {
            get { return dotColor.Color; }
            set
            {
                dotColor.Color = value;
                Invalidate();
            }
        }

        [Description("Legt die Größe der Minutenpunkte fest."), Category("Appearance")]
        public int SmallDotSize
        {
            get { return smallDotSize; }
            set
            {
                smallDotSize = value;
                Invalidate();
            }
        }

        [Description("Legt die Größe der Fünf-Minutenpunkte fest."), Category("Appearance")]
        public int BigDotSize
        {
            get { return bigDotSize; }
            set
            {
                bigDotSize = value;
                Invalidate();
            }
        }

        [Description("Legt die Farbe des Minutenzeigers fest."), Category("Appearance")]
        public Color MinuteHandColor
        {
            get { return minuteHandColor.Color; }
            set
            {
                minuteHandColor.Color = value;
                minuteHandColor.Width = MinuteHandWidth;
                Invalidate();
            }
        }

        [Description("Legt die Farbe des Stundenzeigers fest."), Category("Appearance")]
        public Color HourHandColor
        {
            get { return hourHandColor.Color; }
            set
            {
                hourHandColor.Color = value;
                Invalidate();
            }
        }

        [Description("Legt die Breite des Minutenzeigers fest."), Category("Appearance"), DefaultValue("3")]
        public float MinuteHandWidth
        {
            // The width lives in the pen itself, so reading and writing it goes straight to the
            // pen that DrawMinuteHand uses.
            get { return minuteHandColor.Width; }
            set
            {
                minuteHandColor.Width = value;
                Invalidate();
            }
        }

        [Description("Legt die Breite des Stundenzeigers fest."), Category("Appearance"), DefaultValue("5")]
        public float HourHandWidth
        {
            get { return hourHandColor.Width; }
            set
            {
                hourHandColor.Width = value;
                Invalidate();
            }
        }

        [Description("Legt die Breite des Rahmens fest."), Category("Appearance")]
        public int ClockFrameWidth
        {
            get { return clockFrameWidth; }
            set
            {
                clockFrameWidth = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Virtual so a derived class can show a time other than the local clock; the result is
        /// kept in Time, which both hand routines read.
        /// </summary>
        protected virtual void GetTime()
        {
            // derzeitige Zeit
            Time = DateTime.Now;
        }

        private void Uhr_Paint(object sender, PaintEventArgs e)
        {
            // The clock is square and fits the shorter side. For a 150 x 100 client area frameSize
            // is 100, and with the default frame width of 2, clockSize is 100 - 2*2 = 96, so the
            // face is a 96 pixel circle at (2, 2) inside the 100 pixel frame circle.
            var grfx = e.Graphics;
            // glättet etwas Kanten beim Zeichnen
            grfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Kleinste Seite als Größe nehmen
            frameSize = Math.Min(ClientSize.Width, ClientSize.Height);
            // Rahmen
            grfx.FillEllipse(clockFrameColor, 0, 0, frameSize, frameSize);
            // Rahmenbreite und etwas Platz drum herum
            clockSize = frameSize - 2 * clockFrameWidth;

            // Kreis mit dem Hintergrund
            grfx.FillEllipse(clockFaceColor, clockFrameWidth, clockFrameWidth, clockSize, clockSize);
            // Rechteck
            var gradBounds = new Rectangle(
                                           clockFrameWidth,
                                           clockFrameWidth,
                                           clockSize,
                                           clockSize + 1);

            // Ziffernblatt mit FarbenVerlauf Hell/Dunkel füllen
            using (Brush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                gradBounds, GradientLightColor, GradientDarkColor, 90))
            {
                // The gradient runs light at the top to dark at the bottom because of the 90
                // degree angle. It is painted over the plain face fill, so the face colour shows
                // only where the gradient colours are transparent.
                grfx.FillEllipse(gradientBrush, gradBounds);
            }

            // DrawDots must come before the hands: it leaves the origin at the centre of the
            // clock, and both hand routines draw relative to that origin.
            DrawDots(grfx, dotColor);

            DrawHourHand(grfx, hourHandColor);

            // Each hand routine saves and restores the graphics state, so the hour rotation does
            // not carry over into the minute hand.
            DrawMinuteHand(grfx, minuteHandColor);


            // Rundung
            var clockSurroundingRectangle = new Rectangle(0, 0, frameSize, frameSize);
            using (var drawingPath = new System.Drawing.Drawing2D.GraphicsPath())
            {
                drawingPath.AddEllipse(clockSurroundingRectangle);
                // Areal "runden"
                var oldRegion = Region;
                // Limits the control to the frame circle so the corners outside it are not part of
                // the control; the old region is disposed only after the new one is in place.
                Region = new Region(drawingPath);
                oldRegion?.Dispose();
            }
        }


        /// <summary>
        /// Moves the origin to the centre and draws 60 dots, rotating 6 degrees after each, so the
        /// 60 turns add up to 360 degrees and leave the drawing in its starting orientation. Every
        /// fifth dot (i = 0, 5, ... 55) uses bigDotSize, giving 12 large dots. With clockSize 96,
        /// the dot centre lies at y = (-96 + 10) / 2 = -43 by integer division, 43 pixels above the
        /// centre and 5 inside the 48 pixel face radius.
        /// </summary>
        private void DrawDots(Graphics grfx, Brush brush)
        {
            // Verschiebung um Örtlichkeit festzulegen, damit man die Punkte relativ gezeichnet werden können
            grfx.TranslateTransform(frameSize / 2, frameSize / 2);
            // 60 Min , - 5 min
            for (int i = 0; i < 60; i++)
            {
                // Größe des Punktes (gleich für alle 60 min) - wenn die 5 dann einen größeren
                int dotsize = (i % 5 == 0) ? bigDotSize : smallDotSize;
                // Punkt definiert - Im Uhrzeigen, um die eigene Achse gedreht
                grfx.FillEllipse(brush, 0 - (dotsize / 2), (-clockSize + 10) / 2 - (dotsize / 2), dotsize, dotsize);
                // Drehung um 6° im Verhältnis zu den 360° einer Uhr
                grfx.RotateTransform(6);
            }

            grfx.TranslateTransform(0, 0);
        }

        /// <summary>
        /// Turns 30 degrees per hour plus half a degree per minute; at 14:30 that is 360*14/12 +
        /// 30*30/60 = 420 + 15 = 435 degrees, the same as 75 degrees. The line runs from 5% of
        /// clockSize behind the centre to 30% in front, from y = 5 to y = -29 for clockSize 96,
        /// since negative y points to twelve.
        /// </summary>
        protected void DrawHourHand(Graphics grfx, Pen pen)
        {
            // STundenzeiger
            // auf den aktuellen Stand "Sichern" damit der Minutenzeiger ab dort starten kann, einfach aus der Position zu rotieren/drehen
            var resetPoint = grfx.Save();
            // Stundenzeiger: Drehung von 360/12 Grad pro Stunde + Minutenanteil innerhalb der 30 Grad einer Stunde
            grfx.RotateTransform((360f * Time.Hour / 12f) + (30f * Time.Minute / 60f));
            // vom rotierten Punkt aus die Linie zeichnen - 5% Länge (negativ) in dir gegebenen/den Objekteigenschaften mitgegeben) - Relativ zu Rotations Mittelpunkt
            grfx.DrawLine(pen, new Point(0, Convert.ToInt32(clockSize * 0.05)),
                          new Point(0, Convert.ToInt32(-clockSize * 0.3)));
            grfx.Restore(resetPoint);
        }

        /// <summary>
        /// Turns 6 degrees per minute plus a tenth of a degree per second; at 14:30:20 that is 180
        /// + 2 = 182 degrees. The hand reaches 40% of clockSize, about y = -38 for clockSize 96, so
        /// it is longer than the hour hand.
        /// </summary>
        protected void DrawMinuteHand(Graphics grfx, Pen pen)
        {
            // Minutenzeiger
            var resetPoint = grfx.Save();
            // Dreh von 360Grad(1) + 1/60 Teil der Bogenlänge (6°)
            grfx.RotateTransform((360f * Time.Minute / 60f) + (6f * Time.Second / 60f));
            // vom rotierten Punkt aus die Linie zeichnen - 5% Länge (negativ) in dir gegebenen/den Objekteigenschaften mitgegeben) - Relativ (aus der Drehung) zu Rotations Mittelpunkt
            grfx.DrawLine(pen, new Point(0, Convert.ToInt32(clockSize * 0.05)),
                          new Point(0, Convert.ToInt32(-clockSize * 0.4)));
            grfx.Restore(resetPoint);
        }

        /// <summary>
        /// Runs once a second. Invalidate only queues a repaint, so the new time appears when
        /// Uhr_Paint next runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            GetTime();
            Invalidate();
        }


        /// <summary>
        /// Releases the brushes and pens the control created. The components container holds
        /// timer1, so disposing the container also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                dotColor?.Dispose();
                clockFaceColor?.Dispose();
                hourHandColor?.Dispose();
                minuteHandColor?.Dispose();
                clockFaceColor?.Dispose();
                clockFrameColor?.Dispose();
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is added to components so Dispose releases it, and the Tick and Paint handlers
        /// wired here drive the redraw cycle.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            timer1 = new Timer(components);
            SuspendLayout();
            timer1.Interval = 1000;
            timer1.Tick += timer1_Tick;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Name = "Uhr";
            Paint += Uhr_Paint;
            ResumeLayout(false);
        }
    }
}
