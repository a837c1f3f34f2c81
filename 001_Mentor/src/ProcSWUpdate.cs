/*
 * Sends a processor software image through ProcComm and decides whether an update should be
 * offered. Update streams the file in 512-byte chunks, then sends a small XML file with the image
 * name, byte count and a 16-bit byte checksum. It then resets the processor and runs a progress
 * form through a 30-second wait. UpdateAvailable compares the machine's reported software version
 * with the version in binver.txt; for machine versions other than 24 and 25, it only checks
 * whether cbw.bin exists. Update deletes binver.txt at the end, so for versions 24 and 25 no
 * update is reported again until that file is rewritten.
 */
using System.IO;
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using System.Data;

using System.Text;

namespace Mentor
{
    class ProcSWUpdate
    {
        
        public ProcSWUpdate()
        {
        }
        public bool Update(string BinFilePath)
        {
            bool FileOpen;
            int i,NumBytes,ByteNumber;
            ushort CheckSum;
            bool fileOK=true;
            String FileName;
            Boolean FileResult;
            byte[] b=new byte[512];

            if (File.Exists(BinFilePath)) // Ensure the file exists first!            
            {
                FileOpen = true;
                //Open the file and begin the upload process
                try
                {
                    // The upload name is the upper-cased file name, while the XML description
                    // later carries the name with its original case.
                    FileName = Path.GetFileName(BinFilePath).ToUpper();
                }
                catch
                {
                    fileOK = false;
                    FileName = "";
                }
                if (fileOK)
                {
                    FileResult = ProcComm.StartFileUpload(FileName);
                    BinaryReader br = new BinaryReader(File.Open(BinFilePath, FileMode.Open));
                    NumBytes = 0;
                    CheckSum = 0;
                    ByteNumber = 0;

                    frmProcUpdateProgress ProgForm = new frmProcUpdateProgress();
                    FileInfo fi = new FileInfo(BinFilePath);
                    ProgForm.Show();
                    Application.DoEvents();
                    // The bar's maximum is the file size plus 30, and the 30 one-second steps
                    // after the reset fill the extra part; a 1000-byte file gives a maximum of
                    // 1030.
                    ProgForm.SetProgressBarMax((int)fi.Length + 30);
                    while (FileOpen)
                    {
                        while (FileOpen && NumBytes < 512)
                        {
                            // Reading past the end of the file throws, which ends both loops. The
                            // checksum is a ushort sum of every byte that wraps modulo 65536 in
                            // C#'s default unchecked context, so bytes 200 and 100 add up to 300.
                            try { b[NumBytes] = br.ReadByte(); CheckSum += b[NumBytes]; NumBytes++; ByteNumber++; }
                            catch { FileOpen = false; }
                            ProgForm.UpdateProgressBar(ByteNumber);
                        }
                        // Each chunk is sent with the number of bytes read into it; the final call
                        // carries the bytes read before the end, which is zero when the file
                        // length is a multiple of 512.
                        ProcComm.FileUpload(b, NumBytes);
                        NumBytes = 0;
                        // Waits 100 ms after each chunk before sending the next one.
                        Thread.Sleep(100);
                    }
                    br.Close();
                    //End of File

                    ProcComm.EndFileUpload();
                    // After the image has been sent, a second upload named BURNDATA.XML describes
                    // it with the name, the byte count from ByteNumber and the checksum.
                    ProcComm.StartFileUpload("BURNDATA.XML");
                    //create the data to be sent to the processor
                    String burndata = "<BurnData>\n <FileName>\n  " + Path.GetFileName(BinFilePath) +"\n </FileName>\n <ImageSize>\n  " + ByteNumber.ToString() +"\n </ImageSize>\n <CheckSum>\n  " + CheckSum.ToString()+ "\n </CheckSum>\n</BurnData>\n";
                    // The description is sent as ASCII bytes, with its length taken from the
                    // encoded array.
                    byte[] burndatabytes = Encoding.ASCII.GetBytes(burndata);

                    ProcComm.FileUpload(burndatabytes, burndatabytes.Length);

                    ProcComm.EndFileUpload();

                    // After the reset, the loop below waits 30 seconds, advancing the bar one step
                    // per second.
                    ProcComm.ResetProcessor();

                    for (i = 0; i < 30; i++)
                    {
                        ByteNumber++;
                        ProgForm.UpdateProgressBar(ByteNumber);
                        Thread.Sleep(1000);
                    }
                    ProgForm.Close();

                    // Removing binver.txt makes UpdateAvailable return false for versions 24 and
                    // 25 until the file is written again.
                    File.Delete(Config.InstallDir + "\\binver.txt");
                }
            }
            else fileOK = false;
            // Returns false when the file is missing or its name cannot be read, and true
            // otherwise.
            return fileOK; 
        }

