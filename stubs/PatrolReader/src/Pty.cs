// Part of the patrol-reader stand-in (stands in for the reader's serial port): a pseudo-terminal from the C library.
// The driver opens the slave side (/dev/pts/N) as its SerialPort; the stand-in reads and writes the master side.
using System;
using System.Runtime.InteropServices;

namespace PatrolReader
{
    sealed class Pty : IDisposable
    {
        const int O_RDWR = 2, O_NOCTTY = 0x100, TCSANOW = 0;
        const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] static extern nint read(int fd, byte[] buffer, nint count);
        [DllImport("libc", SetLastError = true)] static extern nint write(int fd, byte[] buffer, nint count);
        [DllImport("libc", SetLastError = true)] static extern int poll(ref PollFd fds, nuint count, int timeout);
        [DllImport("libc", SetLastError = true)] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern int tcsetattr(int fd, int action, byte[] termios);

        readonly int master, slave;

        public string SlavePath { get; }

        public Pty()
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new InvalidOperationException("no pseudo-terminal: errno " + Marshal.GetLastWin32Error());
            SlavePath = Marshal.PtrToStringAnsi(ptsname(master));
            // The stand-in keeps the slave open itself, so the master sees no hang-up while the driver has its port
            // closed between operations; the slave is raw (no echo, no line editing) until the driver sets it up.
            slave = open(SlavePath, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            if (slave < 0 || tcgetattr(slave, termios) != 0)
                throw new InvalidOperationException("cannot open " + SlavePath);
            cfmakeraw(termios);
            tcsetattr(slave, TCSANOW, termios);
        }

        /// <summary>Waits up to timeout ms for bytes from the driver; returns how many were read (0 on none).</summary>
        public int Read(byte[] buffer, int timeout)
        {
            PollFd fds = new PollFd { fd = master, events = POLLIN };
            if (poll(ref fds, 1, timeout) <= 0 || (fds.revents & POLLIN) == 0)
                return 0;
            nint count = read(master, buffer, buffer.Length);
            return count > 0 ? (int)count : 0;
        }

        /// <summary>Writes one reply; the driver finds it whole in its input.</summary>
        public void Write(byte[] data)
        {
            int done = 0;
            while (done < data.Length)
            {
                byte[] rest = done == 0 ? data : data[done..];
                nint count = write(master, rest, rest.Length);
                if (count <= 0)
                    throw new InvalidOperationException("write to " + SlavePath + " failed: errno " + Marshal.GetLastWin32Error());
                done += (int)count;
            }
        }

        public void Dispose()
        {
            close(slave);
            close(master);
        }
    }
}
