/*
 * Serves as the base for client UI tests. The constructor starts the API server from its built
 * DLL, waits until its port accepts a connection, routes XtraMessageBox through a hook that
 * records each text and replies with Answer, clears the token and frmMain.TinhChon, and then signs
 * in. The helpers show forms, read server data over HTTP, and reach non-public handlers and fields
 * by reflection. WhenShown must be set up before the code that opens a modal form, and CheckDialog
 * must be called after it. Dispose closes every open form, removes the hook and stops the server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GiaNongNghiep.WinClient;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Main;
using Xunit;

namespace GiaNongNghiep.Tests
{
    /// <summary>
    /// Each test gets a fresh copy of the API stand-in on the tests' port (App.config) and a
    /// signed-in user; XtraMessageBox answers through its test hook and keeps the texts.
    /// </summary>
    public abstract class ClientTest : IDisposable
    {
        const int Port = 5091;
        readonly Process _api;
        protected readonly List<string> Messages = new List<string>();
        protected DialogResult Answer = DialogResult.Yes;
        Exception _dialogError;
        readonly List<EventHandler> _waiting = new List<EventHandler>();

        protected ClientTest(string username = "admin", string password = "admin123")
        {
            string dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Api/bin/Debug/net10.0/Api.dll"));
            _api = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls http://127.0.0.1:{Port}") { UseShellExecute = false, RedirectStandardOutput = true });
            // Connections are retried 200 ms apart. The filter lets the SocketException from
            // attempt 101 (i == 100, about 20 s of waiting) escape, so the test fails.
            for (int i = 0; ; i++)
            {
                try { new TcpClient("127.0.0.1", Port).Close(); break; }
                catch (SocketException) when (i < 100) { Thread.Sleep(200); }
            }
            // The hook is installed before SignIn, so any message shown during sign-in lands in
            // Messages and appears in the assertion text.
            XtraMessageBox.TestHook = (text, caption, buttons) => { Messages.Add(text); return Answer; };
            ClientHelper.TokenKey = string.Empty;
            frmMain.TinhChon = null;
            // A null username skips sign-in, so the test runs with an empty token.
            if (username != null)
                Assert.True(Program.SignIn(username, password), string.Join("; ", Messages));
        }

        protected static T Show<T>(T form) where T : Form
        {
            form.Show();
            // DoEvents runs the queued messages, such as Load and painting, before the test
            // touches the form's controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>Reads what the server holds now.</summary>
        protected static T ApiGet<T>(string url)
        {
            ClientHelper.GetClient(ClientHelper.TokenKey);
            return ClientHelper.ApiClient.GetAsync(url).Result.Content.ReadAsAsync<T>().Result;
        }

        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        /// <summary>Calls a form's private handler (its own or its base form's), as its control would.</summary>
        protected static object Call(object target, string method, params object[] args)
        {
            var t = target.GetType();
            while (t.GetMethod(method, Members) == null) t = t.BaseType;
            var m = t.GetMethod(method, Members);
            // With no arguments and a two-parameter method, the call is made the way an event
            // fires. For example, Call(form, "btnSave_Click") runs btnSave_Click(form,
            // EventArgs.Empty).
            try { return m.Invoke(target, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { target, EventArgs.Empty } : args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        protected static T Get<T>(object target, string field)
        {
            var t = target.GetType();
            while (t.GetField(field, Members) == null) t = t.BaseType;
            return (T)t.GetField(field, Members).GetValue(target);
        }

        /// <summary>Runs act on the modal form of type T once it shows, then closes it.</summary>
        protected void WhenShown<T>(Action<T> act) where T : Form
        {
            EventHandler idle = null;
            // A modal ShowDialog pumps messages, so Idle fires while the dialog is open. The
            // handler waits for a visible T, unhooks itself so it runs only once, keeps only the
            // first failure, and then closes the form so ShowDialog returns.
            idle = (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                Application.Idle -= idle;
                _waiting.Remove(idle);
                try { act(form); }
                catch (Exception ex) { _dialogError = _dialogError ?? ex; }
                form.Close();
            };
            _waiting.Add(idle);
            Application.Idle += idle;
        }

        /// <summary>Fails when a modal form never showed; rethrows what failed inside one.</summary>
        protected void CheckDialog()
        {
            // Any handler still in the list never found its form.
            bool allShown = _waiting.Count == 0;
            _waiting.ForEach(idle => Application.Idle -= idle);
            _waiting.Clear();
            Assert.True(allShown, "The dialog did not open.");
            if (_dialogError != null) throw new Exception(_dialogError.Message, _dialogError);
        }

        public virtual void Dispose()
        {
            // ToList copies the forms first, because disposing a form changes OpenForms during the
            // loop.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            XtraMessageBox.TestHook = null;
            // The process is killed and the exit is awaited, so the next test's server can bind
            // the same port.
            _api.Kill();
            _api.WaitForExit();
        }
    }
}
