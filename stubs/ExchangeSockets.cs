// Stands in for the Upbit exchange websockets: the public ticker stream (UPBIT_WS_URL, /websocket/v1) and the
// private myOrder stream (UPBIT_WS_PRIVATE_URL, /websocket/v1/private, JWT in the upgrade request).
using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;

static class ExchangeSockets
{
    class Conn
    {
        public required WebSocket Socket;
        public readonly SemaphoreSlim SendLock = new(1, 1);
        public HashSet<string> Codes = new();   // public: subscribed ticker codes
        public bool MyOrder;                    // private: subscribed to myOrder
    }

    static readonly ConcurrentDictionary<Conn, bool> conns = new();

    public static void Map(WebApplication app)
    {
        app.Map("/websocket/v1", c => Serve(c, false));
        app.Map("/websocket/v1/private", c => Serve(c, true));
    }

    // the new ticker to every public socket subscribed to its code (called under Stub.Gate)
    public static void PushTicker(Market m)
    {
        foreach (Conn conn in conns.Keys.Where(x => x.Codes.Contains(m.market)))
        {
            _ = Send(conn, TickerFrame(m, "REALTIME"));
        }
    }

    // a fill to every private socket subscribed to myOrder (one account: the state's key pair)
    public static void PushMyOrder(object fill)
    {
        foreach (Conn conn in conns.Keys.Where(x => x.MyOrder))
        {
            _ = Send(conn, fill);
        }
    }

    static async Task Serve(HttpContext c, bool isPrivate)
    {
        if (!c.WebSockets.IsWebSocketRequest)
        {
            c.Response.StatusCode = 400;
            return;
        }
        if (isPrivate && Jwt.Check(c.Request, "") is IResult denied)
        {
            await denied.ExecuteAsync(c);
            return;
        }
        var conn = new Conn { Socket = await c.WebSockets.AcceptWebSocketAsync() };
        conns[conn] = true;
        try
        {
            string? text;
            while ((text = await Receive(conn)) != null)
            {
                Subscribe(conn, text, isPrivate);
            }
        }
        catch (WebSocketException)
        {
            // the client went away without a close
        }
        finally
        {
            conns.TryRemove(conn, out _);
            conn.Socket.Dispose();
        }
    }

    // [{"ticket":"..."},{"type":"ticker","codes":[...]}] or [{"ticket":"..."},{"type":"myOrder"}]; each one replaces the last
    static void Subscribe(Conn conn, string text, bool isPrivate)
    {
        JsonElement frame;
        try
        {
            frame = JsonSerializer.Deserialize<JsonElement>(text);
        }
        catch (JsonException)
        {
            return;
        }
        if (frame.ValueKind != JsonValueKind.Array)
        {
            return;
        }
        foreach (JsonElement item in frame.EnumerateArray())
        {
            if (item.ValueKind != JsonValueKind.Object || !item.TryGetProperty("type", out JsonElement type))
            {
                continue;
            }
            // Only "type" is read: a format option, or codes given with myOrder, are ignored here,
            // whereas Upbit honours both.
            if (isPrivate && type.ValueEquals("myOrder"))
            {
                conn.MyOrder = true;
            }
            else if (!isPrivate && type.ValueEquals("ticker") && item.TryGetProperty("codes", out JsonElement codes) && codes.ValueKind == JsonValueKind.Array)
            {
                var set = codes.EnumerateArray().Where(x => x.ValueKind == JsonValueKind.String).Select(x => x.GetString()!).ToHashSet();
                lock (Stub.Gate)
                {
                    conn.Codes = set;
                    foreach (string code in set)
                    {
                        Market? m = Exchange.Find(code);
                        if (m != null)
                        {
                            _ = Send(conn, TickerFrame(m, "SNAPSHOT"));
                        }
                    }
                }
            }
        }
    }

    static Dictionary<string, object> TickerFrame(Market m, string streamType)
    {
        Dictionary<string, object> frame = Exchange.Ticker(m, "code");
        frame["type"] = "ticker";
        frame["stream_type"] = streamType;
        return frame;
    }

    // one whole text message, or null once the client closed
    static async Task<string?> Receive(Conn conn)
    {
        var buffer = new byte[4096];
        using var message = new MemoryStream();
        while (true)
        {
            WebSocketReceiveResult r = await conn.Socket.ReceiveAsync(buffer, CancellationToken.None);
            if (r.MessageType == WebSocketMessageType.Close)
            {
                await conn.SendLock.WaitAsync();
                try
                {
                    await conn.Socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
                }
                finally
                {
                    conn.SendLock.Release();
                }
                return null;
            }
            message.Write(buffer, 0, r.Count);
            if (r.EndOfMessage)
            {
                return Encoding.UTF8.GetString(message.ToArray());
            }
        }
    }

    static async Task Send(Conn conn, object message)
    {
        byte[] bytes = JsonSerializer.SerializeToUtf8Bytes(message, Stub.Json);
        await conn.SendLock.WaitAsync();
        try
        {
            if (conn.Socket.State == WebSocketState.Open)
            {
                // Frames go out as text messages here; Upbit sends its websocket data as binary
                // messages holding the JSON.
                await conn.Socket.SendAsync(bytes, WebSocketMessageType.Text, true, CancellationToken.None);
            }
        }
        catch (Exception e) when (e is WebSocketException || e is ObjectDisposedException || e is IOException)
        {
            // the socket is gone; Serve drops it
        }
        finally
        {
            conn.SendLock.Release();
        }
    }
}
