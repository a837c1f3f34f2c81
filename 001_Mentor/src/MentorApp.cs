using System.Windows.Forms;

namespace Mentor {
    class MentorApp : ApplicationContext {
        PageA PageAForm;
        frmProgrammer ProgrammerForm;

        public MentorApp() {
            Config.ReadInstallDir();
            Config.SetMode();

            // Dialogs are shown with ShowDialog and never disposed. Mono's finalizer of such a form
            // (Form.Dispose(false)) takes it from its owner's owned forms on the finalizer thread, where
            // an exception ends the program. Idle also runs in each dialog's own message loop, so every
            // form that is modal is seen there and left to the collector without its finalizer.
            Application.Idle+=new System.EventHandler(Application_Idle);

            // SetMode must run before MildataMode is read. Exactly one main form is shown, and
            // closing it calls ExitThread, which ends the application.
            if(Config.MildataMode) {
                ProgrammerForm=new frmProgrammer();
                ProgrammerForm.FormClosed+=new FormClosedEventHandler(ProgrammerForm_FormClosed);
                ProgrammerForm.Show();
            }
            else {
                PageAForm=new PageA();
                PageAForm.FormClosed+=new FormClosedEventHandler(PageAForm_FormClosed);
                PageAForm.Show();
            }
        }

        void Application_Idle(object sender,System.EventArgs e) {
            foreach(Form f in Application.OpenForms)
                if(f.Modal) System.GC.SuppressFinalize(f);
        }
        void ProgrammerForm_FormClosed(object sender,FormClosedEventArgs e) {
            ExitThread();
        }
        void PageAForm_FormClosed(object sender,FormClosedEventArgs e) {
            ExitThread();
        }
    }

}
