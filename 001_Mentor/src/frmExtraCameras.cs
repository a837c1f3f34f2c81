/*
 * Shows up to six network camera streams in a grid and hides the panels of cameras that are
 * disabled in Config. Load maps the designer controls into arrays, starts each enabled camera's
 * MJPEG stream from its configured IP address, and then enables a 30-second timer. On each tick
 * the timer restarts any enabled stream whose status lacks the bit with value 2, and moves the
 * form back into position.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Mentor
{
    public partial class frmExtraCameras : Form
    {
        public frmExtraCameras()
        {
            InitializeComponent();
        }

        private Panel[] pnlCamera;
        private AxAXISMEDIACONTROLLib.AxAxisMediaControl[] Camera;

        /// <summary>
        /// Puts the six designer panels and camera controls into arrays indexed 0 to 5, so Load and
        /// the timer can loop over them; this must run before either of them uses the arrays.
        /// </summary>
        private void FillInArrays()
        {
            pnlCamera = new Panel[Config.NUMBER_OF_EXTRA_CAMERAS];
            Camera = new AxAXISMEDIACONTROLLib.AxAxisMediaControl[Config.NUMBER_OF_EXTRA_CAMERAS];

            pnlCamera[0] = this.pnlCamera1; Camera[0] = this.Camera1;
            pnlCamera[1] = this.pnlCamera2; Camera[1] = this.Camera2;
            pnlCamera[2] = this.pnlCamera3; Camera[2] = this.Camera3;
            pnlCamera[3] = this.pnlCamera4; Camera[3] = this.Camera4;
            pnlCamera[4] = this.pnlCamera5; Camera[4] = this.Camera5;
            pnlCamera[5] = this.pnlCamera6; Camera[5] = this.Camera6;

        }

        private void frmExtraCameras_Load(object sender, EventArgs e)
        {
            FillInArrays();

             for (int i = 0; i < Config.NUMBER_OF_EXTRA_CAMERAS; i++)
            {
                if (!Config.ExtraCameraEnabled[i])
                {
                    // AutoStart is turned off and the URL cleared, so the hidden control does not
                    // begin streaming.
                    Camera[i].AutoStart = false;
                    Camera[i].Stop();
                    Camera[i].MediaURL = "";
                    pnlCamera[i].Visible = false;
                }
                else
                {
                    Camera[i].MediaType = "mjpeg";
                    Camera[i].MediaUsername = "root";
                    Camera[i].MediaPassword = "CAMERA_PASSWORD";
                    Camera[i].MediaURL = "http://" + Config.ExtraCameraIP[i] + "/axis-cgi/mjpg/video.cgi";
                    Camera[i].AutoStart = true;
                    Camera[i].Play();

                }
            }

            CheckPosition();
            timer1.Enabled = true;
        }

        private void CheckPosition()
        {
            // Sets the left edge to x = 1922; this runs on load and on every tick, so the form is
            // returned there if it is moved.
            this.Left = 1920 + 2;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < Config.NUMBER_OF_EXTRA_CAMERAS; i++)
            {
                if (Config.ExtraCameraEnabled[i])
                {
                    // The stream is restarted when the status bit with value 2 is clear, with a 2
                    // ms pause between Stop and Play.
                    if ((Camera[i].Status & 2) == 0)
                    {
                        Camera[i].Stop();
                        Thread.Sleep(2);
                        Camera[i].Play();
                    }
                }
            }

            CheckPosition();
        }
    }
}
