/*
 * Test helpers that drive the WinForms windows by reflection and run the programs they connect to.
 * UI reads designer fields and calls handlers by name on the test thread. Dialogs keeps a timer
 * ticking inside modal loops to answer message boxes and one chosen dialog. Device runs the
 * PowerModule program on a free loopback port and keeps what it prints, and PtyPair links two
 * pseudo-terminals. Parallel tests are off for the assembly because Dialogs scans every open form
 * in the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RPS_Utility.Tests
{
    /// <summary>Reaches the forms' designer fields and handlers, and lets the UI run.</summary>
    static class UI
    {
        /// <summary>
        /// Designer fields and handlers are private instance members, so lookups include non-public
        /// ones.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string name)
        {
            // Throws if no field has that name, and the cast fails if the field holds another
            // type.
            return (T)form.GetType().GetField(name, All).GetValue(form);
        }

        public static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, All).Invoke(form, args);
        }

        public static void Click(object form, string handler)
        {
            // Passes the form as sender with empty event args, the signature WinForms handlers
            // take, and the handler runs at once on the calling thread.
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>A shown main window connected through its Modbus TCP group.</summary>
        public static MainForm ConnectTcp(Device device, string node = "1")
        {
            MainForm main = new MainForm();
            main.Show();
            Get<TextBox>(main, "TB_IP").Text = "127.0.0.1";
            Get<TextBox>(main, "TB_Port").Text = device.Port.ToString();
            Get<TextBox>(main, "TB_TCPNode").Text = node;
            // The connect handler runs at once, so the device must already be listening on its
            // port.
            Click(main, "BTN_TCPConnect_Click");
            return main;
        }

        /// <summary>Connects main through the RTU menu and ConnectionForm.</summary>
        public static void ConnectRtu(MainForm main, string port)
        {
            // Created before the menu click, so its timer is already running when the handler
            // opens ConnectionForm and blocks.
            using (new Dialogs<ConnectionForm>(form =>
            {
                Get<ComboBox>(form, "CB_COM").Text = port;
                Get<TextBox>(form, "TB_NodeID").Text = "1";
                Click(form, "BTN_Connect_Click");
            }))
            {
                Click(main, "MI_RTU_Click");
            }
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Tests have no message loop of their own, so this runs queued messages, such as timer
            // ticks and BeginInvoke calls, for about the given time.
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static bool IsGreen(PictureBox lamp)
        {
            // Samples one pixel and expects a Bitmap image; (0, 200, 0) counts as green, while
            // (200, 200, 0) is neither green nor red.
            Color color = ((Bitmap)lamp.Image).GetPixel(5, 5);
            return color.G > 150 && color.R < 100;
        }

        public static bool IsRed(PictureBox lamp)
        {
            Color color = ((Bitmap)lamp.Image).GetPixel(5, 5);
            return color.R > 150 && color.G < 100;
        }
    }

    /// <summary>
    /// While it lives, answers each dialog that a modal call opens: message boxes are counted and
    /// closed, a form of type T is handed to the action once.
    /// </summary>
    class Dialogs<T> : IDisposable where T : Form
    {
        public int MessageBoxes;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Forms already answered: a closed message box may still be listed on the next tick, and
        /// the action must run only once per form.
        /// </summary>
        readonly HashSet<Form> handled = new HashSet<Form>();

        public Dialogs(Action<T> action)
        {
            timer.Interval = 50;
            // A WinForms timer ticks on the UI thread, also inside a modal loop, which is how it
            // reaches dialogs while the test's call is blocked.
            timer.Tick += (sender, e) =>
            {
                List<Form> forms = new List<Form>();
                // Copied first, because closing a form changes Application.OpenForms during
                // enumeration.
                foreach (Form form in Application.OpenForms) forms.Add(form);
                foreach (Form form in forms)
                {
                    if (!form.Visible || handled.Contains(form)) continue;
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        handled.Add(form);
                        MessageBoxes++;
                        form.Close();
                    }
                    else if (form is T && action != null)
                    {
                        // Run after this tick, so that a message box the action opens is answered.
                        handled.Add(form);
                        form.BeginInvoke(action, form);
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>The stand-in device of stubs/, started for one test; its output lines are kept.</summary>
    class Device : IDisposable
    {
        /// <summary>
        /// Solution root, found once and shared by every Device.
        /// </summary>
        public static readonly string Root = FindRoot();
        public readonly int Port = FreePort();
        public readonly List<string> Lines = new List<string>();
        readonly Process process;

        public Device(string options)
        {
            string dll = Path.Combine(Root, "stubs", "PowerModule", "bin", "Debug", "net10.0", "PowerModule.dll");
            // Options follow the port, so "--nodes 1,2" gives "--tcp <port> --nodes 1,2".
            ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + dll + "\" --tcp " + Port + " " + options);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            process = Process.Start(info);
            ManualResetEvent ready = new ManualResetEvent(false);
            process.OutputDataReceived += (sender, e) =>
            {
                if (e.Data == null) return;
                // Output events arrive on another thread, so every access to Lines locks it; a
                // null Data marks the end of the stream.
                lock (Lines) Lines.Add(e.Data);
                if (e.Data.StartsWith("ready")) ready.Set();
            };
            process.BeginOutputReadLine();
            // Blocks up to 20 seconds for a line starting with "ready" and fails the test
            // otherwise.
            Assert.True(ready.WaitOne(20000), "the stand-in device did not start");
        }

        public bool Printed(string text)
        {
            lock (Lines) return Lines.Exists(line => line.Contains(text));
        }

        public int Count(string text)
        {
            lock (Lines) return Lines.FindAll(line => line.Contains(text)).Count;
        }

        public void Dispose()
        {
            // A second call finds the process exited and only waits, as when MonitorTests disposes
            // the device early.
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free port; the listener stops so the child process can
            // bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "RPS_Utility.sln"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }

    /// <summary>A socat pty pair: Program opens one end as its port, Device the other.</summary>
    class PtyPair : IDisposable
    {
        public readonly string Program, Device;
        readonly Process process;

        public PtyPair()
        {
            // A fresh temp directory per pair keeps link paths apart.
            string dir = Path.Combine(Path.GetTempPath(), "rps-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Program = Path.Combine(dir, "program");
            Device = Path.Combine(dir, "device");
            ProcessStartInfo info = new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Program + " pty,raw,echo=0,link=" + Device);
            info.UseShellExecute = false;
            process = System.Diagnostics.Process.Start(info);
            Stopwatch watch = Stopwatch.StartNew();
            while (!(File.Exists(Program) && File.Exists(Device)) && watch.ElapsedMilliseconds < 5000) Thread.Sleep(20);
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }
    }
}
