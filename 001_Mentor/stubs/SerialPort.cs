// Replacement: a plain System.IO.Ports.SerialPort with only the members ProcComm uses, over the
// C library's open/poll/read/write. Mono 6.8's own SerialPort cannot open a pseudo terminal on
// Linux 5.13 and later (its DTR/RTS ioctl fails with ENOTTY), and the board stand-in answers on a
// socat pty. Like Mono's, it opens the port name as a path: "COM1" is the link COM1 in the working
// folder. Baud rate, parity and stop bits do not apply to a pty and are not set.
using System.Runtime.InteropServices;

namespace System.IO.Ports
{
    public class SerialPort : IDisposable
    {
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int poll(ref PollFd fds, uint nfds, int timeout);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern int tcflush(int fd, int queue);

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd { public int fd; public short events; public short revents; }

        const int O_RDWR = 2, O_NOCTTY = 0x100, POLLIN = 1, TCIFLUSH = 0;
        int fd = -1;

        public string PortName { get; set; }
        public int ReadTimeout { get; set; } = -1;
        public int WriteTimeout { get; set; } = -1;
        public bool IsOpen { get { return fd >= 0; } }

        public SerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            PortName = portName;
        }

        public void Open()
        {
            fd = open(PortName, O_RDWR | O_NOCTTY);
            if (fd < 0) throw new IOException("Cannot open " + PortName + " (errno " + Marshal.GetLastWin32Error() + ")");
            byte[] termios = new byte[256];
            if (tcgetattr(fd, termios) == 0)
            {
                cfmakeraw(termios);
                tcsetattr(fd, 0, termios);
            }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            PollFd p = new PollFd { fd = fd, events = POLLIN };
            if (poll(ref p, 1, ReadTimeout) <= 0) throw new TimeoutException();
            byte[] b = new byte[count];
            int n = (int)read(fd, b, (IntPtr)count);
            if (n <= 0) throw new IOException("read failed");
            Array.Copy(b, 0, buffer, offset, n);
            return n;
        }

        public int ReadByte()
        {
            byte[] b = new byte[1];
            Read(b, 0, 1);
            return b[0];
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                byte[] b = new byte[count];
                Array.Copy(buffer, offset, b, 0, count);
                int n = (int)write(fd, b, (IntPtr)count);
                if (n <= 0) throw new IOException("write failed");
                offset += n;
                count -= n;
            }
        }

        public void DiscardInBuffer()
        {
            tcflush(fd, TCIFLUSH);
        }

        public void Close()
        {
            if (fd >= 0) close(fd);
            fd = -1;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
