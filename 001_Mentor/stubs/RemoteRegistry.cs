// Stand-in for the remote registry reads of RemoteMildataRegistry (Microsoft.Win32.RegistryKey.OpenRemoteBaseKey,
// which Mono does not implement). Being in namespace Mentor, this RegistryKey is the one RemoteMildataRegistry
// finds; it asks the Mildata PC stand-in (stubs/mildata_pc.py, on the remote PC at RemoteMildata.RemotePort) for
// each value with a text line "REG <key>|<value>". A value that cannot be read is null, as for a missing value.
using System.IO;
using System.Net.Sockets;

namespace Mentor
{
    public class RegistryKey
    {
        private string pc, path;

        public static RegistryKey OpenRemoteBaseKey(Microsoft.Win32.RegistryHive hKey, string machineName, Microsoft.Win32.RegistryView view)
        {
            return new RegistryKey { pc = machineName, path = "" };
        }

        public RegistryKey OpenSubKey(string name)
        {
            return new RegistryKey { pc = pc, path = path == "" ? name : path + "\\" + name };
        }

        public object GetValue(string name)
        {
            try
            {
                using (TcpClient c = new TcpClient(pc, RemoteMildata.RemotePort))
                using (NetworkStream s = c.GetStream())
                using (StreamWriter w = new StreamWriter(s))
                using (StreamReader r = new StreamReader(s))
                {
                    w.Write("REG " + path + "|" + name + "\n");
                    w.Flush();
                    string a = r.ReadLine();
                    if (a.StartsWith("i:")) return int.Parse(a.Substring(2));
                    if (a.StartsWith("s:")) return a.Substring(2);
                }
            }
            catch { }
            return null;
        }

        public void Close() { }
    }
}
