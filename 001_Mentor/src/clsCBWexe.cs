using System;
using System.Linq;
using System.Threading;
using System.Diagnostics;

namespace Mentor
{
    /// <summary>
    /// Owns the CBW.exe controller process. Once started, it starts the process again every time it
    /// exits, until End is called.
    /// </summary>
    class clsCBWexe
    {
        public bool Running;                    // Running state of CBW.exe process
        public int RestartCounter;              // Number of restarts of CBW.exe process
        /// <summary>
        /// Set on every automatic restart and never cleared in this class.
        /// </summary>
        public bool Restarted;                  // Set when CBW.exe has been re-started

        Process ControllerProcess;              // Variable for CBW.exe process
        bool AllowRestart;                      // Allow CBW.exe process to re-started
        string stdoutString;                    // Contains stdout from CBW.exe process
        System.Windows.Forms.Form frmCBWexeOuput;

        // Constructor
        public clsCBWexe()
        {
            // Clear variables
            Running = false;        
            RestartCounter = 0;     
        }

        // Start CBW.exe process
        public void Start()
        {
            ControllerProcess = new Process();
            ControllerProcess.StartInfo.FileName = Config.InstallDir + "\\CBW.exe";
            // Stdout can only be redirected with UseShellExecute off. CreateNoWindow keeps the
            // console hidden.
            ControllerProcess.StartInfo.UseShellExecute = false;
            ControllerProcess.StartInfo.CreateNoWindow = true;
            ControllerProcess.StartInfo.RedirectStandardOutput = true;
            // Without this, Exited is never raised and the automatic restart cannot happen.
            ControllerProcess.EnableRaisingEvents = true;

            // Start CBW.exe event handler
            ControllerProcess.Exited += new EventHandler(ControllerProcess_Exited);
            ControllerProcess.OutputDataReceived += new System.Diagnostics.DataReceivedEventHandler(ControllerProcess_OutputDataReceived);

            // Initialize variables
            AllowRestart = true;
            // Output not yet taken by GetOutput is dropped on every start, including a restart.
            stdoutString = "";

            // Start CBW.exe
            ControllerProcess.Start();
            // Start redirect of CBW.exe stdout
            ControllerProcess.BeginOutputReadLine();

            // Report CBW.exe is running!
            Running = true;
        }

        // End CBW.exe process
        public void End()
        {
            // Set flag so CBW.exe won't automatically be restarted when it exits
            AllowRestart = false;
            // Kill CBW.exe
            ControllerProcess.Kill();
        }

        // Retreive stdout from CBW.exe process
        public string GetOutput()
        {
            // Returns everything collected since the last call and empties the buffer, so each
            // line is handed out once.
            string Output = stdoutString;
            stdoutString = "";
            return Output;
        }

        public void KillOld()
        {
            Process[] processes;
            // Kills every process named CBW, whether or not this object started it, and waits 300
            // ms after each kill.
            processes = Process.GetProcessesByName("CBW");
            foreach (Process p in processes)
            {
                p.Kill();
                System.Threading.Thread.Sleep(300);
            }
        }

        // Restart CBW.exe process
        void Restart()
        {
            // Turn off start event handler
            ControllerProcess.Exited -= new EventHandler(ControllerProcess_Exited);

            // Bupm up restart counter
            RestartCounter++;
            // Report CBW.exe restarted
            Restarted = true;
            // Start CBW.exe
            Start();
        }

        // CBW.exe process exit event handler
        void ControllerProcess_Exited(object sender, EventArgs e)
        {
            // Report CBW.exe exiting
            Running = false;
            // Disconnect from CBW
            ProcComm.Close();

            // Is CBW.exe allowed to restart?
            if (AllowRestart)
            {
                // Restart CBW.exe
                Restart();
                // Reconnect to CBW
                System.Threading.Thread.Sleep(100);
                // This handler runs on a worker thread. The port is closed before the restart and
                // reopened only after the new process has started and 100 ms have passed.
                ProcComm.OpenPort(Config.SimulatorMode);
            }
        }

        // CBW.exe process stdout event handler
        void ControllerProcess_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Past 32680 characters the whole buffer is discarded, not trimmed. Each line gets a
            // "HH:mm:ss " prefix. e.Data is null at end of stream, which still adds a line holding
            // only the time.
            if (stdoutString.Length > 32680)
                stdoutString = "";
            stdoutString = stdoutString + DateTime.Now.ToString("HH:mm:ss ") + e.Data + "\r\n";
        }

    }
}
