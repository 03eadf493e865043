using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.Runtime.InteropServices;

namespace WindowsFormsApp1 {
    public partial class Form1 : Form {
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        [DllImport("user32.dll")]
        static extern bool SetLayeredWindowAttributes(IntPtr hWnd, int crKey, byte bAlpha, int dwFlags);
        [DllImport("user32.dll")]
        static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);
        [DllImport("user32.dll")]
        static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
        [DllImport("user32.dll")]
        static extern bool EnumWindows(EnumWindowsProc enumProc, IntPtr lParam);
        delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);
        [DllImport("user32.dll")]
        static extern bool EnumChildWindows(IntPtr hwndParent, EnumWindowsProc lpEnumFunc, IntPtr lParam);
        [DllImport("user32.dll")]
        static extern IntPtr GetDC(IntPtr hwnd);
        [DllImport("user32.dll")]
        static extern IntPtr ReleaseDC(IntPtr hwnd, IntPtr hdc);
        [DllImport("gdi32.dll")]
        static extern IntPtr CreateCompatibleDC(IntPtr hdc);
        [DllImport("gdi32.dll")]
        static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);
        [DllImport("gdi32.dll")]
        static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);
        [DllImport("gdi32.dll")]
        static extern bool BitBlt(IntPtr hdcDest, int xDest, int yDest, int wDest, int hDest, IntPtr hdcSource, int xSrc, int ySrc, CopyPixelOperation rop);
        [DllImport("gdi32.dll")]
        static extern bool DeleteDC(IntPtr hdc);
        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);
        [DllImport("user32.dll")]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);
        IntPtr hApp = IntPtr.Zero, hFrm = IntPtr.Zero, hPnl = IntPtr.Zero, hMkScrnDmpBtn = IntPtr.Zero, hPnCnctBtn = IntPtr.Zero;
        SerialPort sp;
        public Form1() {
            InitializeComponent();
            Process nsdPrc = Process.Start("nsd");
            nsdPrc.WaitForInputIdle();
            FormClosing += (s, e) => nsdPrc.Kill();
            hApp = nsdPrc.MainWindowHandle;
            // Returning false stops at the first top-level window owned by the process. If none is
            // found, hFrm stays zero.
            EnumWindows((hWnd, lParam) => {
                uint prcId;
                GetWindowThreadProcessId(hWnd, out prcId);
                if (prcId == nsdPrc.Id) {
                    hFrm = hWnd;
                    return false;
                }
                return true;
            }, IntPtr.Zero);
            // Class names and captions must match exactly and are read up to 39 characters. With
            // several panels, the last one wins.
            EnumChildWindows(hFrm, (hWnd, lParam) => {
                StringBuilder name = new StringBuilder(40);
                GetWindowText(hWnd, name, 40);
                string strName = name.ToString();
                StringBuilder className = new StringBuilder(40);
                GetClassName(hWnd, className, 40);
                string strClassName = className.ToString();
                if (strClassName == "TPanel") {
                    hPnl = hWnd;
                } else if (strClassName == "TBitBtn") {
                    if (strName == "Make ScreenDump") {
                        hMkScrnDmpBtn = hWnd;
                    } else if (strName == "Phone Connect") {
                        hPnCnctBtn = hWnd;
                    }
                }
                return true;
            }, IntPtr.Zero);
            // -20 is GWL_EXSTYLE and 0x00080000 is WS_EX_LAYERED. The window must be layered
            // before SetLayeredWindowAttributes has any effect.
            SetWindowLong(hFrm, -20, GetWindowLong(hFrm, -20) | 0x00080000);
            // Flag 2 applies the alpha value. Alpha 0 makes the window fully transparent while it
            // and its child windows stay open.
            SetLayeredWindowAttributes(hFrm, 0, 0, 0x00000002);
            // 0x00000080 is WS_EX_TOOLWINDOW, which keeps the main window off the taskbar.
            SetWindowLong(hApp, -20, GetWindowLong(hApp, -20) | 0x00000080);
            ScreenDumpTask();
            WakeScreenTask();
            PictureBox[] keys = { k1, k2, k3, k4, k5, k6, k7, k8, k9, k10, k11, k12, k13, k14, k15, k16, k17, k18, k19, k20, k21 };
            PictureBox[] keysHighlight = { k1h, k2h, k3h, k4h, k5h, k6h, k7h, k8h, k9h, k10h, k11h, k12h, k13h, k14h, k15h, k16h, k17h, k18h, k19h, k20h, k21h };
            // Character i is the key sent for keys[i], so k1 sends "1" and k21 sends "]". The
            // string must stay as long as both arrays, which is 21.
            string kcmds = "123456789*0#spm^v><[]";
            for (int i = 0; i < keys.Length; i++) {
                // Copied so each lambda keeps its own index. Otherwise all of them would share the
                // loop variable and see its final value.
                int j = i;
                // The highlight covers its key at the same place, so it takes the mouse once
                // shown. That is why leave and click are handled on the highlight.
                keys[i].MouseEnter += (s, e) => keysHighlight[j].Visible = true;
                keysHighlight[i].MouseLeave += (s, e) => keysHighlight[j].Visible = false;
                keysHighlight[i].Cursor = Cursors.Hand;
                keysHighlight[i].MouseClick += (s, e) => {
                    if (e.Button == MouseButtons.Left) {
                        // Before a port is found sp is null. That exception lands in the same
                        // catch as a failed open or write. Cancel drops the key press.
                        while (true) {
                            try {
                                sp.Open();
                                try { sp.WriteLine($"AT+CKPD=\"{kcmds[j]}\""); } finally { sp.Close(); }
                            } catch {
                                if (MessageBox.Show("הטלפון לא מחובר", "שגיאת התחברות", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Cancel) {
                                    break;
                                }
                                continue;
                            }
                            break;
                        }
                    }
                };
            }
            SaveFileDialog sfd = new SaveFileDialog {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                Filter = "*.png|*.png"
            };
            btnSaveScreen.Click += (s, e) => {
                Graphics gPhoneImg = Graphics.FromImage(picPhone.Image);
                Bitmap bmp = new Bitmap(picScreen.Width, picScreen.Height);
                picScreen.DrawToBitmap(bmp, new Rectangle(0, 0, picScreen.Width, picScreen.Height));
                // The offset 36,81 is picScreen's position minus picPhone's (70-34 and 101-20), so
                // the capture lands over the drawn phone screen. It is drawn into picPhone.Image
                // itself, so it stays there after saving.
                gPhoneImg.DrawImage(bmp, 36, 81, picScreen.Width, picScreen.Height);
                gPhoneImg.Dispose();
                bmp.Dispose();
                sfd.FileName = "";
                if (sfd.ShowDialog() == DialogResult.OK) picPhone.Image.Save(sfd.FileName);
            };
            btnSaveZoomScreen.Click += (s, e) => {
                sfd.FileName = "";
                if (sfd.ShowDialog() == DialogResult.OK) picZoomScreen.Image.Save(sfd.FileName);
            };
            btnCall.Click += (s, e) => {
                // Keeps only digits, '+', '*' and '#', so "050-123 4567" becomes "0501234567".
                string phoneNumber = new string(txtPhoneNumber.Text.Where(c => "0123456789+*#".IndexOf(c) >= 0).ToArray());
                while (true) {
                    try {
                        sp.Open();
                        // In the dial string, 'i' suppresses and 'I' invokes caller ID
                        // restriction, and ';' makes it a voice call, e.g. ATD0501234567i;.
                        try { sp.WriteLine("ATD" + phoneNumber + (chkSendMyPhoneNumber.Checked ? "i" : "I") + ";"); } finally { sp.Close(); }
                    } catch {
                        if (MessageBox.Show("הטלפון לא מחובר", "שגיאת התחברות", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Cancel) return;
                        continue;
                    }
                    break;
                }
            };
        }
        async void ScreenDumpTask() {
            // The pictures are set on the form's thread, where this method starts.
            SynchronizationContext ui = SynchronizationContext.Current;
            await Task.Run(async delegate {
                while (true) {
                    // 0x201 and 0x202 are left button down and up, and both are needed for a
                    // click. Connect is pressed before every dump.
                    SendMessage(hPnCnctBtn, 0x201, IntPtr.Zero, IntPtr.Zero);
                    SendMessage(hPnCnctBtn, 0x202, IntPtr.Zero, IntPtr.Zero);
                    SendMessage(hMkScrnDmpBtn, 0x201, IntPtr.Zero, IntPtr.Zero);
                    SendMessage(hMkScrnDmpBtn, 0x202, IntPtr.Zero, IntPtr.Zero);
                    // Copies a 240x320 area starting at 8,9 inside the panel.
                    int x = 8, y = 9, w = 240, h = 320;
                    IntPtr hdcScreen = GetDC(hPnl);
                    IntPtr hdcDest = CreateCompatibleDC(hdcScreen);
                    IntPtr hBitmap = CreateCompatibleBitmap(hdcScreen, w, h);
                    IntPtr holdBitmap = SelectObject(hdcDest, hBitmap);
                    BitBlt(hdcDest, 0, 0, w, h, hdcScreen, x, y, CopyPixelOperation.SourceCopy);
                    // The old bitmap goes back into the DC before the DC is deleted, so hBitmap is
                    // not selected when it is freed.
                    SelectObject(hdcDest, holdBitmap);
                    DeleteDC(hdcDest);
                    ReleaseDC(hPnl, hdcScreen);
                    ui.Send(delegate {
                        Image old = picScreen.Image;
                        picScreen.Image = picZoomScreen.Image = Bitmap.FromHbitmap(hBitmap);
                        old?.Dispose();
                    }, null);
                    // FromHbitmap copied the pixels, so the GDI bitmap can be deleted here.
                    DeleteObject(hBitmap);
                    await Task.Delay(1);
                }
            });
        }
        async void WakeScreenTask() {
            await Task.Run(async delegate {
                while (true) {
                    try {
                        // Once a port is set, a failed write is swallowed and the same port is
                        // tried again in 5 s. sp is never cleared here.
                        if (sp != null) {
                            sp.Open();
                            try { sp.WriteLine("AT+CKPD=\":p\""); } finally { sp.Close(); }
                        } else {
                            string[] ports = SerialPort.GetPortNames();
                            for (int i = 0; i < ports.Length; i++) {
                                string port = ports[i];
                                // The first port that takes the write within 100 ms is kept. If
                                // none does, sp stays null until the next round.
                                sp = new SerialPort(port) {
                                    WriteTimeout = 100,
                                    NewLine = "\r\n"
                                };
                                try {
                                    sp.Open();
                                    try { sp.WriteLine("AT+CKPD=\":p\""); } finally { sp.Close(); }
                                    break;
                                } catch { }
                                sp = null;
                            }
                        }
                    } catch { }
                    await Task.Delay(5000);
                }
            });
        }
    }
}
