using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace WindowsFormsApp1.Tests {
    // Starts the program as a user does, through Program.Main on a thread of its own, and keeps
    // the one Form1 it shows for all tests. Run under stubs/start, which sets the stand-ins going.
    public sealed class RunningProgram : IDisposable {
        public readonly Form1 Form;
        public readonly Process[] Nsd;
        readonly Thread thread;

        public RunningProgram() {
            // Runs Program.Main here, which blocks in Application.Run until the form closes.
            thread = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            // The attribute on Main has no effect when Main is invoked on a new thread, so the
            // apartment is set here.
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread lets the test host exit even if the form never closes.
            thread.IsBackground = true;
            thread.Start();
            Form1Tests.WaitFor(() => Application.OpenForms.OfType<Form1>().Any(f => f.IsHandleCreated), "Form1 shows");
            Form = Application.OpenForms.OfType<Form1>().First();
            // Only nsd processes started after this test process count, so older ones are left
            // out.
            Nsd = Process.GetProcessesByName("nsd").Where(p => p.StartTime >= Process.GetCurrentProcess().StartTime).ToArray();
        }

        public void Dispose() {
            // Close must run on the form's thread, and the last test may already have closed the
            // form.
            if (!Form.IsDisposed) Form.BeginInvoke((Action)Form.Close);
            thread.Join(10000);
        }
    }

    // Runs the tests in the order they are written, so that the one that closes the form is last.
    public sealed class WrittenOrder : ITestCaseOrderer {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase {
            // Method metadata tokens rise in the order the methods are declared in the class.
            return testCases.OrderBy(t => ((IReflectionMethodInfo)t.TestMethod.Method).MethodInfo.MetadataToken);
        }
    }

    /// <summary>
    /// These strings must match this orderer's full type name and assembly name.
    /// </summary>
    [TestCaseOrderer("WindowsFormsApp1.Tests.WrittenOrder", "WindowsFormsApp1.Tests")]
    public class Form1Tests : IClassFixture<RunningProgram> {
        // The background nsd dumps the phone's screen on; the placeholder phone picture's colour.
        static readonly Color Dumped = Color.FromArgb(0xD0, 0xE8, 0xC0), Phone = Color.FromArgb(0x30, 0x30, 0x30);
        readonly RunningProgram program;
        readonly Form1 form;

        public Form1Tests(RunningProgram program) {
            this.program = program;
            form = program.Form;
        }

        internal static void WaitFor(Func<bool> condition, string what) {
            // Polls up to 200 times, 100 ms apart (about 20 s), then checks once more so the
            // assert reports the final state.
            for (int i = 0; i < 200 && !condition(); i++) Thread.Sleep(100);
            Assert.True(condition(), what);
        }

        static string[] PhoneLines() {
            // PHONE_SCREEN must name a file holding one line per command the phone received.
            return File.ReadAllLines(Environment.GetEnvironmentVariable("PHONE_SCREEN"));
        }

        static void WaitForLine(string line) {
            WaitFor(() => PhoneLines().Contains(line), "the phone gets " + line);
        }

        T Ui<T>(Func<T> function) {
            // Controls are read only on their own thread, and Invoke waits for the result.
            return (T)form.Invoke(function);
        }

        T Get<T>(string name) {
            // Reads a private field by name, so a renamed field gives a null reference here.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Raise(Control control, string onEvent, EventArgs e) {
            // Calls the protected On… method to raise the event without real input.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        // Does what the user does on the form's thread and answers each modal box it opens, from
        // a timer there; returns the captions of the boxes answered.
        List<string> Answer(Action act, Action<Form> answer) {
            List<string> captions = new List<string>();
            bool done = false;
            // The action may block in a modal box, and that box's message loop still runs this
            // timer, which answers it.
            form.BeginInvoke((Action)(() => {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) => {
                    // Any visible form other than Form1 is taken as the box to answer.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                    if (box == null) return;
                    captions.Add(box.Text);
                    answer(box);
                };
                timer.Start();
                act();
                timer.Dispose();
                done = true;
            }));
            WaitFor(() => done, "the form's thread is done");
            return captions;
        }

        List<string> ClickKey(string key, Action<Form> answer, MouseButtons button = MouseButtons.Left) {
            return Answer(() => Raise(Get<PictureBox>(key), "OnMouseClick", new MouseEventArgs(button, 1, 5, 5, 0)), answer);
        }

        static IEnumerable<Control> Descendants(Control control) {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        static void Press(Form box, string button) {
            Descendants(box).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        static readonly Action<Form> Cancel = box => Press(box, "Cancel");
        static readonly string[] ErrorBox = { "שגיאת התחברות" };

        static Action<Form> SaveAs(string fileName, string button = "Save") {
            return dialog => {
                // The editable combo box is the file name. Drop-down lists such as the file type
                // are skipped.
                Descendants(dialog).OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = fileName;
                Press(dialog, button);
            };
        }

        // Output to the phone is stopped (TCOOFF) and started again (TCOON) on a descriptor of its
        // line, as when the phone stops taking input.
        [DllImport("libc")]
        static extern int open(string path, int flags);
        [DllImport("libc")]
        static extern int tcflow(int fd, int action);
        [DllImport("libc")]
        static extern int close(int fd);
        /// <summary>
        /// On Linux, O_RDWR 2 | O_NOCTTY 0x100 | O_NONBLOCK 0x800 = 0x902.
        /// </summary>
        const int TCOOFF = 0, TCOON = 1, O_RDWR_NOCTTY_NONBLOCK = 0x902;

        // Lets the phone take input again and presses Retry on the first box; Cancel on any other.
        static Action<Form> ResumeAndRetry(int fd) {
            // Each call gets its own count, so every act answered with it starts at the first box.
            int boxes = 0;
            return box => {
                if (boxes++ > 0) {
                    Cancel(box);
                    return;
                }
                // The phone must take input again before Retry, or the retried write stalls.
                tcflow(fd, TCOON);
                Press(box, "Retry");
            };
        }

        Color ZoomedPixel(int x, int y) {
            return Ui(() => ((Bitmap)Get<PictureBox>("picZoomScreen").Image).GetPixel(x, y));
        }

        [Fact]
        public void FindsThePhoneAndKeepsItsScreenAwake() {
            WaitFor(() => PhoneLines().Count(l => l == "AT+CKPD=\":p\"") >= 2, "the phone gets AT+CKPD=\":p\" again and again");
            Assert.Equal("AT+CKPD=\":p\"", PhoneLines()[0]);
        }

        [Fact]
        public void HoverShowsAHighlightAndALeftClickSendsItsKey() {
            PictureBox k1 = Get<PictureBox>("k1"), k1h = Get<PictureBox>("k1h");
            form.Invoke((Action)(() => Raise(k1, "OnMouseEnter", EventArgs.Empty)));
            Assert.True(Ui(() => k1h.Visible));
            form.Invoke((Action)(() => Raise(k1h, "OnMouseLeave", EventArgs.Empty)));
            Assert.False(Ui(() => k1h.Visible));
            Assert.Empty(ClickKey("k2h", Cancel, MouseButtons.Right));
            Assert.Empty(ClickKey("k1h", Cancel));
            Assert.Empty(ClickKey("k13h", Cancel));
            Assert.Empty(ClickKey("k21h", Cancel));
            WaitForLine("AT+CKPD=\"1\"");
            WaitForLine("AT+CKPD=\"s\"");
            WaitForLine("AT+CKPD=\"]\"");
            Assert.DoesNotContain("AT+CKPD=\"2\"", PhoneLines());
        }

        [Fact]
        public void DialsTheFilteredNumberWithTheCallerIdFlag() {
            Assert.Empty(Answer(() => {
                // Only "-" is dropped, so the phone should get "+05012*#".
                Get<TextBox>("txtPhoneNumber").Text = "+050-12*#";
                // Checked gives the trailing "i", and unchecked gives "I".
                Get<CheckBox>("chkSendMyPhoneNumber").Checked = true;
                Get<Button>("btnCall").PerformClick();
                Get<CheckBox>("chkSendMyPhoneNumber").Checked = false;
                Get<Button>("btnCall").PerformClick();
            }, Cancel));
            WaitForLine("ATD+05012*#i;");
            WaitForLine("ATD+05012*#I;");
        }

        [Fact]
        public void WithNoPhoneAPressShowsTheErrorBoxWhereCancelDropsItAndRetrySendsIt() {
            string link = "/dev/ttyACM0", aside = "/dev/ttyACM0.aside";
            // Dials are counted first, to show that none go out while the port is missing.
            int dials = PhoneLines().Count(l => l.StartsWith("ATD"));
            File.Move(link, aside);
            try {
                Assert.Equal(ErrorBox, ClickKey("k7h", Cancel));
                Assert.Equal(ErrorBox, Answer(() => Get<Button>("btnCall").PerformClick(), Cancel));
                Assert.DoesNotContain("AT+CKPD=\"7\"", PhoneLines());
                Assert.Equal(dials, PhoneLines().Count(l => l.StartsWith("ATD")));
                Assert.Equal(ErrorBox, ClickKey("k7h", box => {
                    // The port is put back before Retry, so the retry can open it.
                    File.Move(aside, link);
                    Press(box, "Retry");
                }));
                WaitForLine("AT+CKPD=\"7\"");
            } finally {
                // Puts the port back if an assert failed first, so later tests still reach the
                // phone.
                if (File.Exists(aside)) File.Move(aside, link);
            }
        }

        [Fact]
        public void AWriteThatTimesOutClosesThePortSoRetryAndTheNextWakeSend() {
            // Flow control set through this descriptor stops the line for the program's writes
            // too.
            int fd = open("/dev/ttyACM0", O_RDWR_NOCTTY_NONBLOCK);
            Func<int> wakes = () => PhoneLines().Count(l => l == "AT+CKPD=\":p\"");
            try {
                // Just after a wake, so that the next one is 5 s away.
                int woken = wakes();
                WaitFor(() => wakes() > woken, "a wake");
                tcflow(fd, TCOOFF);
                Assert.Equal(ErrorBox, ClickKey("k8h", ResumeAndRetry(fd)));
                WaitForLine("AT+CKPD=\"8\"");
                tcflow(fd, TCOOFF);
                Assert.Equal(ErrorBox, Answer(() => {
                    Get<TextBox>("txtPhoneNumber").Text = "0521";
                    Get<Button>("btnCall").PerformClick();
                }, ResumeAndRetry(fd)));
                WaitForLine("ATD0521I;");
                // A wake comes within 6 s, and its write times out.
                tcflow(fd, TCOOFF);
                // Six seconds cover one 5 s wake interval, with margin.
                Thread.Sleep(6000);
                tcflow(fd, TCOON);
                woken = wakes();
                WaitFor(() => wakes() > woken, "the next wake");
            } finally {
                // Output is always resumed, so later tests can write.
                tcflow(fd, TCOON);
                close(fd);
            }
        }

        [Fact]
        public void SavesThePhonePictureWithTheScreenDrawnIn() {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            WaitFor(() => ZoomedPixel(230, 310) == Dumped, "the screen is mirrored");
            Assert.Single(Answer(() => Get<Button>("btnSaveScreen").PerformClick(), SaveAs(file)));
            using (Bitmap saved = new Bitmap(file)) {
                Assert.Equal(new Size(204, 478), saved.Size);
                Assert.Equal(Phone.ToArgb(), saved.GetPixel(5, 5).ToArgb());
                // 36 + 120 = 156 and 81 + 170 = 251 fall inside the screen drawn into the phone
                // picture.
                Assert.Equal(Dumped.ToArgb(), saved.GetPixel(36 + 120, 81 + 170).ToArgb());
            }
            File.Delete(file);
        }

        [Fact]
        public void SavesTheZoomedScreenAndCancelSavesNothing() {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            // Cancel still opens one dialog, but no file may be written.
            Assert.Single(Answer(() => Get<Button>("btnSaveZoomScreen").PerformClick(), SaveAs(file, "Cancel")));
            Assert.False(File.Exists(file));
            Assert.Single(Answer(() => Get<Button>("btnSaveZoomScreen").PerformClick(), SaveAs(file)));
            using (Bitmap saved = new Bitmap(file)) {
                Assert.Equal(new Size(240, 320), saved.Size);
            }
            File.Delete(file);
        }

        // Last, as it closes the form.
        [Fact]
        public void StartsNsdMirrorsItsDumpAndClosingEndsIt() {
            Process nsd = Assert.Single(program.Nsd);
            Assert.False(nsd.HasExited);
            WaitFor(() => ZoomedPixel(0, 0) == Dumped && ZoomedPixel(239, 319) == Dumped, "the zoomed screen shows what nsd dumped");
            // Each frame takes the last one's place on the form's thread and disposes it.
            PictureBox zoom = Get<PictureBox>("picZoomScreen");
            bool offThread = false;
            // The handler is added on the form's thread and notes any invalidation that arrives
            // from another thread.
            form.Invoke((Action)(() => zoom.Invalidated += (s, e) => offThread |= zoom.InvokeRequired));
            Image last = Ui(() => zoom.Image);
            WaitFor(() => Ui(() => zoom.Image) != last, "the next frame");
            Assert.False(offThread, "a frame is set off the form's thread");
            // Width on a disposed Bitmap throws ArgumentException, which shows the last frame was
            // disposed.
            Assert.Throws<ArgumentException>(() => last.Width);
            form.Invoke((Action)form.Close);
            WaitFor(() => nsd.HasExited, "closing the form ends nsd");
        }
    }
}
