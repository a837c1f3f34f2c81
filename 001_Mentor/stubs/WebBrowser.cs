// Stand-in for the called members of System.Windows.Forms.WebBrowser (frmHelp, frmViewDrawing):
// Mono's WebBrowser needs a browser engine that Linux no longer has, so it keeps no Url and shows
// nothing. Compiled into Mentor, this wins over the framework's (CS0436). It shows the page of a
// local PDF named by a file:// Url (page from "#page=N", else 1) as a picture made by pdftoppm
// (Debian poppler-utils); a page the file does not have shows its first page.
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Windows.Forms
{
    public class WebBrowser : Control
    {
        public bool AllowNavigation, AllowWebBrowserDrop;
        private Uri url;
        private Image page;

        public WebBrowser() { BackColor = Color.White; DoubleBuffered = true; }

        public Uri Url
        {
            get { return url; }
            set { url = value; ShowPage(); }
        }

        private void ShowPage()
        {
            // The callers build "file:///" + folder + "/" + name + "#page=N..."; the folder already
            // starts with "/" here, so the path is the text between "file:" and "#".
            string text = url.OriginalString;
            int hash = text.IndexOf('#');
            string file = "/" + (hash < 0 ? text : text.Substring(0, hash)).Substring(5).TrimStart('/');
            int n = 1;
            Match m = Regex.Match(hash < 0 ? "" : text.Substring(hash), @"page=(\d+)");
            if (m.Success) n = int.Parse(m.Groups[1].Value);
            string png = Path.Combine(Path.GetTempPath(), "mentor-pdf-" + Guid.NewGuid().ToString("N"));
            if (!Render(file, n, png) && n != 1) Render(file, 1, png);
            if (File.Exists(png + ".png"))
            {
                using (Image img = Image.FromFile(png + ".png")) page = new Bitmap(img);
                File.Delete(png + ".png");
            }
            Invalidate();
        }

        private static bool Render(string file, int n, string png)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("pdftoppm", "-png -r 96 -f " + n + " -l " + n + " -singlefile \"" + file + "\" \"" + png + "\"");
                psi.UseShellExecute = false;
                psi.RedirectStandardError = true;
                using (Process p = Process.Start(psi)) { p.StandardError.ReadToEnd(); p.WaitForExit(); return p.ExitCode == 0; }
            }
            catch { return false; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (page != null)
            {
                float scale = Math.Min(1f, (float)Width / page.Width);
                e.Graphics.DrawImage(page, 0, 0, page.Width * scale, page.Height * scale);
            }
        }
    }
}