        /// <summary>
        /// converts bin version string to number to determine the revision
        /// </summary>
        /// <param name="VersionNumber">5.20.2b has to be converted to number 05200b</param>
        /// <returns>number of version</returns>
        private int VersionToNum(string VersionNumber)
        {
            int c,Num,i;
            char d;
            // Each of the first five characters is weighted by this table: digits count 0 to 9,
            // letters 10 to 35 in either case, and any other character 0. For example, "25.31b" is
            // cut to "25.31" and gives 200000 + 50000 + 0 + 30 + 1 = 250031. A string shorter than
            // 5 characters gives 0.
            int[] power={100000,10000,100,10,1};
            if (VersionNumber.Length <5) return 0;
            else
            {
                if (VersionNumber.Length > 5) VersionNumber = VersionNumber.Substring(0,5);
                Num = 0;
                for (i = 0; i < 5; i++)
                {
                    d = VersionNumber[i];
                    if (d >= '0' && d <= '9') c=d-'0';
                    else if (d >= 'A' && d <= 'Z') c = d - 'A' + 10;
                    else if (d >= 'a' && d <= 'z') c = d - 'a' + 10;
                    else c=0;
                    Num = Num + (c * power[i]);
                }
                return Num;
            }
        }
        /// <summary>
        /// Checks whether a newer processor software is available in the InstallDir.
        /// </summary>
        /// <returns>true if the binary file exists (versions other than 24 and 25) or the revision in the bin revision file is newer or different</returns>
        public bool UpdateAvailable()
        {
            bool answer= false;
            String BinRev;
            String BinRevType = "";
            String CurrentRevType = "";
            int BinRevNum = 0;
            int CurrentRevNum = 0;
            int CBorHBW;

      
            // The first two characters give the machine version; if they do not parse, CBorHBW is
            // 0 and the cbw.bin check applies.
            int.TryParse(CBWData.MachineSWVersion.Substring(0, 2), out CBorHBW);

            if (File.Exists(Config.InstallDir + "\\binver.txt") || CBorHBW < 24 || CBorHBW > 25)
            {
                if (CBorHBW < 24 || CBorHBW > 25)
                {
                    answer = File.Exists(Config.InstallDir + "\\cbw.bin");
                }
                else
                {
                    StreamReader sr = new StreamReader(Config.InstallDir + "\\binver.txt");
                    try
                    {
                        // Trailing line breaks are removed; the sixth character, if there is one,
                        // is the revision letter that VersionToNum leaves out.
                        BinRev = sr.ReadToEnd().TrimEnd('\r', '\n');
                        sr.Close();

                        BinRevNum = VersionToNum(BinRev);
                        if (BinRev.Length > 5) BinRevType = BinRev.Substring(5, 1);
                    }
                    catch
                    {
                        // After a read failure BinRevNum is 0, so an update is reported only if
                        // the current number is also 0 and the current letter is not empty.
                        BinRev = CBWData.MachineSWVersion;
                        BinRevNum = 0;
                        BinRevType = "";
                    }
                    CurrentRevNum = VersionToNum(CBWData.MachineSWVersion.Substring(0,5));
                    if(CBWData.MachineSWVersion.Length>5) CurrentRevType=CBWData.MachineSWVersion.Substring(5,1);
                    // A space in the sixth position counts as no letter, so "25.31 " and "25.31"
                    // compare equal. By contrast, a binary of 25.31b against a current 25.31 has
                    // equal numbers but letters "b" and "", so an update is offered.
                    if (CurrentRevType == " ") CurrentRevType = "";

                    //If the binary revision is greater than the current use the binary revision, or if the versions are the same but there is a change that results in the letter portion of the revision being different
                    if (BinRevNum > CurrentRevNum || (BinRevNum == CurrentRevNum && BinRevType != CurrentRevType)) answer = true;
                }
            }

            return answer;
        }
    }
}
