/*
 * Reads the machine list from the 32-bit view of HKLM on another PC through the remote registry.
 * GetNumMachines reads the NumMachines value from the base key, and GetMachineInfo then opens the
 * keys Machine01, Machine02 and so on below it, returning the name and class of each as a
 * MachineInfoStruct in an ArrayList.
 */
namespace Mentor

{
    using System;
    using System.Collections;
    using Microsoft.Win32;
    using System.Net.NetworkInformation;

    public class RemoteMildataRegistry
    {
        private const string RegistryName = @"SOFTWARE\Callelin\Online";

        public struct MachineInfoStruct
        {
            public int Number;
            public string Name;
            public string MachineClass;
        }

        public RemoteMildataRegistry()
        {

        }

        private int GetNumMachines(string RemotePCName)
        {
            RegistryKey regKey;
            int NumMach = 0;
            LogFile log = new LogFile();

            try
            {
                // A failure to connect or open is logged and leaves regKey null; the GetValue
                // below then throws, the exception is swallowed and the count stays 0, as it also
                // does when the value is missing or not an int.
                regKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, RemotePCName, RegistryView.Registry32).OpenSubKey(RegistryName);
            }
            catch(Exception ex) 
            {
                regKey = null;
                log.Write("Remote registry read failed. " + ex.Message);
            }
            try
            {
                 NumMach = (int)regKey.GetValue("NumMachines");
            } 
            catch
            {}
            try
            {
                regKey.Close();
            }
            catch
            {}
            return NumMach;
        }

        public ArrayList GetMachineInfo(string RemotePCName)
        {
            RegistryKey regKey;
            MachineInfoStruct MachineInfo;
            bool NoMoreMach;
            int x, NumMachines;
            ArrayList mac = new ArrayList();

            NumMachines = GetNumMachines(RemotePCName);
            NoMoreMach = false;
            x = 1;
            // The loop stops when a key cannot be opened, when reading Name or Class fails, or
            // once x passes the count; with a count of 0, Machine01 is still tried. A count of 3
            // reads Machine01 to Machine03 as numbers 0 to 2.
            while (!NoMoreMach)
            {
                try
                {
                    regKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, RemotePCName, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Callelin\Online\Machine" + x.ToString("D2"));
                }
                catch
                {
                    NoMoreMach = true;
                    regKey = null;
                }

                if (!NoMoreMach)
                {
                    MachineInfo = new MachineInfoStruct();
                    MachineInfo.Number = (x - 1);
                    try
                    {
                        // Trim removes NUL characters; a missing key or value makes this throw,
                        // which ends the scan without adding the entry.
                        MachineInfo.Name = ((String)regKey.GetValue("Name")).Trim('\0');
                        MachineInfo.MachineClass = ((String)regKey.GetValue("Class")).Trim('\0');
                        mac.Add(MachineInfo);
                    }
                    catch 
                    {
                        NoMoreMach=true;
                    }
                    try
                    {
                        regKey.Close();
                    }
                    catch
                    {}
                }
                x++;
                if (x > NumMachines)
                    NoMoreMach = true;
            }
            return mac;
        }
    }
}
