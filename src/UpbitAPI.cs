using JWT;
using JWT.Algorithms;
using JWT.Serializers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DalmeNo
{
    /// <summary>
    /// 업비트 Open API v1 REST 클라이언트
    /// </summary>
    public class UpbitAPI
    {
        public enum UpbitOrderSide { bid, ask }
        public enum UpbitOrderType { limit, price, market }

        private readonly string accessKey;
        private readonly string secretKey;
        private readonly RestClient client;

        public UpbitAPI(string accessKey, string secretKey)
        {
            this.accessKey = accessKey;
            this.secretKey = secretKey;
            this.client = new RestClient(Constants.UPBIT_API_URL);
        }

        // API 키 리스트 조회 (로그인 확인용), 응답 본문 그대로
        public string GetApiKeys()
        {
            RestRequest request = new RestRequest("/v1/api_keys", Method.GET);
            request.AddHeader("Authorization", "Bearer " + CreateToken(accessKey, secretKey, null));
            return Send(request);
        }

        // 마켓 코드 조회
        public List<UpbitModel.MarketCodes> GetMarkets()
        {
            RestRequest request = new RestRequest("/v1/market/all", Method.GET);
            request.AddQueryParameter("isDetails", "false");
            return SendList<UpbitModel.MarketCodes>(request);
        }

        // 원화(KRW) 마켓 전체 현재가
        public List<UpbitModel.Ticker> GetTickers()
        {
            List<string> markets = GetMarkets().Select(o => o.market).Where(o => o.StartsWith("KRW-")).ToList();
            return GetTicker(string.Join(",", markets));
        }

        // 현재가 조회 (market: "KRW-BTC" 또는 쉼표로 이은 여러 마켓)
        public List<UpbitModel.Ticker> GetTicker(string market)
        {
            RestRequest request = new RestRequest("/v1/ticker", Method.GET);
            request.AddQueryParameter("markets", market);
            return SendList<UpbitModel.Ticker>(request);
        }

        // 전체 계좌 조회
        public List<UpbitModel.Accounts.Response> GetAccount()
        {
            RestRequest request = new RestRequest("/v1/accounts", Method.GET);
            request.AddHeader("Authorization", "Bearer " + CreateToken(accessKey, secretKey, null));
            return SendList<UpbitModel.Accounts.Response>(request);
        }

        // 미체결 주문 조회
        public List<UpbitModel.Order.Response> GetOrderList()
        {
            RestRequest request = new RestRequest("/v1/orders/open", Method.GET);
            request.AddHeader("Authorization", "Bearer " + CreateToken(accessKey, secretKey, null));
            return SendList<UpbitModel.Order.Response>(request);
        }

        // 주문하기, 응답 본문 그대로
        // limit: volume, price / price: 시장가 매수(price 원어치) / market: 시장가 매도(volume)
        public string MakeOrder(string market, UpbitOrderSide side, decimal volume, double price, UpbitOrderType type)
        {
            JObject body = new JObject();
            body["market"] = market;
            body["side"] = side.ToString();
            if (type != UpbitOrderType.price)
            {
                body["volume"] = volume.ToString(CultureInfo.InvariantCulture);
            }
            if (type != UpbitOrderType.market)
            {
                body["price"] = price.ToString("0.###############", CultureInfo.InvariantCulture);
            }
            body["ord_type"] = type.ToString();

            string query = string.Join("&", body.Properties().Select(p => p.Name + "=" + (string)p.Value));
            RestRequest request = new RestRequest("/v1/orders", Method.POST);
            request.AddHeader("Authorization", "Bearer " + CreateToken(accessKey, secretKey, query));
            request.AddParameter("application/json", body.ToString(Formatting.None), ParameterType.RequestBody);
            return Send(request);
        }

        // 주문 취소, 응답 본문 그대로
        public string CancelOrder(string uuid)
        {
            RestRequest request = new RestRequest("/v1/order", Method.DELETE);
            request.AddQueryParameter("uuid", uuid);
            request.AddHeader("Authorization", "Bearer " + CreateToken(accessKey, secretKey, "uuid=" + uuid));
            return Send(request);
        }

        // JWT 인증 토큰 (HS256), query 가 있으면 query_hash(SHA512) 포함
        internal static string CreateToken(string accessKey, string secretKey, string query)
        {
            Dictionary<string, object> payload = new Dictionary<string, object>();
            payload.Add("access_key", accessKey);
            payload.Add("nonce", Guid.NewGuid().ToString());
            if (!string.IsNullOrEmpty(query))
            {
                using (SHA512 sha512 = SHA512.Create())
                {
                    byte[] hash = sha512.ComputeHash(Encoding.UTF8.GetBytes(query));
                    payload.Add("query_hash", BitConverter.ToString(hash).Replace("-", "").ToLower());
                }
                payload.Add("query_hash_alg", "SHA512");
            }
            IJwtEncoder encoder = new JwtEncoder(new HMACSHA256Algorithm(), new JsonNetSerializer(), new JwtBase64UrlEncoder());
            return encoder.Encode(payload, Encoding.UTF8.GetBytes(secretKey));
        }

        // 응답 본문 (HTTP 오류도 본문으로 돌려준다, 접속 실패만 예외)
        private string Send(RestRequest request)
        {
            IRestResponse response = client.Execute(request);
            if (response.ResponseStatus != ResponseStatus.Completed)
            {
                throw new Exception(request.Resource + " 요청 실패: " + response.ErrorMessage);
            }
            return response.Content;
        }

        // 목록 응답, 오류 응답이면 예외
        private List<T> SendList<T>(RestRequest request)
        {
            string content = Send(request);
            try
            {
                return JsonConvert.DeserializeObject<List<T>>(content, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            }
            catch (Exception)
            {
                throw new Exception(request.Resource + " 응답 오류: " + content);
            }
        }
    }
}
