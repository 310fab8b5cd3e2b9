// Stands in for the Telegram Bot API sendMessage (TELEGRAM_API_URL/bot<token>/sendMessage);
// GET /stub/telegram lists the messages it recorded.
static class Telegram
{
    static readonly List<object> sent = new();

    public static void Map(WebApplication app)
    {
        // "/bot{token}" would not match a token that itself contains "bot", so the prefix is cut off by hand
        app.MapPost("/{botToken}/sendMessage", async (HttpContext c, string botToken) =>
        {
            var p = await Exchange.ReadParams(c.Request);
            string? chatId = Exchange.Get(p, "chat_id");
            string text = Exchange.Get(p, "text") ?? "";
            if (!botToken.StartsWith("bot") || botToken[3..] != Stub.State.telegram.bot_token)
            {
                return Results.Json(new { ok = false, error_code = 401, description = "Unauthorized" }, statusCode: 401);
            }
            if (chatId != Stub.State.telegram.chat_id)
            {
                return Results.Json(new { ok = false, error_code = 400, description = "Bad Request: chat not found" }, statusCode: 400);
            }
            long date = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            lock (sent)
            {
                sent.Add(new { chat_id = chatId, text, date });
                return Results.Json(new { ok = true, result = new { message_id = sent.Count, date, chat = new { id = chatId, type = "private" }, text } });
            }
        });
        app.MapGet("/stub/telegram", () =>
        {
            lock (sent)
            {
                return Results.Json(sent.ToList());
            }
        });
    }
}
