/*
 * Sends text over a raw TCP connection to a given host and port. It returns an empty string on
 * success, or an error text.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace WebUtils
{
    public class PrintUtils
    {
        public string Print2IP(string IPAdress, int port, string content)
        {
            string result = "";
            try
            {
                TcpClient client = new TcpClient();
                client.Connect(IPAdress, port);
                // Encoding.Default writes the text in the system's default code page.
                StreamWriter sw = new StreamWriter(client.GetStream(), System.Text.Encoding.Default);
                sw.Write(content);
                sw.Flush();
                sw.Close();
                client.Close();
            }
            catch (Exception ex)
            {
                result = "[E] Print2IP => " + ex.Message;
            }

            return result;
        }
    }
}
