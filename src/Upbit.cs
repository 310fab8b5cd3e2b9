using System;
using System.IO;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace DalmeNo
{
    /// <summary>
    /// 업비트 private websocket (내 주문 체결 myOrder) 클라이언트
    /// </summary>
    public class Upbit
    {
        private readonly string accessKey;
        private readonly string secretKey;
        private ClientWebSocket webSocket;

        public Upbit(string accessKey, string secretKey)
        {
            this.accessKey = accessKey;
            this.secretKey = secretKey;
        }

        // 접속 후 sendMsg 전송, 수신은 백그라운드에서 form.Ws_OnMessage_My 로 전달
        // 이미 열려 있으면 구독 메시지만 다시 보낸다
        public void DoClientWebSocket(string sendMsg, MainForm form)
        {
            Task.Run(() => RunAsync(sendMsg, form));
        }

        private async Task RunAsync(string sendMsg, MainForm form)
        {
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(sendMsg);
                ClientWebSocket ws = webSocket;
                if (ws != null && ws.State == WebSocketState.Open)
                {
                    await ws.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
                    Console.WriteLine("[Upbit myOrder] 구독 갱신");
                    return;
                }

                ws = new ClientWebSocket();
                ws.Options.SetRequestHeader("Authorization", "Bearer " + UpbitAPI.CreateToken(accessKey, secretKey, null));
                webSocket = ws;
                await ws.ConnectAsync(new Uri(Constants.UPBIT_WS_PRIVATE_URL), CancellationToken.None);
                await ws.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
                Console.WriteLine("[Upbit myOrder] 연결 완료");

                byte[] buffer = new byte[1024 * 16];
                while (ws.State == WebSocketState.Open)
                {
                    // 여러 프레임으로 나뉜 메시지는 EndOfMessage 까지 모은다
                    using (MemoryStream ms = new MemoryStream())
                    {
                        WebSocketReceiveResult result;
                        do
                        {
                            result = await ws.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                            ms.Write(buffer, 0, result.Count);
                        }
                        while (!result.EndOfMessage && result.MessageType != WebSocketMessageType.Close);

                        if (result.MessageType == WebSocketMessageType.Close)
                        {
                            Console.WriteLine("[Upbit myOrder] 서버가 연결을 닫았습니다.");
                            await ws.CloseAsync(WebSocketCloseStatus.NormalClosure, string.Empty, CancellationToken.None);
                            break;
                        }

                        string message = Encoding.UTF8.GetString(ms.ToArray());
                        // 화면 컨트롤을 다루므로 UI 스레드에서 처리
                        form.BeginInvoke((Action)(() => form.Ws_OnMessage_My(message)));
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("[Upbit myOrder] 연결 오류: " + ex.Message);
            }
        }
    }
}
