// Stands in for the signal relay websocket (RELAY_WS_URL, /relay?token=<licence key>) that MangoClient.cs connects
// to. It checks the licence key and, as no key is valid here, always refuses it: it sends NOT_VALID and keeps the
// socket open until the client closes it.
using System.Net.WebSockets;
using System.Text.Json;

static class Relay
{
    public static void Map(WebApplication app)
    {
        app.Map("/relay", async c =>
        {
            if (!c.WebSockets.IsWebSocketRequest)
            {
                c.Response.StatusCode = 400;
                return;
            }
            using WebSocket ws = await c.WebSockets.AcceptWebSocketAsync();
            byte[] refusal = JsonSerializer.SerializeToUtf8Bytes(new { type = "NOT_VALID", message = "등록되지 않은 인증키입니다." }, Stub.Json);
            var buffer = new byte[1024];
            try
            {
                await ws.SendAsync(refusal, WebSocketMessageType.Text, true, CancellationToken.None);
                while ((await ws.ReceiveAsync(buffer, CancellationToken.None)).MessageType != WebSocketMessageType.Close)
                {
                    // nothing the client sends is answered
                }
                await ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
            }
            catch (WebSocketException)
            {
                // the client went away without a close
            }
        });
    }
}
