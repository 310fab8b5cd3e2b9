// The stand-ins' shared state: loaded once from the JSON file named on the command line, then kept in memory.
using System.Text.Encodings.Web;
using System.Text.Json;

#pragma warning disable CS0649   // fields set by the JSON reader

static class Stub
{
    public static StubState State = new();
    public static readonly object Gate = new();   // guards State and the open orders

    public static readonly JsonSerializerOptions Json = Options(new JsonSerializerOptions(JsonSerializerDefaults.Web));

    // Korean text stays readable; fields are the snake_case names below
    public static JsonSerializerOptions Options(JsonSerializerOptions o)
    {
        o.Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping;
        o.IncludeFields = true;
        return o;
    }

    public static void Load(string path)
    {
        State = JsonSerializer.Deserialize<StubState>(File.ReadAllText(path), Json)
            ?? throw new InvalidDataException(path + " is empty");
    }
}

class StubState
{
    public string access_key = "";
    public string secret_key = "";
    public List<Market> markets = new();
    public List<Account> accounts = new();
    public TelegramBot telegram = new();
    public string version = "";
}

class Market
{
    public string market = "";
    public string korean_name = "";
    public string english_name = "";
    public decimal price;
    public decimal prev_closing_price;
    public decimal acc_trade_price_24h;
}

class Account
{
    public string currency = "";
    public decimal balance;
    public decimal locked;
    public decimal avg_buy_price;
}

class TelegramBot
{
    public string bot_token = "";
    public string chat_id = "";
}

class Order
{
    public string uuid = Guid.NewGuid().ToString();
    public string side = "";
    public string ord_type = "";
    public string market = "";
    public string state = "wait";
    public string created_at = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(9)).ToString("yyyy-MM-dd'T'HH:mm:sszzz");
    public decimal? price;      // limit price, or the KRW to spend for ord_type price
    public decimal? volume;
    public decimal remaining_volume;
    public decimal executed_volume;
    public decimal locked;
    public int trades_count;
}
