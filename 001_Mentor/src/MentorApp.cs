using System.Windows.Forms;

namespace Mentor {
    class MentorApp : ApplicationContext {
        PageA PageAForm;
        frmProgrammer ProgrammerForm;

        public MentorApp() {
            Config.ReadInstallDir();
            Config.SetMode();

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

        void ProgrammerForm_FormClosed(object sender,FormClosedEventArgs e) {
            ExitThread();
        }
        void PageAForm_FormClosed(object sender,FormClosedEventArgs e) {
            ExitThread();
        }
    }

}
