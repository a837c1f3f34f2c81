// Stand-in for the network camera ActiveX control (AxAXISMEDIACONTROLLib.AxAxisMediaControl, an aximp wrapper).
// Mono's AxHost cannot create a window (CreateHandle throws NotSupportedException), so this is a plain Control with
// the members the forms call. Play fetches one JPEG frame (a still image or the first frame of an MJPEG stream) from
// MediaURL on a background thread and shows it; the URL and the state are drawn on the control. Status: 1 = ready,
// 2 = playing with a picture received (the callers restart the camera while bit 2 is clear).
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace AxAXISMEDIACONTROLLib
{
    public class AxAxisMediaControl : Control, System.ComponentModel.ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public bool AutoStart { get; set; }
        public string MediaURL { get; set; }
        public string MediaType { get; set; }
        public string MediaUsername { get; set; }
        public string MediaPassword { get; set; }

        private volatile bool playing, received;
        private Image picture;
        private int play;

        public AxAxisMediaControl()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public int Status { get { return 1 | (playing && received ? 2 : 0); } }

        public void Play()
        {
            playing = true;
            received = false;
            int mine = Interlocked.Increment(ref play);
            string url = MediaURL, user = MediaUsername, pass = MediaPassword;
            new Thread(() => Fetch(mine, url, user, pass)) { IsBackground = true }.Start();
            Redraw();
        }

        public void Stop()
        {
            Interlocked.Increment(ref play);
            playing = false;
            received = false;
            picture = null;
            Redraw();
        }

        private void Fetch(int mine, string url, string user, string pass)
        {
            Image img = null;
            try
            {
                HttpWebRequest rq = (HttpWebRequest)WebRequest.Create(url);
                rq.Timeout = rq.ReadWriteTimeout = 5000;
                if (!string.IsNullOrEmpty(user)) rq.Credentials = new NetworkCredential(user, pass);
                using (WebResponse rs = rq.GetResponse())
                using (Stream s = rs.GetResponseStream())
                {
                    // Bytes from the JPEG start marker (FF D8) to its end marker (FF D9): an MJPEG stream's first frame.
                    MemoryStream jpg = new MemoryStream();
                    int b, last = -1;
                    while ((b = s.ReadByte()) >= 0)
                    {
                        if (jpg.Length == 0 && !(last == 0xFF && b == 0xD8)) { last = b; continue; }
                        if (jpg.Length == 0) jpg.WriteByte(0xFF);
                        jpg.WriteByte((byte)b);
                        if (last == 0xFF && b == 0xD9) break;
                        last = b;
                    }
                    img = Image.FromStream(jpg);
                }
            }
            catch { }
            if (mine != play) return;
            picture = img;
            received = img != null;
            Redraw();
        }

        private void Redraw()
        {
            try { if (IsHandleCreated) BeginInvoke((MethodInvoker)Invalidate); } catch { }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image img = picture;
            if (img != null) e.Graphics.DrawImage(img, ClientRectangle);
            string state = !playing ? "Stopped" : received ? "Playing" : "Connecting";
            using (Brush br = new SolidBrush(ForeColor))
                e.Graphics.DrawString((MediaURL ?? "") + "\n" + state, Font, br, 4, 4);
        }
    }
}
