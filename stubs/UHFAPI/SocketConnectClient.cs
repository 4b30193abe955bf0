// Stand-in for the reader maker's UHFAPI library, which cannot be had here: a small TCP client
// with only the members this program calls.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace UHFAPI
{
    public class SocketConnectClient
    {
        private Socket socket;

        /// <summary>
        /// Raised on the client's own background thread with each block of bytes received.
        /// </summary>
        public event Action<byte[]> DataReceived;

        /// <summary>
        /// Connects to the IP and port; gives back the socket's handle, or -1 when it fails.
        /// </summary>
        public int Connect(string ip, int port)
        {
            try
            {
                IPAddress address = IPAddress.Parse(ip);
                socket = new Socket(address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(new IPEndPoint(address, port));
            }
            catch (Exception)
            {
                Close();
                return -1;
            }
            Thread thread = new Thread(Receive);
            thread.IsBackground = true;
            thread.Start(socket);
            return socket.Handle.ToInt32();
        }

        public void Send(byte[] data)
        {
            socket.Send(data);
        }

        public void Close()
        {
            Socket s = socket;
            socket = null;
            if (s != null)
            {
                s.Close();
            }
        }

        private void Receive(object state)
        {
            Socket s = (Socket)state;
            byte[] buffer = new byte[64 * 1024];
            try
            {
                int count;
                while ((count = s.Receive(buffer)) > 0)
                {
                    byte[] data = new byte[count];
                    Array.Copy(buffer, data, count);
                    Action<byte[]> handler = DataReceived;
                    if (handler != null)
                    {
                        handler(data);
                    }
                }
            }
            catch (Exception)
            {
                // the socket was closed
            }
        }
    }
}
