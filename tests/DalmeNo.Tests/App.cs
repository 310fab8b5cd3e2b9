using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DalmeNo;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DalmeNo.Tests
{
    [CollectionDefinition("app", DisableParallelization = true)]
    public class AppCollection : ICollectionFixture<App> { }

    /// <summary>
    /// One stand-in process, one UI thread and one MainForm at a time, shared by all tests.
    /// Start() gives each test a fresh stand-in state, empty profile files and a new window.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Root = FindRoot();
        readonly int port = FreePort();
        readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        Process stub;
        /// <summary>
        /// Hidden form created on the UI thread. Its handle is the target of every Invoke, and it
        /// outlives the MainForms that Start() replaces.
        /// </summary>
        Form host;
        public MainForm Form;
        /// <summary>
        /// Disposed windows stay referenced here for the reason given in Start().
        /// </summary>
        readonly List<MainForm> retired = new List<MainForm>();
        /// <summary>
        /// Filled on the UI thread by CloseDialogs and read from the test thread, so every access
        /// takes lock(Boxes).
        /// </summary>
        public readonly List<string> Boxes = new List<string>();   // texts of closed dialogs
        /// <summary>
        /// Given to every closed dialog except UpdateForm. Start() resets it to No, which is why
        /// the exit confirmation in J14 leaves the window open.
        /// </summary>
        public DialogResult Answer = DialogResult.No;              // answer to Yes/No boxes

        public App()
        {
            // before anything touches DalmeNo.Constants
            string u = "127.0.0.1:" + port;
            Environment.SetEnvironmentVariable("DALMENO_UPBIT_API_URL", "http://" + u);
            Environment.SetEnvironmentVariable("DALMENO_UPBIT_WS_URL", "ws://" + u + "/websocket/v1");
            Environment.SetEnvironmentVariable("DALMENO_UPBIT_WS_PRIVATE_URL", "ws://" + u + "/websocket/v1/private");
            Environment.SetEnvironmentVariable("DALMENO_TELEGRAM_API_URL", "http://" + u);
            Environment.SetEnvironmentVariable("DALMENO_RELAY_WS_URL", "ws://" + u + "/relay");
            Environment.SetEnvironmentVariable("DALMENO_LICENSE_URL", "http://" + u + "/license/approve");
            Environment.SetEnvironmentVariable("DALMENO_VERSION_URL", "http://" + u + "/version");
            http.BaseAddress = new Uri("http://" + u);

            // The constructor waits on this, so host's handle exists before any Ui() call can
            // Invoke on it.
            var ready = new ManualResetEventSlim();
            var ui = new Thread(() =>
            {
                host = new Form { ShowInTaskbar = false };
                // CreateControl and reading Handle force the window handle to be made on this
                // thread, which is what ties later Invoke calls to it.
                host.CreateControl();
                IntPtr h = host.Handle;
                // Ticks every 150 ms on the UI thread, including while a modal dialog runs its own
                // message loop. This lets dialogs the window opens be noted and closed without a
                // person.
                var closer = new System.Windows.Forms.Timer { Interval = 150 };
                closer.Tick += (s, e) => CloseDialogs();
                closer.Start();
                ready.Set();
                // A message loop with no main form to end it; IsBackground lets the test host exit
                // while it is still running.
                Application.Run();
            });
            // WinForms controls need a single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.Wait();
        }

        // ---- stand-in ----

        public static JObject DefaultState()
        {
            // Read fresh from stubs/state.json on each call, so a test may edit the returned
            // object before passing it to Start() without affecting other tests.
            return JObject.Parse(File.ReadAllText(Path.Combine(Root, "stubs", "state.json")));
        }

        void StartStub(JObject state)
        {
            if (stub != null && !stub.HasExited)
            {
                stub.Kill();
                stub.WaitForExit(5000);
            }
            string file = Path.Combine(Path.GetTempPath(), "dalmeno-state-" + port + ".json");
            File.WriteAllText(file, state.ToString());
            string dll = Path.Combine(Root, "stubs", "bin", "Debug", "net10.0", "Stubs.dll");
            var psi = new ProcessStartInfo("dotnet", "\"" + dll + "\" \"" + file + "\" --urls http://127.0.0.1:" + port)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
            };
            stub = Process.Start(psi);
            // Empty handlers plus BeginOutputReadLine/BeginErrorReadLine keep draining the
            // redirected streams, so the child does not stall writing to a full pipe.
            stub.OutputDataReceived += (s, e) => { };
            stub.ErrorDataReceived += (s, e) => { };
            stub.BeginOutputReadLine();
            stub.BeginErrorReadLine();
            var sw = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    if (http.GetAsync("/version").Result.IsSuccessStatusCode) return;
                }
                catch (Exception) { }
                if (sw.ElapsedMilliseconds > 20000 || stub.HasExited) throw new Exception("stand-in did not start");
                Thread.Sleep(100);
            }
        }

        /// <summary>Ends the stand-in, so a test can serve its port itself; the next Start() starts it again.</summary>
        public void StopStub()
        {
            stub.Kill();
            stub.WaitForExit(5000);
        }

        public JObject StubState() { return JObject.Parse(Get("/stub/state")); }
        public JArray Orders() { return (JArray)StubState()["orders"]; }
        public decimal Balance(string cur)
        {
            var a = StubState()["accounts"].FirstOrDefault(x => (string)x["currency"] == cur);
            // A currency with no account entry counts as 0. The balance is parsed with the
            // invariant culture, so the test machine's decimal separator does not matter.
            return a == null ? 0 : decimal.Parse((string)a["balance"], System.Globalization.CultureInfo.InvariantCulture);
        }
        public string Get(string path) { return http.GetStringAsync(path).Result; }
        public void SetPrice(string market, decimal price)
        {
            // The price goes out as a JSON number. EnsureSuccessStatusCode turns a refused update
            // into an exception in the test.
            var body = new StringContent(new JObject { ["market"] = market, ["price"] = price }.ToString(), Encoding.UTF8, "application/json");
            http.PostAsync("/stub/price", body).Result.EnsureSuccessStatusCode();
        }

        // ---- program ----

        /// <summary>Fresh stand-in, empty profile and registry, new window; `files` runs before the window is made.</summary>
        public void Start(JObject state = null, Action files = null)
        {
            // On the UI thread, any current window is disposed and retired. The result says
            // whether there was one, so the pause below only happens between tests.
            bool had = Ui(() =>
            {
                if (Form == null) return false;
                Form.Dispose();
                // libgdiplus crashes when the finalizer thread frees fonts while this thread makes
                // new ones: old windows stay reachable, other garbage is finalized while we wait
                retired.Add(Form);
                Form = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                return true;
            });
            // the old window's pending refreshes (1 s delays) finish before the shared state is reset
            if (had) Thread.Sleep(1500);
            StartStub(state ?? DefaultState());
            lock (Boxes) Boxes.Clear();
            Answer = DialogResult.No;
            // Common's members are static and survive from one MainForm to the next. They are
            // reset by hand, along with the private static processedSignalIds set reached by
            // reflection, so no id from an earlier test carries over.
            Common.isLogin = false;
            Common.orderList.Clear();
            Common.autoConfigList.Clear();
            Common.marketList.Clear();
            ((HashSet<string>)typeof(MainForm).GetField("processedSignalIds", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            // Passing false means no exception when the key is absent; this clears what the
            // licence test stores, such as approveKey.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\DalmeNo", false);
            Constants.ProfileIndex = 1;
            Constants.InitProfileDir();
            // Deletes the three files both in the profile folder and under the program's startup
            // folder, the older location that J01's migration reads from; File.Delete does nothing
            // for a missing file.
            foreach (string f in new[] { Constants.CONFIG_FILE_PATH, Constants.AUTO_FILE_PATH, Constants.ORDER_FILE_PATH })
            {
                File.Delete(f);
                File.Delete(Path.Combine(Application.StartupPath, Path.GetFileName(f)));
            }
            // Runs after the cleanup and before the window exists, so any file it writes is what
            // the new MainForm loads.
            files?.Invoke();
            Ui(() =>
            {
                Form = new MainForm();
                Form.Show();
                return 0;
            });
            // Application_Idle: version check, then the buttons are enabled
            Until(() => C<Button>("loginButton").Enabled, "buttons enabled after the version check");
        }

        /// <summary>Types the stand-in's keys and presses the login button; waits for the account grids.</summary>
        public void Login(string secret = null)
        {
            // Keys come from the default state file rather than the state given to Start(); a test
            // passes a wrong secret to check a refused login.
            JObject s = DefaultState();
            Ui(() =>
            {
                C<TextBox>("upbitAccessKeyTextBox").Text = (string)s["access_key"];
                C<TextBox>("upbitSecretKeyTextBox").Text = secret ?? (string)s["secret_key"];
                return 0;
            });
            Click("loginButton");
            // Both log phrases appear once the two account requests have answered; waiting on them
            // keeps the test from reading the grids too early.
            Until(() => Log.Contains("계좌정보, 보유자산 정보를 조회") && Log.Contains("미체결내역을 조회"), "account loaded");
        }

        /// <summary>Presses the account refresh button and waits until the balance grid is reloaded.</summary>
        public void Refresh()
        {
            const string done = "계좌정보, 보유자산 정보를 조회", done2 = "미체결내역을 조회";
            // Occurrences are counted before the click, so lines from the login or an earlier
            // refresh do not end the wait. With each phrase present once, the wait needs a second
            // copy of each, with isAccount and isAccount2 both true.
            int n = Count(Log, done), n2 = Count(Log, done2);
            Click("requestButton");
            // ticks are dropped while either refresh runs
            Until(() => Count(Log, done) > n && Count(Log, done2) > n2 && (bool)Field("isAccount") && (bool)Field("isAccount2"), "account refresh");
        }

        /// <summary>
        /// Counts matches that may overlap, since the search resumes one character after each hit:
        /// Count("aaa", "aa") is 2.
        /// </summary>
        public static int Count(string s, string part)
        {
            int n = 0;
            for (int i = s.IndexOf(part); i >= 0; i = s.IndexOf(part, i + 1)) n++;
            return n;
        }

        public void Trading(bool on)
        {
            Click(on ? "startButton" : "stopButton");
        }

        /// <summary>Sets controls by name: bool = Checked, decimal/int = Value, string = Text.</summary>
        public void Set(params object[] pairs)
        {
            // pairs alternates a control name and its value, and a value of the wrong type throws
            // InvalidCastException, which Invoke passes back to the test. Setting Checked or Value
            // raises the control's change events, so the window's own handlers run, as J04 relies
            // on.
            Do(() =>
            {
                for (int i = 0; i < pairs.Length; i += 2)
                {
                    object c = Field((string)pairs[i]), v = pairs[i + 1];
                    if (c is CheckBox) ((CheckBox)c).Checked = (bool)v;
                    else if (c is RadioButton) ((RadioButton)c).Checked = (bool)v;
                    else if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(v);
                    else if (c is DateTimePicker) ((DateTimePicker)c).Value = (DateTime)v;
                    else ((Control)c).Text = (string)v;
                }
            });
        }

        /// <summary>Raises the control's Click as a user's click does (PerformClick skips controls on hidden tabs).</summary>
        public void Click(string name)
        {
            // OnClick is protected, so it is called by reflection, on the UI thread through Do.
            MethodInfo m = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Do(() => m.Invoke(Field(name), new object[] { EventArgs.Empty }));
        }

        public T Ui<T>(Func<T> f)
        {
            // Runs f on the UI thread and blocks until it returns; an exception thrown inside f
            // comes back out of Invoke on the calling thread.
            return (T)host.Invoke(f);
        }

        public void Do(Action a) { Ui(() => { a(); return 0; }); }

        /// <summary>
        /// Checks cond on the UI thread every 100 ms. After ms milliseconds (15 s by default), it
        /// throws with the last 2,000 characters of the log box to show where the window stopped.
        /// </summary>
        public void Until(Func<bool> cond, string what, int ms = 15000)
        {
            var sw = Stopwatch.StartNew();
            while (!Ui(cond))
            {
                if (sw.ElapsedMilliseconds > ms)
                {
                    throw new Exception("timed out waiting for: " + what + "\nlog tail:\n" + Tail());
                }
                Thread.Sleep(100);
            }
        }

        public string Log { get { return Ui(() => C<TextBox>("messageTextBox").Text); } }
        string Tail() { string l = Log; return l.Length > 2000 ? l.Substring(l.Length - 2000) : l; }

        public T C<T>(string name) { return (T)Field(name); }

        /// <summary>
        /// Reads a MainForm instance field by name, private designer controls included; an unknown
        /// name gives a null FieldInfo and so a NullReferenceException.
        /// </summary>
        public object Field(string name)
        {
            return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        public void SetField(string name, object value)
        {
            typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        /// <summary>Invokes a private method of the window on the UI thread.</summary>
        public object Call(string method, params object[] args)
        {
            // The method is looked up by name only, public or not. TargetInvocationException is
            // unwrapped so the test sees the window's own exception type.
            MethodInfo m = typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return Ui(() =>
            {
                try { return m.Invoke(Form, args); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            });
        }

        /// <summary>A ticker frame as the public stream sends it, handed to Ws_OnMessage.</summary>
        public void Tick(string code, decimal price, double changeRate = 0)
        {
            Call("Ws_OnMessage", new JObject { ["type"] = "ticker", ["code"] = code, ["trade_price"] = price, ["signed_change_rate"] = changeRate }.ToString());
        }

        public DataGridView Grid(string name) { return C<DataGridView>(name); }

        /// <summary>
        /// Finds the grid's code column by its _종목코드 suffix and returns the named column's value in
        /// the first row whose code matches. A null result means no such row, which tests use to
        /// check removals.
        /// </summary>
        public string Cell(string grid, string column, string code)
        {
            return Ui(() =>
            {
                DataGridView g = Grid(grid);
                string codeColumn = g.Columns.Cast<DataGridViewColumn>().First(c => c.Name.EndsWith("_종목코드")).Name;
                for (int i = 0; i < g.RowCount; i++)
                {
                    if (code.Equals(g[codeColumn, i].Value?.ToString())) return g[column, i].Value?.ToString();
                }
                return null;
            });
        }

        /// <summary>The 구분 column of the trade-history grid, newest first.</summary>
        public List<string> History()
        {
            return Ui(() =>
            {
                DataGridView g = Grid("autoDataGridView");
                return Enumerable.Range(0, g.RowCount).Select(i => g["자동_구분", i].Value?.ToString()).ToList();
            });
        }

        public bool BoxShown(string text)
        {
            lock (Boxes) return Boxes.Any(b => b.Contains(text));
        }

        // every form other than the window and the host is a dialog: note its text and close it
        void CloseDialogs()
        {
            // OpenForms is copied first because closing a form changes that collection during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f == host || f is MainForm || !f.Visible) continue;
                var text = new StringBuilder(f.Text);
                // Walks from the dialog's own class up to, but not into, Form, and appends each
                // string field and each Label's text to the title with '|' between them. This lets
                // BoxShown match a message wherever the dialog keeps it.
                for (Type t = f.GetType(); t != typeof(Form); t = t.BaseType)
                {
                    foreach (FieldInfo fi in t.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    {
                        object v = fi.GetValue(f);
                        if (v is string) text.Append('|').Append(v);
                        else if (v is Label) text.Append('|').Append(((Label)v).Text);
                    }
                }
                string s = text.ToString();
                if (f is UpdateForm && s.Contains("확인중")) continue;   // wait for the version answer
                lock (Boxes) Boxes.Add(s);
                // UpdateForm is accepted with OK; any other dialog gets the Answer the test chose.
                f.DialogResult = f is UpdateForm ? DialogResult.OK : Answer;
                f.Close();
            }
        }

        public void Dispose()
        {
            try { Ui(() => { Form?.Dispose(); return 0; }); } catch (Exception) { }
            Thread.Sleep(1500);   // as in Start(): the window's pending refreshes finish while the stand-in still answers
            if (stub != null && !stub.HasExited) stub.Kill();
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        static string FindRoot()
        {
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                if (File.Exists(Path.Combine(d.FullName, "stubs", "Stubs.csproj"))) return d.FullName;
            }
            throw new Exception("repository root not found");
        }
    }
}
