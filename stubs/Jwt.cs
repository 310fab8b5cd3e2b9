// Stands in for the Upbit exchange's JWT check on private calls: HS256 signed with the secret key's UTF-8 bytes,
// access_key of the state's key pair, and query_hash = lowercase hex SHA512 of the call's query string.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

static class Jwt
{
    // null when the Authorization header is good for this query ("" = no parameters), else the exchange's error reply
    public static IResult? Check(HttpRequest request, string query)
    {
        string auth = request.Headers.Authorization.ToString();
        string[] parts = auth.StartsWith("Bearer ") ? auth[7..].Trim().Split('.') : [];
        if (parts.Length != 3)
        {
            return Exchange.Error(401, "jwt_verification", "Jwt 토큰 검증에 실패했습니다.");
        }
        JsonElement payload;
        try
        {
            payload = JsonSerializer.Deserialize<JsonElement>(FromBase64Url(parts[1]));
        }
        catch (Exception e) when (e is FormatException || e is JsonException)
        {
            return Exchange.Error(401, "jwt_verification", "Jwt 토큰 검증에 실패했습니다.");
        }
        if (payload.ValueKind != JsonValueKind.Object || Text(payload, "access_key") != Stub.State.access_key)
        {
            return Exchange.Error(401, "invalid_access_key", "잘못된 엑세스 키입니다.");
        }
        byte[] signature = HMACSHA256.HashData(Encoding.UTF8.GetBytes(Stub.State.secret_key), Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]));
        if (ToBase64Url(signature) != parts[2])
        {
            return Exchange.Error(401, "jwt_verification", "Jwt 토큰 검증에 실패했습니다.");
        }
        if (query.Length > 0 && Text(payload, "query_hash") != Convert.ToHexStringLower(SHA512.HashData(Encoding.UTF8.GetBytes(query))))
        {
            return Exchange.Error(401, "invalid_query_payload", "Jwt 토큰의 query 정보가 일치하지 않습니다.");
        }
        return null;
    }

    static string? Text(JsonElement obj, string name)
    {
        return obj.TryGetProperty(name, out JsonElement v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;
    }

    static string ToBase64Url(byte[] bytes)
    {
        return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
    }

    static byte[] FromBase64Url(string s)
    {
        s = s.Replace('-', '+').Replace('_', '/');
        return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
    }
}
