// Stands in for the vendor's mail server: a small SMTP sink on 127.0.0.1 that accepts every
// message (any AUTH PLAIN/LOGIN credentials) and stores it as <n>.eml in a folder, so runs and
// tests can read the mails the program sends. Usage: SmtpSink.exe <port> <folder>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpSink
{
	public class SmtpSinkServer : IDisposable
	{
		private readonly TcpListener listener;
		private readonly string ordner;
		private int zaehler;

		public SmtpSinkServer(int port, string ordner)
		{
			this.ordner = ordner;
			Directory.CreateDirectory(ordner);
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			new Thread(Annehmen) { IsBackground = true }.Start();
		}

		public int Port
		{
			get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
		}

		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
			string ordner = args.Length > 1 ? args[1] : "mails";
			using (new SmtpSinkServer(port, ordner))
			{
				Console.WriteLine("SMTP sink on 127.0.0.1:{0}, mails in {1}", port, Path.GetFullPath(ordner));
				Thread.Sleep(Timeout.Infinite);
			}
		}

		private void Annehmen()
		{
			try
			{
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					new Thread(() => Sitzung(client)) { IsBackground = true }.Start();
				}
			}
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
		}

		private void Sitzung(TcpClient client)
		{
			using (client)
			using (var stream = client.GetStream())
			using (var reader = new StreamReader(stream, Encoding.ASCII))
			using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
			{
				writer.WriteLine("220 localhost SMTP sink");
				string zeile;
				while ((zeile = reader.ReadLine()) != null)
				{
					string befehl = zeile.Length >= 4 ? zeile.Substring(0, 4).ToUpperInvariant() : zeile.ToUpperInvariant();
					if (befehl == "EHLO")
					{
						writer.WriteLine("250-localhost");
						writer.WriteLine("250 AUTH PLAIN LOGIN");
					}
					else if (befehl == "AUTH")
					{
						if (zeile.ToUpperInvariant().StartsWith("AUTH LOGIN"))
						{
							if (zeile.Trim().Length <= "AUTH LOGIN".Length)
							{
								writer.WriteLine("334 VXNlcm5hbWU6");
								reader.ReadLine();
							}
							writer.WriteLine("334 UGFzc3dvcmQ6");
							reader.ReadLine();
						}
						else if (zeile.Trim().Length <= "AUTH PLAIN".Length)
						{
							writer.WriteLine("334 ");
							reader.ReadLine();
						}
						writer.WriteLine("235 Authentication successful");
					}
					else if (befehl == "DATA")
					{
						writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
						var mail = new StringBuilder();
						while ((zeile = reader.ReadLine()) != null && zeile != ".")
							mail.AppendLine(zeile.StartsWith("..") ? zeile.Substring(1) : zeile);
						int nummer = Interlocked.Increment(ref zaehler);
						string datei = Path.Combine(ordner, string.Format("{0:yyyyMMddHHmmss}-{1}.eml", DateTime.Now, nummer));
						File.WriteAllText(datei + ".tmp", mail.ToString());
						File.Move(datei + ".tmp", datei);
						writer.WriteLine("250 OK");
					}
					else if (befehl == "QUIT")
					{
						writer.WriteLine("221 Bye");
						return;
					}
					else
					{
						// Any other command gets 250 OK here, including one the sink does not
						// know. A server that follows SMTP answers an unrecognized command with a
						// 500 or 502 error.
						writer.WriteLine("250 OK");
					}
				}
			}
		}

		public void Dispose()
		{
			listener.Stop();
		}
	}
}
