// Stands in for the licence and version server (LICENSE_URL, VERSION_URL). No licence key is valid here, so every
// check is refused; the version answer is the newest version from the state file.
static class Licence
{
    public static void Map(WebApplication app)
    {
        app.MapPost("/license/approve", () => Results.Json(new { result = "fail", message = "등록되지 않은 인증키입니다." }));
        app.MapGet("/version", () => Results.Json(new { version = Stub.State.version }));
    }
}
