// Stand-in for the local WebSocket service ("Beldelix WebSocket") that the program and the web app
// both connect to: every text message a client sends is relayed to each OTHER connected client.
//   serve PORT                        listens on ws://127.0.0.1:PORT/ (any path)
//   send PORT JSON [SECONDS]          connects as the web app's side, sends JSON, prints the first
//                                     message that comes back (exit 1 when none within SECONDS, default 15)
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace WebSocketServer
{
    public static class Program
    {
        private static readonly ConcurrentDictionary<WebSocket, SemaphoreSlim> clients = new ConcurrentDictionary<WebSocket, SemaphoreSlim>();

        public static async Task<int> Main(string[] args)
        {
            if (args.Length >= 2 && args[0] == "serve")
                return await Serve(int.Parse(args[1]));
            if (args.Length >= 3 && args[0] == "send")
                return await Send(int.Parse(args[1]), args[2], args.Length > 3 ? int.Parse(args[3]) : 15);
            Console.Error.WriteLine("usage: WebSocketServer serve PORT | send PORT JSON [SECONDS]");
            return 2;
        }

        private static async Task<int> Serve(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("WebSocket relay on ws://127.0.0.1:{0}/", port);
            while (true)
            {
                HttpListenerContext context = await listener.GetContextAsync();
                if (!context.Request.IsWebSocketRequest)
                {
                    context.Response.StatusCode = 400;
                    context.Response.Close();
                    continue;
                }
                _ = Task.Run(() => Client(context));
            }
        }

        private static async Task Client(HttpListenerContext context)
        {
            WebSocket socket;
            try
            {
                socket = (await context.AcceptWebSocketAsync(null)).WebSocket;
            }
            catch (Exception ex)
            {
                Console.WriteLine("accept failed: " + ex.Message);
                return;
            }
            clients[socket] = new SemaphoreSlim(1, 1);
            Console.WriteLine("client connected ({0}): {1}", clients.Count, context.Request.Url);
            try
            {
                string message;
                while ((message = await Receive(socket, CancellationToken.None)) != null)
                {
                    Console.WriteLine("relay: " + message);
                    foreach (var other in clients)
                        if (other.Key != socket)
                            await SendTo(other.Key, other.Value, message);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("client dropped: " + ex.Message);
            }
            clients.TryRemove(socket, out _);
            Console.WriteLine("client gone ({0})", clients.Count);
            if (socket.State == WebSocketState.CloseReceived)
                await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
            socket.Dispose();
        }

        private static async Task SendTo(WebSocket socket, SemaphoreSlim sendLock, string message)
        {
            // One send at a time per socket; a client that has gone is skipped.
            await sendLock.WaitAsync();
            try
            {
                if (socket.State == WebSocketState.Open)
                    await socket.SendAsync(Encoding.UTF8.GetBytes(message), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                Console.WriteLine("send failed: " + ex.Message);
            }
            finally
            {
                sendLock.Release();
            }
        }

        // One whole text message, or null once the peer closes.
        private static async Task<string> Receive(WebSocket socket, CancellationToken token)
        {
            var buffer = new byte[8192];
            var data = new System.IO.MemoryStream();
            while (true)
            {
                WebSocketReceiveResult result = await socket.ReceiveAsync(buffer, token);
                if (result.MessageType == WebSocketMessageType.Close)
                    return null;
                data.Write(buffer, 0, result.Count);
                if (result.EndOfMessage)
                    return Encoding.UTF8.GetString(data.ToArray());
            }
        }

        private static async Task<int> Send(int port, string json, int seconds)
        {
            using (var socket = new ClientWebSocket())
            using (var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(seconds)))
            {
                await socket.ConnectAsync(new Uri(string.Format("ws://127.0.0.1:{0}/", port)), timeout.Token);
                await socket.SendAsync(Encoding.UTF8.GetBytes(json), WebSocketMessageType.Text, true, timeout.Token);
                try
                {
                    string reply = await Receive(socket, timeout.Token);
                    if (reply == null)
                        return 1;
                    Console.WriteLine(reply);
                }
                catch (OperationCanceledException)
                {
                    Console.Error.WriteLine("no reply within {0} s", seconds);
                    return 1;
                }
                await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
                return 0;
            }
        }
    }
}
