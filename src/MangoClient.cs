/*
 * Keeps a WebSocket connection to a relay server and hands each complete received message to the
 * main window. StartWebSocketClient loops while _running. When the socket is open it polls every
 * 500 ms. Otherwise it builds a fresh socket, connects, reads messages until the socket leaves the
 * Open state, and tries again after 500 ms. Stop cancels the shared token source and clears
 * _running, which ends both loops. A duplicate-login message from the server also calls Stop.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace DalmeNo
{
    internal class MangoClient
    {
        private ClientWebSocket _client;
        private CancellationTokenSource _cts;
        private bool _running;

        /// <summary>
        /// A null client compares as not Open, so this is false before the first connect attempt.
        /// </summary>
        public bool IsConnected => _client?.State == WebSocketState.Open;

        public void Stop()
        {
            _cts?.Cancel();
            _running = false;
        }

        public async Task StartWebSocketClient(MainForm mainForm, string approveKey)
        {
            // A second call while a loop is running returns at once, so each instance runs one
            // loop.
            if (_running) return;
            _running = true;
            _cts = new CancellationTokenSource();
            string serverUri = $"{Constants.RELAY_WS_URL}?token={approveKey}";
            while (_running)
            {
                if (IsConnected)
                {
                    // ContinueWith absorbs the cancellation that Stop causes, so the idle wait
                    // ends without throwing and the loop then sees _running cleared.
                    await Task.Delay(500, _cts.Token).ContinueWith(_ => { });
                    continue;
                }
                try
                {
                    // A ClientWebSocket cannot be reconnected once used, so each attempt needs a
                    // new one, and the old one is disposed.
                    _client?.Dispose();
                    _client = new ClientWebSocket();
                    // Only the part before '?' is printed, so the token in the query string stays
                    // out of the log.
                    Console.WriteLine($"[{DateTime.Now:HH:mm:ss}] 서버 연결 시도 중 ({serverUri.Split('?')[0]})...");
                    using (var connectCts = new CancellationTokenSource(TimeSpan.FromSeconds(10)))
                    using (var linked = CancellationTokenSource.CreateLinkedTokenSource(connectCts.Token, _cts.Token))
                    {
                        // The connect is cancelled after 10 seconds or when Stop is called,
                        // whichever comes first.
                        await _client.ConnectAsync(new Uri(serverUri), linked.Token);
                    }
                    Console.WriteLine("서버 연결 성공! 신호 대기 중...");
                    var buffer = new byte[8192];
                    // A message may come in several fragments; they are gathered until EndOfMessage.
                    var message = new MemoryStream();
                    while (_client.State == WebSocketState.Open && _running)
                    {
                        // Stop cancels a pending read, and the OperationCanceledException that
                        // follows breaks out of the outer loop.
                        var result = await _client.ReceiveAsync(new ArraySegment<byte>(buffer), _cts.Token);
                        if (result.MessageType == WebSocketMessageType.Close)
                        {
                            Console.WriteLine("서버가 연결 종료를 요청했습니다.");
                            // Close uses CancellationToken.None so the close handshake is not cut
                            // short by the shared token.
                            await _client.CloseAsync(WebSocketCloseStatus.NormalClosure, string.Empty, CancellationToken.None);
                            break;
                        }
                        message.Write(buffer, 0, result.Count);
                        if (!result.EndOfMessage) continue;
                        if (message.Length > 0)
                        {
                            var json = Encoding.UTF8.GetString(message.ToArray());
                            // Resetting the stream's length lets the next message start empty in
                            // the same stream.
                            message.SetLength(0);
                            try
                            {
                                dynamic data = JsonConvert.DeserializeObject(json);
                                // The window gets the duplicate-login message before the client
                                // stops. Stop() has already cleared _running, and the socket is
                                // disposed, which closes the connection, before the early return.
                                if (data?.type == "DUPLICATE_LOGIN")
                                {
                                    mainForm.Ws_OnMessageTradingView(json);
                                    Console.WriteLine($"[{DateTime.Now:HH:mm:ss}] 중복 접속 감지: {data?.message}");
                                    Stop();
                                    _client.Dispose();
                                    return;
                                }
                                else
                                {
                                    Console.WriteLine($"\n[트레이딩뷰 신호수신] {DateTime.Now:HH:mm:ss}" + json);
                                    mainForm.Ws_OnMessageTradingView(json);
                                }
                            }
                            catch (Exception jsonEx)
                            {
                                // A message that fails to parse, or makes the window's handler
                                // throw, is logged, and reading goes on.
                                Console.WriteLine($"데이터 파싱 오류: {jsonEx.Message}");
                            }
                        }
                    }
                }
                catch (OperationCanceledException) { break; }
                catch (Exception ex) { Console.WriteLine($"\n[연결 오류] {DateTime.Now:HH:mm:ss} : {ex.Message}"); }
                // This retry delay takes no token, and ContinueWith lets it complete without
                // throwing.
                if (_running) await Task.Delay(500).ContinueWith(_ => { });
            }
            // Cleared again after a break, so a later call can start a new loop.
            _running = false;
        }
    }
}
