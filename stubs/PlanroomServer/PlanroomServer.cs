// Stand-in for the planroom list server (http://ivs.planroom.example/APR.xml): a small HTTP server on
// 127.0.0.1 that the security-setup program reaches as its proxy. It answers GET requests for /APR.xml,
// in proxy form (GET http://host/APR.xml) or plain form, with the planroom list file; anything else gets 404.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PlanroomServer
{
	public class PlanroomServer
	{
		private readonly TcpListener listener;
		private readonly string listFile;
		private int port;

		public PlanroomServer(string listFile, int port)
		{
			this.listFile = listFile;
			listener = new TcpListener(IPAddress.Loopback, port);
		}

		// the port it listens on (useful when it was started on port 0)
		public int Port
		{
			get { return port; }
		}

		public void Start()
		{
			listener.Start();
			port = ((IPEndPoint)listener.LocalEndpoint).Port;
			Thread t = new Thread(Serve);
			t.IsBackground = true;
			t.Start();
		}

		public void Stop()
		{
			listener.Stop();
		}

		private void Serve()
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return; // stopped
				}
				ThreadPool.QueueUserWorkItem(delegate { Answer(client); });
			}
		}

		private void Answer(TcpClient client)
		{
			using (client)
			{
				try
				{
					NetworkStream stream = client.GetStream();
					StreamReader reader = new StreamReader(stream, Encoding.ASCII);
					string requestLine = reader.ReadLine();
					// skip the headers
					for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine()) { }

					string[] parts = (requestLine ?? "").Split(' ');
					string path = parts.Length > 1 ? parts[1] : "";
					if (path.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
						path = new Uri(path).AbsolutePath;

					if (parts[0] == "GET" && path.Equals("/APR.xml", StringComparison.OrdinalIgnoreCase))
						Reply(stream, "200 OK", "text/xml", File.ReadAllBytes(listFile));
					else
						Reply(stream, "404 Not Found", "text/plain", Encoding.ASCII.GetBytes("Not found\n"));
				}
				catch (IOException)
				{
					// the client went away
				}
			}
		}

		private static void Reply(Stream stream, string status, string contentType, byte[] body)
		{
			byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + contentType +
				"\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
			stream.Write(head, 0, head.Length);
			stream.Write(body, 0, body.Length);
			stream.Flush();
		}

		// PlanroomServer.exe [list file] [port]
		public static void Main(string[] args)
		{
			string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APR.xml");
			int port = args.Length > 1 ? Convert.ToInt32(args[1]) : 0;
			PlanroomServer server = new PlanroomServer(file, port);
			server.Start();
			Console.WriteLine("Planroom list server on 127.0.0.1:" + server.Port + " serving " + file);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
