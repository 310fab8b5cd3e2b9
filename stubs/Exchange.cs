// Stands in for the Upbit exchange Open API v1 REST (UPBIT_API_URL): markets, tickers, api keys, accounts, open
// orders, new orders and cancels, plus the controls POST /stub/price and GET /stub/state for tries and tests.
// No fees: a fill moves exactly price * volume KRW. A limit order that crosses the current price when placed fills
// at once at the current price; one that waits (funds locked) fills at its own limit price once the price reaches it.
using System.Globalization;
using System.Text.Json;

static class Exchange
{
    static readonly List<Order> open = new();   // waiting orders, newest first

    public static void Map(WebApplication app)
    {
        app.MapGet("/v1/market/all", () =>
        {
            lock (Stub.Gate)
            {
                return Results.Json(Stub.State.markets.Select(m => new { m.market, m.korean_name, m.english_name }).ToList());
            }
        });
        app.MapGet("/v1/ticker", (string? markets) =>
        {
            lock (Stub.Gate)
            {
                var list = new List<object>();
                foreach (string code in (markets ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                {
                    Market? m = Find(code);
                    if (m == null)
                    {
                        return Error(404, "404", "Code not found");
                    }
                    list.Add(Ticker(m, "market"));
                }
                return list.Count > 0 ? Results.Json(list) : Error(404, "404", "Code not found");
            }
        });
        // expire_at here is always one year from the call; Upbit reports the key's real expiry.
        app.MapGet("/v1/api_keys", (HttpContext c) => Jwt.Check(c.Request, Query(c))
            ?? Results.Json(new[] { new { Stub.State.access_key, expire_at = DateTimeOffset.UtcNow.AddYears(1).ToOffset(TimeSpan.FromHours(9)).ToString("yyyy-MM-dd'T'00:00:00zzz") } }));
        app.MapGet("/v1/accounts", (HttpContext c) =>
        {
            lock (Stub.Gate)
            {
                return Jwt.Check(c.Request, Query(c)) ?? Results.Json(Stub.State.accounts.Select(AccountJson).ToList());
            }
        });
        app.MapGet("/v1/orders/open", (HttpContext c) =>
        {
            lock (Stub.Gate)
            {
                // Query parameters such as market, state, page and limit are not read here: every
                // waiting order is listed, where Upbit filters and pages.
                return Jwt.Check(c.Request, Query(c)) ?? Results.Json(open.Select(OrderJson).ToList());
            }
        });
        app.MapPost("/v1/orders", (Delegate)NewOrder);   // Delegate: the IResult is written
        app.MapDelete("/v1/order", Cancel);
        app.MapPost("/stub/price", (Delegate)SetPrice);
        app.MapGet("/stub/state", () =>
        {
            lock (Stub.Gate)
            {
                return Results.Json(new { accounts = Stub.State.accounts.Select(AccountJson).ToList(), orders = open.Select(OrderJson).ToList() });
            }
        });
    }

    public static IResult Error(int status, string name, string message)
    {
        return Results.Json(new { error = new { name, message } }, statusCode: status);
    }

    // ticker fields shared by REST (key "market") and the public websocket (key "code")
    public static Dictionary<string, object> Ticker(Market m, string key)
    {
        decimal change = m.price - m.prev_closing_price;
        // This ticker carries only these fields; Upbit's also has opening, high and low prices,
        // volumes and more.
        return new Dictionary<string, object>
        {
            [key] = m.market,
            ["trade_price"] = m.price,
            ["prev_closing_price"] = m.prev_closing_price,
            ["change"] = change > 0 ? "RISE" : change < 0 ? "FALL" : "EVEN",
            ["signed_change_price"] = change,
            ["signed_change_rate"] = m.prev_closing_price == 0 ? 0m : Math.Round(change / m.prev_closing_price, 8),
            ["acc_trade_price_24h"] = m.acc_trade_price_24h,
            ["timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
        };
    }

    public static Market? Find(string? code)
    {
        return Stub.State.markets.Find(m => m.market == code);
    }

    // form fields or JSON body properties, in the order received; null when the body is neither
    public static async Task<List<KeyValuePair<string, string>>?> ReadParams(HttpRequest request)
    {
        var list = new List<KeyValuePair<string, string>>();
        if (request.HasFormContentType)
        {
            foreach (var f in await request.ReadFormAsync())
            {
                list.Add(new(f.Key, f.Value.ToString()));
            }
            return list;
        }
        try
        {
            JsonElement body = await JsonSerializer.DeserializeAsync<JsonElement>(request.Body);
            if (body.ValueKind != JsonValueKind.Object)
            {
                return null;
            }
            foreach (JsonProperty p in body.EnumerateObject())
            {
                list.Add(new(p.Name, p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString()! : p.Value.GetRawText()));
            }
            return list;
        }
        catch (JsonException)
        {
            return null;
        }
    }

    public static string? Get(List<KeyValuePair<string, string>>? p, string key)
    {
        return p?.FirstOrDefault(x => x.Key == key).Value;
    }

    static async Task<IResult> NewOrder(HttpContext c)
    {
        var p = await ReadParams(c.Request);
        if (p == null)
        {
            return Error(400, "invalid_parameter", "잘못된 파라미터입니다.");
        }
        IResult? denied = Jwt.Check(c.Request, string.Join("&", p.Select(x => x.Key + "=" + x.Value)));
        if (denied != null)
        {
            return denied;
        }
        string side = Get(p, "side") ?? "";
        string type = Get(p, "ord_type") ?? "";
        decimal? price = Num(Get(p, "price"));
        decimal? volume = Num(Get(p, "volume"));
        bool valid = type switch
        {
            "limit" => (side == "bid" || side == "ask") && price > 0 && volume > 0,
            "price" => side == "bid" && price > 0,     // market buy spending `price` KRW
            "market" => side == "ask" && volume > 0,   // market sell of `volume`
            _ => false,
        };
        if (!valid)
        {
            return Error(400, "invalid_parameter", "잘못된 파라미터입니다.");
        }
        // No minimum order amount or price unit is checked here; Upbit refuses orders below its
        // KRW minimum or off its price tick.
        lock (Stub.Gate)
        {
            Market? m = Find(Get(p, "market"));
            if (m == null)
            {
                return Error(400, "market_does_not_exist", "마켓 정보가 존재하지 않습니다.");
            }
            string coin = m.market.Split('-')[1];
            var o = new Order { market = m.market, side = side, ord_type = type };
            o.price = type == "market" ? null : price;
            o.volume = type == "price" ? null : volume;
            o.remaining_volume = o.volume ?? 0;
            if (side == "bid" && Free("KRW") < (type == "limit" ? price * volume : price))
            {
                return Error(400, "insufficient_funds_bid", "주문가능한 금액(KRW)이 부족합니다.");
            }
            if (side == "ask" && Free(coin) < volume)
            {
                return Error(400, "insufficient_funds_ask", "주문가능한 금액(" + coin + ")이 부족합니다.");
            }
            if (type != "limit" || (side == "bid" ? price >= m.price : price <= m.price))
            {
                decimal fillVolume = type == "price" ? Math.Round(price!.Value / m.price, 8, MidpointRounding.ToZero) : volume!.Value;
                if (fillVolume <= 0)
                {
                    return Error(400, "invalid_parameter", "잘못된 파라미터입니다.");
                }
                Fill(o, m.price, fillVolume, false);
            }
            else
            {
                o.locked = side == "bid" ? price!.Value * volume!.Value : volume!.Value;
                Account a = Acc(side == "bid" ? "KRW" : coin);
                a.balance -= o.locked;
                a.locked += o.locked;
                open.Insert(0, o);
            }
            return Results.Json(OrderJson(o), statusCode: 201);
        }
    }

    static IResult Cancel(HttpContext c, string? uuid)
    {
        IResult? denied = Jwt.Check(c.Request, Query(c));
        if (denied != null)
        {
            return denied;
        }
        lock (Stub.Gate)
        {
            Order? o = open.Find(x => x.uuid == uuid);
            if (o == null)
            {
                return Error(404, "order_not_found", "주문을 찾지 못했습니다.");
            }
            object reply = OrderJson(o);   // the exchange answers the order as it stood (state wait)
            Account a = Acc(o.side == "bid" ? "KRW" : o.market.Split('-')[1]);
            a.locked -= o.locked;
            a.balance += o.locked;
            o.locked = 0;
            o.state = "cancel";
            open.Remove(o);
            return Results.Json(reply);
        }
    }

    static async Task<IResult> SetPrice(HttpContext c)
    {
        var p = await ReadParams(c.Request);
        decimal? price = Num(Get(p, "price"));
        lock (Stub.Gate)
        {
            Market? m = Find(Get(p, "market"));
            if (m == null)
            {
                return Error(404, "404", "Code not found");
            }
            if (!(price > 0))
            {
                return Error(400, "invalid_parameter", "잘못된 파라미터입니다.");
            }
            m.price = price.Value;
            // oldest first; a waiting order fills at its own limit price
            foreach (Order o in open.Where(o => o.market == m.market && (o.side == "bid" ? o.price >= m.price : o.price <= m.price)).Reverse().ToList())
            {
                open.Remove(o);
                // A waiting order fills whole in a single trade here; on Upbit it may fill in
                // several trades.
                Fill(o, o.price!.Value, o.remaining_volume, true);
            }
            ExchangeSockets.PushTicker(m);
            return Results.Json(Ticker(m, "market"));
        }
    }

    // one fill of the whole order: moves balances and the average buy price, then tells the private websockets
    static void Fill(Order o, decimal price, decimal volume, bool fromLocked)
    {
        Account krw = Acc("KRW");
        Account coin = Acc(o.market.Split('-')[1]);
        decimal funds = price * volume;
        if (o.side == "bid")
        {
            if (fromLocked)
            {
                krw.locked -= o.locked;
            }
            else
            {
                krw.balance -= funds;
            }
            decimal held = coin.balance + coin.locked;
            coin.avg_buy_price = Math.Round((held * coin.avg_buy_price + funds) / (held + volume), 8);
            coin.balance += volume;
        }
        else
        {
            if (fromLocked)
            {
                coin.locked -= volume;
            }
            else
            {
                coin.balance -= volume;
            }
            krw.balance += funds;
            if (coin.balance == 0 && coin.locked == 0)
            {
                Stub.State.accounts.Remove(coin);
            }
        }
        o.executed_volume = volume;
        o.remaining_volume = 0;
        o.locked = 0;
        o.trades_count = 1;
        o.state = "done";
        long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        ExchangeSockets.PushMyOrder(new
        {
            type = "myOrder", code = o.market, o.uuid, ask_bid = o.side.ToUpperInvariant(), order_type = o.ord_type,
            state = "trade", trade_uuid = Guid.NewGuid().ToString(), price, avg_price = price, volume,
            remaining_volume = 0m, executed_volume = volume, trade_timestamp = now, timestamp = now, stream_type = "REALTIME",
        });
    }

    static Account Acc(string currency)
    {
        Account? a = Stub.State.accounts.Find(x => x.currency == currency);
        if (a == null)
        {
            a = new Account { currency = currency };
            Stub.State.accounts.Add(a);
        }
        return a;
    }

    static decimal Free(string currency)
    {
        return Stub.State.accounts.Find(x => x.currency == currency)?.balance ?? 0;
    }

    static object AccountJson(Account a)
    {
        return new { a.currency, balance = S(a.balance), locked = S(a.locked), avg_buy_price = S(a.avg_buy_price), avg_buy_price_modified = false, unit_currency = "KRW" };
    }

    static object OrderJson(Order o)
    {
        return new
        {
            o.uuid, o.side, o.ord_type, price = S(o.price), o.state, o.market, o.created_at, volume = S(o.volume),
            remaining_volume = S(o.remaining_volume), reserved_fee = "0", remaining_fee = "0", paid_fee = "0",
            locked = S(o.locked), executed_volume = S(o.executed_volume), o.trades_count,
        };
    }

    // the raw query string without '?', URL-decoded (what the client hashed)
    static string Query(HttpContext c)
    {
        return Uri.UnescapeDataString(c.Request.QueryString.Value?.TrimStart('?') ?? "");
    }

    static decimal? Num(string? s)
    {
        return decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal d) ? d : null;
    }

    static string? S(decimal? d)
    {
        return d?.ToString("0.################", CultureInfo.InvariantCulture);
    }
}
